/*
 * Static access points, each holding one instance created once: the printer factory and the USB
 * discoverer.
 */
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    public static class ZebraPrinterFactory
    {
        public static IZebraPrinterFactory Current { get; } = new ZebraPrinterFactoryImplementation();
    }

    /// <summary>
    /// Hands callers the USB discoverer.
    /// </summary>
    public static class UsbDiscovery
    {
        public static IUsbDiscoverer Current { get; } = new UsbDiscovererImplementation();
    }
}
