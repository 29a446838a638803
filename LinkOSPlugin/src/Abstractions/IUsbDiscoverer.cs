namespace LinkOS.Plugin.Abstractions
{
    /// <summary>
    /// Finds USB printers; the handler given to FindPrinters must also be a
    /// Zebra.Sdk.Printer.Discovery.IDiscoveryHandler, which receives the printers found.
    /// </summary>
    public interface IUsbDiscoverer
    {
        void FindPrinters(object androidContext, IDiscoveryHandler discoveryHandler);

        bool IsZebraPrinter(object androidUSBDevice);
    }

    public interface IDiscoveryHandler
    {
    }

    public interface IDiscoveredPrinter
    {
    }
}
