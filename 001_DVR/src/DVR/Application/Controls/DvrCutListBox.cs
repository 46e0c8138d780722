/*
 * List box for cut areas that draws every item through the base standard drawing and keeps its
 * item height fixed.
 */
using System.Windows.Forms;

using HSGui     = OBTARIX.Gui;

using DVRProjects = DVR.Projects;

namespace DVR.Application.Controls
{
	/// <summary>
	///  ListBox for cut areas.
	/// </summary>
	public class DvrCutListBox : HSGui.DvrListBoxBase<DVRProjects.BaseArea>
	{
		public override int ItemHeight
		{
			get{ return base.ItemHeight; }
			// Assignments are ignored, so the getter always returns the base height.
			set{}
		}
				
		public override void OnDrawItem(object sender, System.Windows.Forms.DrawItemEventArgs ev)
		{
			DrawItemStandard(sender, ev);
		}

		public DvrCutListBox()
		{				
		}
	}
}
