/*
 * A user control with a caption label, a path label and Browse and Explore buttons. Browse opens a
 * folder dialog that starts at the current path and stores the chosen folder. Explore opens the
 * current path in Windows Explorer. The Caption and Path setters write both the backing field and
 * the matching label, so the label always shows the stored value.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;

using HSGui    = OBTARIX.Gui;

namespace DVR.Application.Settings
{
	#region DirectorySelector drives.
	[Localizable(true)]
	public class DirectorySelector : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button BrowseButton;
		private System.Windows.Forms.Label FolderLabel;
		private System.Windows.Forms.Label FolderPath;
		private System.Windows.Forms.Button ExploreButton;
		#region Deklarations.
		[Browsable(true)]
		private string _caption;
		private string _path;
		#endregion

		#region Windows Form Designer generated code

		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.FolderLabel = new System.Windows.Forms.Label();
			this.FolderPath = new System.Windows.Forms.Label();
			this.BrowseButton = new System.Windows.Forms.Button();
			this.ExploreButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// FolderLabel
			// 
			this.FolderLabel.Location = new System.Drawing.Point(0, 0);
			this.FolderLabel.Name = "FolderLabel";
			this.FolderLabel.Size = new System.Drawing.Size(320, 20);
			// 
			// FolderPath
			// 
			this.FolderPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.FolderPath.Location = new System.Drawing.Point(0, 22);
			this.FolderPath.Name = "FolderPath";
			this.FolderPath.Size = new System.Drawing.Size(160, 23);
			this.FolderPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// BrowseButton
			// 
			this.BrowseButton.Location = new System.Drawing.Point(164, 22);
			this.BrowseButton.Name = "BrowseButton";
			this.BrowseButton.Size = new System.Drawing.Size(75, 23);
			this.BrowseButton.Text = "Browse...";
			this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
			// 
			// ExploreButton
			// 
			this.ExploreButton.Location = new System.Drawing.Point(243, 22);
			this.ExploreButton.Name = "ExploreButton";
			this.ExploreButton.Size = new System.Drawing.Size(75, 23);
			this.ExploreButton.Text = "Explore";
			this.ExploreButton.Click += new System.EventHandler(this.ExploreButton_Click);
			// 
			// DirectorySelector
			// 
			this.Controls.Add(this.FolderLabel);
			this.Controls.Add(this.FolderPath);
			this.Controls.Add(this.BrowseButton);
			this.Controls.Add(this.ExploreButton);
			this.Name = "DirectorySelector";
			this.Size = new System.Drawing.Size(320, 48);
			this.ResumeLayout(false);
		}
		#endregion

		#region Constructor.
		public DirectorySelector ()
		{
			InitializeComponent();
		}
		#endregion

		#region Some help functions.
		public string Caption
		{
			get { return _caption; }
			set 
			{ 
				_caption = value;
				FolderLabel.Text = value;
			}
		}
		
		/// <summary>
		/// Hidden from the designer and the property grid and not serialized, so the path is only
		/// set from code, as a settings page does with a stored folder.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Localizable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string Path
		{
			get { return _path; }
			set 
			{
				// Browse assigns through this setter, so the label refreshes as soon as a folder
				// is chosen.
				_path = value;
				FolderPath.Text = value;
			}
		}
	
		/// <summary>
		/// Pure pass-through to the path label, with no backing field of its own.
		/// </summary>
		public Color PathBackgroundColor 
		{
			get  {  return FolderPath.BackColor; }
			set {  FolderPath.BackColor = value; }
		}
		#endregion
		
		#region Requests
		private void BrowseButton_Click(object sender, System.EventArgs ev)
		{			
			using (FolderBrowserDialog dialog = new FolderBrowserDialog())
			{
				// The dialog opens on the current path; if it is closed with anything other than
				// OK, Path keeps its old value.
				dialog.SelectedPath = Path;
				if (dialog.ShowDialog(this) == DialogResult.OK)
					Path = dialog.SelectedPath;
			}
		}
		
		#region Behandlung der Events.
		private void ExploreButton_Click(object sender, System.EventArgs ev)
		{			
			// The current Path is passed as explorer's argument.
			Process.Start("explorer.exe", Path);
		}

		#endregion
		#endregion
		#region Some slimms
		private string setStrFolder (string Folder, int Level)
		{			
			return null;
		}
		#endregion
	}
	#endregion
}
