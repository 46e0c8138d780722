#region

using System.Runtime.CompilerServices;
using DVR.Services;
using OBTARIX.Gui;
using System.Windows.Forms;

#endregion

namespace DeviceListControls
{
    /// <summary>
    /// Lists DeviceInfoService.Device entries on the shared list box base.
    /// </summary>
    public class DeviceListBox : DvrListBoxBase<DeviceInfoService.Device>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeviceListBox()
        {
        }

        #region Override Methods

        /// <summary>
        /// This override paints nothing for any item.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void OnDrawItem(object @as, DrawItemEventArgs by)
        {
        }

        #endregion

        /// <summary>
        /// The getter always reports 0 and the setter discards any assigned value, so the height
        /// never changes.
        /// </summary>
        public override int ItemHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return 0;}
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
