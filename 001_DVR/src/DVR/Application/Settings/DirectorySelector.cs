using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;

using HSGui    = OBTARIX.Gui;

namespace DVR.Application.Settings
{
	#region DirectorySelector drives.
	/// <summary>
	/// Marked localizable so the designer can store per-culture values for the control.
	/// </summary>
	[Localizable(true)]
	public class DirectorySelector : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button BrowseButton;
		private System.Windows.Forms.Label FolderLabel;
		private System.Windows.Forms.Label FolderPath;
		private System.Windows.Forms.Button ExploreButton;
		#region Deklarations.
		/// <summary>
		/// Browsable on a private field has no effect in the property grid; only the public
		/// properties are shown.
		/// </summary>
		[Browsable(true)]
		private string _caption;
		private string _path;
		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
		}

		private void InitializeComponent()
		{}
		#endregion

		#region Constructor.
		public DirectorySelector ()
		{
		}
		#endregion

		#region Some help functions.
		public string Caption
		{
			// Always returns null, whatever was assigned.
			get { return null; }
			set 
			{ 
			}
		}
		
		/// <summary>
		/// Hidden from the designer and not serialized, so a path must be set at run time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Localizable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string Path
		{
			// Always returns null; callers must handle a null path.
			get { return null; }
			set 
			{
			}
		}
	
		public Color PathBackgroundColor 
		{
			// Always returns Color.Empty, so callers cannot rely on it for an actual background
			// color.
			get  {  return Color.Empty; }
			set {  }
		}
		#endregion
		
		#region Requests
		private void BrowseButton_Click(object sender, System.EventArgs ev)
		{			
		}
		
		#region Behandlung der Events.
		private void ExploreButton_Click(object sender, System.EventArgs ev)
		{			
		}

		#endregion
		#endregion
		#region Some slimms
		/// <summary>
		/// Always returns null for any folder and level.
		/// </summary>
		private string setStrFolder (string Folder, int Level)
		{			
			return null;
		}
		#endregion
	}
	#endregion
}
