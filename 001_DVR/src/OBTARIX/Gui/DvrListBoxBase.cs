using System.Windows.Forms;

namespace OBTARIX.Gui
{
	/// <summary>
	///  ListBox that draws its own rows of items of type T.
	/// </summary>
	public class DvrListBoxBase<T> : ListBox
	{
		public DvrListBoxBase()
		{
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.OnDrawItem);
		}

		/// <summary>
		/// Draws a row; the base draws it in the standard way.
		/// </summary>
		public virtual void OnDrawItem(object sender, DrawItemEventArgs e)
		{
			DrawItemStandard(sender, e);
		}

		/// <summary>
		/// Draws the background (highlighted when selected), the item's text and the focus rectangle.
		/// </summary>
		protected void DrawItemStandard(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
				TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			e.DrawFocusRectangle();
		}
	}
}
