// Stand-in for Android.Hardware.Usb.UsbDevice: one attached USB device.
using Android.OS;

namespace Android.Hardware.Usb
{
    public partial class UsbDevice : Java.Lang.Object, IParcelable
    {
        internal UsbDevice(string deviceName, int vendorId)
        {
            DeviceName = deviceName;
            VendorId = vendorId;
        }

        public string DeviceName { get; }

        public int VendorId { get; }
    }
}
