/*
 * Three link sets for product overview elements, each passing its form to the base constructor.
 * All three override Link1 and Link2 with empty bodies, so calling either one does nothing for any
 * state.
 */
using System.Windows.Forms;

using HSGuiCtl = OBTARIX.Gui.Controls;

namespace ProductLinks
{
	public class ProductLinksOne : HSGuiCtl.LinksForProductElement
	{
		/// <summary>
		/// The form goes to the base constructor unchanged; these subclasses keep no state of their
		/// own.
		/// </summary>
		public ProductLinksOne(Form form) : base(form)
		{
		}

		public override void Link1(HSGuiCtl.ProductOverviewElement.States state)
		{
		}

		public override void Link2(HSGuiCtl.ProductOverviewElement.States state)
		{
		}
	}

	public class ProductLinksTwo : HSGuiCtl.LinksForProductElement
	{
		public ProductLinksTwo(Form form) : base(form)
		{
		}

		public override void Link1(HSGuiCtl.ProductOverviewElement.States state)
		{
		}

		public override void Link2(HSGuiCtl.ProductOverviewElement.States state)
		{
		}
	}

	public class ProductLinksThree : HSGuiCtl.LinksForProductElement
	{
		public ProductLinksThree(Form form) : base(form)
		{
		}

		public override void Link1(HSGuiCtl.ProductOverviewElement.States state)
		{
		}

		public override void Link2(HSGuiCtl.ProductOverviewElement.States state)
		{
		}
	}
}
