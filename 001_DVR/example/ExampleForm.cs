/*
 * Builds a demo window with three lists of sample tracks, cut areas and devices, a product links
 * element, and a Settings button that opens SettingDialog modally; Main runs it.
 */
using System;
using System.Windows.Forms;

using DVR.Application.Controls;
using DVR.Application.Settings;
using DVR.Projects;
using DVR.Services;

namespace DvrExample
{
	/// <summary>
	/// One window with the track, cut area and device lists and a product element.
	/// </summary>
	public class ExampleForm : Form
	{
		private DvrTrackListBox Tracks;
		private DvrCutListBox Cuts;
		private DeviceControls.DeviceListBox Devices;
		private ProductLinks.ProductLinksOne Product;
		private Button SettingsButton;

		public ExampleForm()
		{
			// Must come first: the list fields stay null until InitializeComponent creates them.
			InitializeComponent();
			Tracks.Items.AddRange(new object[] { new VideoTrack("Track 1"), new VideoTrack("Track 2"), new VideoTrack("Track 3") });
			Cuts.Items.AddRange(new object[] { new BaseArea(TimeSpan.FromSeconds(12), TimeSpan.FromSeconds(47)), new BaseArea(TimeSpan.FromMinutes(3), TimeSpan.FromMinutes(5)) });
			Devices.Items.AddRange(new object[] { new DeviceInfoService.Device("TV card 1"), new DeviceInfoService.Device("DVD writer") });
			// The index is zero-based, so Track 2 starts selected.
			Tracks.SelectedIndex = 1;
		}

		private void InitializeComponent()
		{
			this.Tracks = new DvrTrackListBox();
			this.Cuts = new DvrCutListBox();
			this.Devices = new DeviceControls.DeviceListBox();
			this.Product = new ProductLinks.ProductLinksOne(this);
			this.SettingsButton = new Button();
			this.SuspendLayout();
			this.Tracks.Location = new System.Drawing.Point(8, 8);
			this.Tracks.Size = new System.Drawing.Size(160, 120);
			this.Cuts.Location = new System.Drawing.Point(176, 8);
			this.Cuts.Size = new System.Drawing.Size(160, 120);
			this.Devices.Location = new System.Drawing.Point(344, 8);
			this.Devices.Size = new System.Drawing.Size(160, 120);
			this.Product.Location = new System.Drawing.Point(8, 136);
			this.SettingsButton.Location = new System.Drawing.Point(424, 140);
			this.SettingsButton.Size = new System.Drawing.Size(80, 23);
			this.SettingsButton.Text = "Settings...";
			this.SettingsButton.Click += new EventHandler(this.SettingsButton_Click);
			this.ClientSize = new System.Drawing.Size(512, 176);
			this.Controls.Add(this.Tracks);
			this.Controls.Add(this.Cuts);
			this.Controls.Add(this.Devices);
			this.Controls.Add(this.Product);
			this.Controls.Add(this.SettingsButton);
			this.Text = "DVR example";
			this.ResumeLayout(false);
		}

		private void SettingsButton_Click(object sender, EventArgs ev)
		{
			// The using disposes the dialog once ShowDialog returns, since closing a modal dialog
			// only hides it.
			using (SettingDialog dialog = new SettingDialog())
				dialog.ShowDialog(this);
		}

		[STAThread]
		public static void Main()
		{
			Application.Run(new ExampleForm());
		}
	}
}
