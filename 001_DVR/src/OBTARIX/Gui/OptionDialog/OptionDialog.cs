/*
 * Keeps pages in add order, matched by index to the ListView rows, plus shownPages, the pages
 * shown at least once. A selection made by click or through SelectedIndex goes to ShowPage, which
 * inits a page on its first showing, swaps it into PageArea and activates it. OK and Apply call
 * OnApply on shown pages only.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace OBTARIX.Gui.OptionDialog
{
	/// <summary>
	/// Lists its pages by title and image beside the area that shows the selected page, with OK,
	/// Cancel and Apply buttons.
	/// </summary>
	public class OptionDialog : UserControl
	{
		private System.Windows.Forms.ListView PageList;
		private System.Windows.Forms.Panel PageArea;
		private System.Windows.Forms.Button OkButton;
		private System.Windows.Forms.Button AbortButton;
		private System.Windows.Forms.Button ApplyButton;
		private readonly List<PropertyPage> pages = new List<PropertyPage>();
		private readonly List<PropertyPage> shownPages = new List<PropertyPage>();
		private int selectedIndex = -1;

		public OptionDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Images of the pages.
		/// </summary>
		public ImageList ImageList
		{
			get { return PageList.SmallImageList; }
			set { PageList.SmallImageList = value; }
		}

		/// <summary>
		/// The page shown; -1 before one is.
		/// </summary>
		public int SelectedIndex
		{
			get { return selectedIndex; }
			set
			{
				// If this raises SelectedIndexChanged and so ShowPage, the call below returns on
				// the equal index, so one selection activates the page once; an index outside the
				// rows throws.
				PageList.Items[value].Selected = true;
				ShowPage(value);
			}
		}

		public void AddPage(PropertyPage page, int imageIndex)
		{
			pages.Add(page);
			PageList.Items.Add(page.Text, imageIndex);
		}

		private void ShowPage(int index)
		{
			if (index == selectedIndex)
				return;
			selectedIndex = index;
			PropertyPage page = pages[index];
			if (!shownPages.Contains(page))
			{
				shownPages.Add(page);
				page.OnInit();
			}
			page.Dock = DockStyle.Fill;
			// Clear detaches the previous page without disposing it, so that page keeps its state
			// for later showings.
			PageArea.Controls.Clear();
			PageArea.Controls.Add(page);
			page.OnSetActive();
		}

		private void PageList_SelectedIndexChanged(object sender, System.EventArgs ev)
		{
			// Skips the event raised while a row loses selection and no row is selected.
			if (PageList.SelectedIndices.Count > 0)
				ShowPage(PageList.SelectedIndices[0]);
		}

		/// <summary>
		/// OK and Apply: takes over the changes of each page shown so far.
		/// </summary>
		private void Apply_Click(object sender, System.EventArgs ev)
		{
			foreach (PropertyPage page in shownPages)
				page.OnApply();
		}

		private void InitializeComponent()
		{
			this.PageList = new System.Windows.Forms.ListView();
			this.PageArea = new System.Windows.Forms.Panel();
			this.OkButton = new System.Windows.Forms.Button();
			this.AbortButton = new System.Windows.Forms.Button();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// PageList
			// 
			this.PageList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.PageList.HideSelection = false;
			this.PageList.Location = new System.Drawing.Point(8, 8);
			this.PageList.MultiSelect = false;
			this.PageList.Name = "PageList";
			this.PageList.Size = new System.Drawing.Size(140, 264);
			this.PageList.View = System.Windows.Forms.View.List;
			this.PageList.SelectedIndexChanged += new System.EventHandler(this.PageList_SelectedIndexChanged);
			// 
			// PageArea
			// 
			this.PageArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.PageArea.Location = new System.Drawing.Point(156, 8);
			this.PageArea.Name = "PageArea";
			this.PageArea.Size = new System.Drawing.Size(336, 264);
			// 
			// OkButton
			// 
			this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(256, 280);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(75, 23);
			this.OkButton.Text = "OK";
			this.OkButton.Click += new System.EventHandler(this.Apply_Click);
			// 
			// AbortButton
			// 
			this.AbortButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.AbortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AbortButton.Location = new System.Drawing.Point(336, 280);
			this.AbortButton.Name = "AbortButton";
			this.AbortButton.Size = new System.Drawing.Size(75, 23);
			this.AbortButton.Text = "Cancel";
			// 
			// ApplyButton
			// 
			this.ApplyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.ApplyButton.Location = new System.Drawing.Point(416, 280);
			this.ApplyButton.Name = "ApplyButton";
			this.ApplyButton.Size = new System.Drawing.Size(75, 23);
			this.ApplyButton.Text = "Apply";
			this.ApplyButton.Click += new System.EventHandler(this.Apply_Click);
			// 
			// OptionDialog
			// 
			this.Controls.Add(this.PageList);
			this.Controls.Add(this.PageArea);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.AbortButton);
			this.Controls.Add(this.ApplyButton);
			this.Name = "OptionDialog";
			this.Size = new System.Drawing.Size(500, 312);
			this.ResumeLayout(false);
		}
	}
}
