/*
 * Defines a list box of DeviceInfoService.Device items on DvrListBoxBase. Its ItemHeight override
 * reads and writes the base value unchanged, and it supplies its own OnDrawItem handler.
 */
using System.Windows.Forms;
using OBTARIX.Gui;
using DVR.Services;

namespace App.DeviceListControls
{
	//############################################################################

	/// <summary>
	/// This list box shows the attached devices.
	/// </summary>
	public class DeviceListBox : DvrListBoxBase<DeviceInfoService.Device>
	{
		public override int ItemHeight
		{
			get {
				return base.ItemHeight;
			}
			set {
				base.ItemHeight = value;
			}
		}

		public override void OnDrawItem(object sender, DrawItemEventArgs e)
		{
		}
	}
	
} // += App.DeviceListControls
