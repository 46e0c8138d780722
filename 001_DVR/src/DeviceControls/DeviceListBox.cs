/*
 * List box for devices that draws every item through the base standard drawing and keeps its item
 * height fixed.
 */
using System.Windows.Forms;

using HSGui = OBTARIX.Gui;

using DVRServices = DVR.Services;

namespace DeviceControls
{
	/// <summary>
	///  ListBox for devices.
	/// </summary>
	public class DeviceListBox : HSGui.DvrListBoxBase<DVRServices.DeviceInfoService.Device>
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

		public DeviceListBox()
		{
		}
	}
}
