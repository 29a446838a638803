/*
 * Creates plugin printer wrappers. Each GetInstance asks the Zebra SDK factory for a printer on
 * the connection's underlying SDK connection, then wraps that printer in a new
 * ZebraPrinterImplementation.
 */
using LinkOS.Plugin.Abstractions;
using Zebra.Sdk.Printer;

namespace LinkOS.Plugin
{
    internal class ZebraPrinterFactoryImplementation : IZebraPrinterFactory
    {
        public LinkOS.Plugin.Abstractions.IZebraPrinter GetInstance(LinkOS.Plugin.Abstractions.IConnection connection)
        {
            // The connection must be a ConnectionImplementation; otherwise "as" gives null and
            // reading InternalConnection throws NullReferenceException.
            Zebra.Sdk.Printer.IZebraPrinter zebraPrinter = Zebra.Sdk.Printer.ZebraPrinterFactory.GetInstance((connection as ConnectionImplementation).InternalConnection);

            ZebraPrinterImplementation instance = new ZebraPrinterImplementation();
            instance.Initialize(zebraPrinter);

            return instance;
        }

        public LinkOS.Plugin.Abstractions.IZebraPrinter GetInstance(LinkOS.Plugin.Abstractions.PrinterLanguage language, LinkOS.Plugin.Abstractions.IConnection connection)
        {
            ConnectionImplementation ci = connection as ConnectionImplementation;
            // The language is mapped by name: the plugin enum's ToString text goes to the SDK's
            // ValueOf, so each plugin name must be one that ValueOf accepts.
            Zebra.Sdk.Printer.IZebraPrinter zebraPrinter = Zebra.Sdk.Printer.ZebraPrinterFactory.GetInstance(Zebra.Sdk.Printer.PrinterLanguage.ValueOf(language.ToString()), ci.InternalConnection);

            ZebraPrinterImplementation instance = new ZebraPrinterImplementation();
            instance.Initialize(zebraPrinter);

            return instance;
        }
    }
}
