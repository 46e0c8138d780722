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
		public SettingsConversion()
		{
		}
		#region Initial
		public override void OnInit()
		{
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
		{}
		#endregion

		/// <summary>
		/// Does not call base.Dispose, so the components container is not released here.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
