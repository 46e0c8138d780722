using System.ComponentModel;
using System.Windows.Forms;

using HSGui = OBTARIX.Gui;

using DVRProjects = DVR.Projects;

namespace DVR.Application.Controls
{
	/// <summary>
	///  ListBox for Tracks.
	/// </summary>
	public class DvrTrackListBox : HSGui.DvrListBoxBase<DVRProjects.VideoTrack>
	{
		/// <summary>
		/// Konstruktor für den Designer.
		/// </summary>
		public DvrTrackListBox ()
		{ }
				
		/// <summary>
		/// Returns the height of the base class; setting it has no effect.
		/// </summary>
		public override int ItemHeight
		{
			get{ return base.ItemHeight; }
			// The setter ignores its value, so designer or caller assignments never change the
			// height; the getter always reports the base class height.
			set{}
		}

		/// <summary>
		/// Draws the item in the standard way.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		public override void OnDrawItem(object sender, System.Windows.Forms.DrawItemEventArgs ev)
		{
			// Drawing goes entirely through DrawItemStandard, so this list has no track-specific
			// rendering.
			DrawItemStandard(sender, ev);			
		}						
	}
}
