// Stand-in for the printer SDK's printer factory, printer, language and status (Zebra.Sdk.Printer).
using System;
using Zebra.Sdk.Comm;

namespace Zebra.Sdk.Printer
{
    public interface IZebraPrinter
    {
        IConnection Connection { get; }

        PrinterLanguage PrinterControlLanguage { get; }

        PrinterStatus CurrentStatus { get; }
    }

    public static class ZebraPrinterFactory
    {
        /// <summary>
        /// Only this stub's own connections work here; the SDK queries the printer's language over
        /// the connection.
        /// </summary>
        public static IZebraPrinter GetInstance(IConnection connection)
        {
            return new ZebraPrinter(PrinterLanguage.ValueOf(((PrinterConnection)connection).Device.Language), connection);
        }

        public static IZebraPrinter GetInstance(PrinterLanguage language, IConnection connection)
        {
            return new ZebraPrinter(language, connection);
        }
    }

    public sealed class PrinterLanguage
    {
        public static readonly PrinterLanguage Zpl = new PrinterLanguage("ZPL");
        public static readonly PrinterLanguage Cpcl = new PrinterLanguage("CPCL");
        public static readonly PrinterLanguage Line_Print = new PrinterLanguage("LINE_PRINT");

        private readonly string name;

        private PrinterLanguage(string name)
        {
            this.name = name;
        }

        public static PrinterLanguage ValueOf(string name)
        {
            foreach (PrinterLanguage language in new[] { Zpl, Cpcl, Line_Print })
            {
                if (string.Equals(language.name, name, StringComparison.OrdinalIgnoreCase))
                {
                    return language;
                }
            }
            throw new ArgumentException("No printer language " + name);
        }
    }

    public class PrinterStatus
    {
        private readonly string status;

        internal PrinterStatus(Zebra.Sdk.Comm.PrinterDevice device)
        {
            status = device.Status.ToLowerInvariant();
            // Each read here also marks one buffered format printed when ready; the SDK's status
            // does not.
            NumberOfFormatsInReceiveBuffer = device.TakeBuffered(IsReadyToPrint);
        }

        public bool IsReadyToPrint => !(status.Contains("paper out") || status.Contains("paused") || status.Contains("head open"));

        public int NumberOfFormatsInReceiveBuffer { get; }
    }
}
