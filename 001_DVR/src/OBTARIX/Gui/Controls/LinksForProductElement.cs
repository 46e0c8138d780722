using System.Windows.Forms;

namespace OBTARIX.Gui.Controls
{
	/// <summary>
	/// Product overview element made for a form.
	/// </summary>
	public class LinksForProductElement : ProductOverviewElement
	{
		/// <summary>
		/// The form the element was made for; may be null.
		/// </summary>
		protected readonly Form OwnerForm;

		public LinksForProductElement(Form form)
		{
			OwnerForm = form;
		}
	}
}
