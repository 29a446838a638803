// Stand-in for the printer SDK's USB discovery (Zebra.Sdk.Printer.Discovery): Zebra printers among
// the USB devices that the Android USB manager lists.
using Android.Content;
using Android.Hardware.Usb;

namespace Zebra.Sdk.Printer.Discovery
{
    public interface IDiscoveryHandler
    {
        void FoundPrinter(DiscoveredPrinter printer);

        void DiscoveryFinished();
    }

    public class DiscoveredPrinter
    {
        public DiscoveredPrinter(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }

    public static class UsbDiscoverer
    {
        private const int ZebraVendorId = 0x0A5F;

        public static void FindPrinters(Context context, IDiscoveryHandler handler)
        {
            UsbManager manager = (UsbManager)context.GetSystemService(Context.UsbService);
            foreach (UsbDevice device in manager.DeviceList.Values)
            {
                if (IsZebraUsbDevice(device))
                {
                    handler.FoundPrinter(new DiscoveredPrinter(device.DeviceName));
                }
            }
            handler.DiscoveryFinished();
        }

        public static bool IsZebraUsbDevice(UsbDevice device)
        {
            return device != null && device.VendorId == ZebraVendorId;
        }
    }
}
