/*
 * Specialises the shared list box base for device records, overriding how items are drawn and how
 * tall they are.
 */
using DVR.Services;
using OBTARIX.Gui;
using System.Windows.Forms;

namespace DeviceListControls
{
    public class DeviceListBox : DvrListBoxBase<DeviceInfoService.Device>
    {
        public DeviceListBox()
        {
        }

        #region Override Methods

        public override void OnDrawItem(object sender, DrawItemEventArgs e)
        {
        }

        #endregion

        public override int ItemHeight
        {
            get { return 0;}
            // Assigned heights are discarded, so the getter's zero stays in effect.
            set { }
        }
    }
}
