/*
 * Defines the printer surface callers use. IZebraPrinter joins image, file and format operations
 * with status, language and a settable connection. IZebraPrinterFactory makes a printer from a
 * connection, either leaving the language to be found or naming it, and PrinterLanguage lists the
 * three languages a caller can name.
 */
using System.Collections.Generic;

namespace LinkOS.Plugin.Abstractions
{
    public enum PrinterLanguage
    {
        Zpl,
        Cpcl,
        Line_Print
    }

    public interface IZebraPrinter : IGraphicsUtil, IFileUtil, IFormatUtil
    {
        IPrinterStatus CurrentStatus { get; }

        PrinterLanguage PrinterControlLanguage { get; }

        IConnection Connection { get; set; }
    }

    public interface IZebraPrinterFactory
    {
        IZebraPrinter GetInstance(IConnection connection);

        IZebraPrinter GetInstance(PrinterLanguage language, IConnection connection);
    }

    public interface IGraphicsUtil
    {
        void PrintImage(string imageFilePath, int x, int y, int width = 0, int height = 0, bool insideFormat = false);

        /// <summary>
        /// os_image is typed object so the contract names no platform bitmap type; the example
        /// passes an Android Bitmap.
        /// </summary>
        void PrintImage(object os_image, int x, int y, int width = 0, int height = 0, bool insideFormat = false);

        void StoreImage(string printerDriveAndFileName, string imageFilePath, int width, int height);

        void StoreImage(string printerDriveAndFileName, object os_image, int width, int height);
    }

    public interface IFileUtil
    {
        string[] RetrieveFileNames();

        string[] RetrieveFileNames(string[] extensions);

        void SendFileContents(string filePath);
    }

    public interface IFormatUtil
    {
        IFieldDescription[] GetVariableFields(string formatString);

        void PrintStoredFormat(string formatPathOnPrinter, string[] vars);

        void PrintStoredFormat(string formatPathOnPrinter, Dictionary<int, string> vars);

        byte[] RetrieveFormatFromPrinter(string formatPathOnPrinter);

        /// <summary>
        /// This overload writes the format into the caller's stream instead of returning a byte
        /// array.
        /// </summary>
        void RetrieveFormatFromPrinter(System.IO.Stream outputFormatData, string formatPathOnPrinter);
    }
}
