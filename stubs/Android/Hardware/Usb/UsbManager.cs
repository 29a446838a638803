// Stand-in for Android.Hardware.Usb.UsbManager: the attached USB devices come from the host's
// USB_DEVICES setting, entries "vendorId:productId:name" (ids in hex, as lsusb shows them) split by ';'.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Hardware.Usb
{
    public partial class UsbManager : Java.Lang.Object
    {
        public const string ExtraDevice = "device";
        public const string ExtraPermissionGranted = "permission";

        public IDictionary<string, UsbDevice> DeviceList
        {
            get
            {
                Dictionary<string, UsbDevice> devices = new Dictionary<string, UsbDevice>();
                string setting = Environment.GetEnvironmentVariable("USB_DEVICES") ?? "";
                foreach (string entry in setting.Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    string[] parts = entry.Split(':', 3);
                    if (parts.Length != 3)
                    {
                        throw new FormatException("USB_DEVICES entry is not vendorId:productId:name: " + entry);
                    }
                    // The product id is skipped, while Android's UsbDevice exposes it as
                    // ProductId.
                    UsbDevice device = new UsbDevice(parts[2], int.Parse(parts[0], NumberStyles.HexNumber));
                    devices[device.DeviceName] = device;
                }
                return devices;
            }
        }
    }
}
