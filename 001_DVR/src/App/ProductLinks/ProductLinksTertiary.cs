/*
 * Derives a product link element from LinksForProductElement. The constructor accepts a Form yet
 * calls the base constructor with null, and the class overrides both link fields, Link1 and Link2,
 * which each receive a ProductOverviewElement.States value.
 */
using System.Media;
using System.Windows.Forms;

using OBTARIX.Gui;
using OBTARIX.Gui.Controls;

namespace App.ProductLinks
{
	public class ProductLinksTertiary : OBTARIX.Gui.Controls.LinksForProductElement
	{
		#region Constructor 
		public ProductLinksTertiary(Form form) : base(null)
		{
		}
		#endregion	

		#region override ProductOverviewElement
		/// <summary>
		/// Linkfield 1
		/// </summary>
		public override void Link1(OBTARIX.Gui.Controls.ProductOverviewElement.States e)
		{
		}

		/// <summary>
		/// Linkfield  2
		/// </summary>
		public override void Link2(OBTARIX.Gui.Controls.ProductOverviewElement.States e)
		{
		}
		#endregion
	}
}
