using System.IO;

using System.Windows.Forms;
using System.ComponentModel;

using HSGui = OBTARIX.Gui;

using DVRServices = DVR.Services;
using DVRProjects = DVR.Projects;
using DVRConversion = DVR.Conversion;
using DVRApplication = DVR.Application;
using Directory = System.IO.Directory;
using OBTARIX.Gui.OptionDialog;

namespace DVR.Application.Settings
{
	/// <summary>
	/// Conversion settings page hosted in the option dialog; OnInit, OnSetActive and OnApply are
	/// the page's lifecycle hooks.
	/// </summary>
	public class SettingsConversion :PropertyPage
	{
		private System.ComponentModel.IContainer components;
		private DirectorySelector ConversionFolder;
		public SettingsConversion()
		{
			InitializeComponent();
		}
		#region Initial
		public override void OnInit()
		{
			ConversionFolder.Path = DVRConversion.ConversionSettings.Folder;
		}
				
		public override void OnSetActive()
		{			
		}
		#endregion

		#region IOptionProvider Member

		/// <summary>
		/// Aufgerufen, um die Änderungen übernehmen zu können.
		/// </summary>
		public override void OnApply ()
		{
			if (Directory.Exists(ConversionFolder.Path))
				DVRConversion.ConversionSettings.Folder = ConversionFolder.Path;
		}
		#endregion

		/// <summary>
		/// Releases the components container and the base.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ConversionFolder = new DirectorySelector();
			this.SuspendLayout();
			// 
			// ConversionFolder
			// 
			this.ConversionFolder.Caption = "Folder for converted videos:";
			this.ConversionFolder.Location = new System.Drawing.Point(8, 8);
			this.ConversionFolder.Name = "ConversionFolder";
			// 
			// SettingsConversion
			// 
			this.Controls.Add(this.ConversionFolder);
			this.Name = "SettingsConversion";
			this.Text = "Conversion";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
