using System;
using System.ComponentModel;
using System.Windows.Forms;

using HSGui=OBTARIX.Gui;

using DVR.Application;

namespace DVR.Application.Settings
{
	/// <summary>
	/// Form that hosts the option dialog and its page images.
	/// </summary>
	public class SettingDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private OBTARIX.Gui.OptionDialog.OptionDialog Settings;
		private System.Windows.Forms.ImageList SettingsImages;

		protected override void Dispose( bool disposing )
		{
		}

		#region Windows Form-Designer

		private void InitializeComponent()
		{
		}
		#endregion

		#region Constructor and eventshandls.
		public SettingDialog()
		{
		}
		#endregion

		#region Load and add Pages.
		private void Settings_Load(object sender, System.EventArgs ev)
		{
		}

		private void LoadPages()
		{
		}
		#endregion

		#region Helpfunctions.						
		/// <summary>
		/// Write-only; the value passed in is not stored or read back.
		/// </summary>
		public int StartPageIndex
		{
			set {}
		}
		#endregion

		/// <summary>
		/// Overrides help handling without calling the base, so the HelpRequested event is not
		/// raised by the base implementation.
		/// </summary>
		protected override void OnHelpRequested(HelpEventArgs e)
		{
		}
	}
}
