/*
 * Exposes one status object that wraps the Zebra SDK status passed to Initialize, and both
 * properties read that wrapped status on every call. Until Initialize has run they throw
 * NullReferenceException. Each later Initialize changes what every holder of Current reads.
 */
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    /// <summary>
    /// One shared status object; each printer's CurrentStatus re-initializes it with a fresh reading.
    /// </summary>
    public static class PrinterStatus
    {
        public static IPrinterStatus Current { get; } = new PrinterStatusImplementation();
    }

    internal class PrinterStatusImplementation : IPrinterStatus
    {
        private Zebra.Sdk.Printer.PrinterStatus internalStatus;

        public bool IsReadyToPrint
        {
            get { return internalStatus.IsReadyToPrint; }
        }

        public int NumberOfFormatsInReceiveBuffer
        {
            get { return internalStatus.NumberOfFormatsInReceiveBuffer; }
        }

        internal void Initialize(object OSPrinterStatus)
        {
            internalStatus = OSPrinterStatus as Zebra.Sdk.Printer.PrinterStatus;
        }
    }
}
