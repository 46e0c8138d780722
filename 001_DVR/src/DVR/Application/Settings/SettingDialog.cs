/*
 * A settings form that hosts an OptionDialog and fills it with pages when it loads. Callers may
 * set StartPageIndex before showing the form, and the Load handler adds the pages first and then
 * selects that page.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using HSGui=OBTARIX.Gui;

using DVR.Application;

namespace DVR.Application.Settings
{
	public class SettingDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private OBTARIX.Gui.OptionDialog.OptionDialog Settings;
		private System.Windows.Forms.ImageList SettingsImages;
		private int startPageIndex;

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form-Designer

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Settings = new OBTARIX.Gui.OptionDialog.OptionDialog();
			this.SettingsImages = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// Settings
			// 
			this.Settings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Settings.ImageList = this.SettingsImages;
			this.Settings.Name = "Settings";
			this.Settings.Load += new System.EventHandler(this.Settings_Load);
			// 
			// SettingsImages
			// 
			this.SettingsImages.ImageSize = new System.Drawing.Size(16, 16);
			this.SettingsImages.Images.Add(new System.Drawing.Bitmap(16, 16));
			// 
			// SettingDialog
			// 
			this.ClientSize = new System.Drawing.Size(500, 312);
			this.Controls.Add(this.Settings);
			this.Name = "SettingDialog";
			this.Text = "Settings";
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructor and eventshandls.
		public SettingDialog()
		{
			InitializeComponent();
		}
		#endregion

		#region Load and add Pages.
		private void Settings_Load(object sender, System.EventArgs ev)
		{
			LoadPages();
			// This runs after LoadPages so the index refers to a page that exists; if
			// StartPageIndex is never set, it stays 0 and the first page is shown.
			Settings.SelectedIndex = startPageIndex;
		}

		private void LoadPages()
		{
			Settings.AddPage(new SettingsConversion(), 0);
		}
		#endregion

		#region Helpfunctions.						
		/// <summary>
		/// Write-only; the page shown when the dialog loads.
		/// </summary>
		public int StartPageIndex
		{
			set { startPageIndex = value; }
		}
		#endregion

		/// <summary>
		/// The empty override does not call the base method, so the HelpRequested event is not
		/// raised for this form.
		/// </summary>
		protected override void OnHelpRequested(HelpEventArgs e)
		{
		}
	}
}
