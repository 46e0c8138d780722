using System.Windows.Forms;

namespace OBTARIX.Gui.OptionDialog
{
	/// <summary>
	/// Page of an OptionDialog, listed by its Text.
	/// </summary>
	public class PropertyPage : UserControl
	{
		/// <summary>
		/// Called when the dialog shows the page for the first time.
		/// </summary>
		public virtual void OnInit()
		{
		}

		/// <summary>
		/// Called each time the dialog shows the page.
		/// </summary>
		public virtual void OnSetActive()
		{
		}

		/// <summary>
		/// Called to take over the page's changes.
		/// </summary>
		public virtual void OnApply()
		{
		}
	}
}
