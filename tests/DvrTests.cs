/*
 * Tests the DVR controls on real, shown forms: the owner-drawn lists, the product element's link
 * fields, OptionDialog's page calls and SettingDialog's handling of the conversion folder. Find
 * walks control trees so tests reach inner controls by type and predicate.
 * ConversionSettings.Folder is static, so each SettingDialog test sets it before opening a dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using DVR.Application.Controls;
using DVR.Application.Settings;
using DVR.Conversion;
using DVR.Projects;
using DVR.Services;
using OBTARIX.Gui.Controls;
using OBTARIX.Gui.OptionDialog;

namespace DVR.Tests
{
	public class DvrTests
	{
		[Fact]
		public void ListsDrawTheirRowsTheStandardWayAndKeepTheirItemHeight()
		{
			ListBox[] lists = { new DvrTrackListBox(), new DvrCutListBox(), new DeviceControls.DeviceListBox() };
			object[] items = { new VideoTrack("Track 1"), new BaseArea(TimeSpan.Zero, TimeSpan.FromSeconds(5)), new DeviceInfoService.Device("Writer") };
			for (int i = 0; i < lists.Length; i++)
				using (Form form = new Form())
				{
					ListBox list = lists[i];
					list.Size = new Size(120, 60);
					form.Controls.Add(list);
					form.Show();
					list.Items.Add(items[i]);
					list.SelectedIndex = 0;
					int height = list.ItemHeight;
					// A list must keep its item height: setting it 20 pixels higher has to leave
					// it unchanged.
					list.ItemHeight = height + 20;
					Assert.Equal(height, list.ItemHeight);

					using (Bitmap bitmap = new Bitmap(list.Width, list.Height))
					{
						list.DrawToBitmap(bitmap, new Rectangle(Point.Empty, list.Size));
						Rectangle row = list.GetItemRectangle(0);
						// Samples a line through the row's middle, inset two pixels on each side;
						// a 116-pixel row gives 112 pixels.
						Color[] pixels = Enumerable.Range(row.Left + 2, row.Width - 4).Select(x => bitmap.GetPixel(x, row.Top + row.Height / 2)).ToArray();
						Assert.Contains(pixels, c => c.ToArgb() == SystemColors.Highlight.ToArgb());
						// Highlight pixels show the selected background and other pixels the drawn
						// text, so the row needs both.
						Assert.Contains(pixels, c => c.ToArgb() != SystemColors.Highlight.ToArgb());
					}
				}
		}

		private class RecordingLinks : LinksForProductElement
		{
			public string Calls = "";

			/// <summary>
			/// Passes no form; OwnerForm may be null.
			/// </summary>
			public RecordingLinks() : base(null)
			{
			}

			public override void Link1(States state)
			{
				Calls += "1:" + state + " ";
			}

			public override void Link2(States state)
			{
				Calls += "2:" + state;
			}
		}

		[Fact]
		public void LinkFieldsHandTheStateToLink1AndLink2()
		{
			RecordingLinks element = new RecordingLinks();
			element.State = ProductOverviewElement.States.Selected;
			// Calls the protected OnLinkClicked by reflection, which raises LinkClicked as a click
			// does; the labels come in the order added, so Link1 records first.
			foreach (LinkLabel link in element.Controls.OfType<LinkLabel>())
				typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
			Assert.Equal("1:Selected 2:Selected", element.Calls);
		}

		private class RecordingPage : PropertyPage
		{
			public string Calls = "";

			public override void OnInit()
			{
				Calls += "init ";
			}

			public override void OnSetActive()
			{
				Calls += "active ";
			}

			public override void OnApply()
			{
				Calls += "apply ";
			}
		}

		[Fact]
		public void OptionDialogInitsPagesOnceActivatesEachShowingAndAppliesOnApplyAndOkOnly()
		{
			using (Form form = new Form())
			{
				OptionDialog dialog = new OptionDialog();
				RecordingPage first = new RecordingPage(), second = new RecordingPage(), unseen = new RecordingPage();
				dialog.AddPage(first, 0);
				dialog.AddPage(second, 0);
				dialog.AddPage(unseen, 0);
				form.Controls.Add(dialog);
				form.Show();
				dialog.SelectedIndex = 0;
				dialog.SelectedIndex = 1;
				// Showing 0, 1, 0 inits each page once but activates the first twice, since
				// returning from another page is not the equal-index case.
				dialog.SelectedIndex = 0;
				Assert.Equal("init active active ", first.Calls);
				Assert.Equal("init active ", second.Calls);

				Find<Button>(dialog, b => b.Text == "Apply").PerformClick();
				// Cancel only sets the host form's DialogResult through the button; it applies
				// nothing.
				Find<Button>(dialog, b => b.Text == "Cancel").PerformClick();
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
				Assert.Equal("init active active apply ", first.Calls);
				Find<Button>(dialog, b => b.Text == "OK").PerformClick();
				Assert.Equal(DialogResult.OK, form.DialogResult);
				Assert.Equal("init active apply apply ", second.Calls);
				// The third page was never shown, so it got no init, activation or apply.
				Assert.Equal("", unseen.Calls);
			}
		}

		/// <summary>
		/// Searches depth first in control order; a child that fails the type or predicate has its
		/// own children searched, and null means no match anywhere.
		/// </summary>
		private static T Find<T>(Control parent, Func<T, bool> match) where T : Control
		{
			foreach (Control child in parent.Controls)
			{
				T found = child as T;
				if (found == null || !match(found))
					found = Find(child, match);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void SettingDialogLoadsOnItsStartPageShowingTheStoredFolder()
		{
			ConversionSettings.Folder = Path.GetTempPath();
			using (SettingDialog dialog = new SettingDialog())
			{
				dialog.StartPageIndex = 0;
				dialog.Show();
				SettingsConversion page = Find<SettingsConversion>(dialog, p => p.Visible);
				Assert.Equal(Path.GetTempPath(), Find<DirectorySelector>(page, d => true).Path);
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void OkStoresTheConversionFolderOnlyWhenItExists(bool exists)
		{
			// A fresh GUID name gives a path that exists only when the test creates it.
			string chosen = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			if (exists)
				Directory.CreateDirectory(chosen);
			ConversionSettings.Folder = Path.GetTempPath();
			using (SettingDialog dialog = new SettingDialog())
			{
				dialog.Show();
				Find<DirectorySelector>(dialog, d => true).Path = chosen;
				Find<Button>(dialog, b => b.Text == "OK").PerformClick();
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
				// A path that does not exist leaves the folder at its earlier value.
				Assert.Equal(exists ? chosen : Path.GetTempPath(), ConversionSettings.Folder);
			}
			if (exists)
				Directory.Delete(chosen);
		}
	}
}
