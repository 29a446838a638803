// Stand-in for the printer SDK's ZPL printer with its format and graphics utilities (Zebra.Sdk.Printer).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Zebra.Sdk.Comm;
using Zebra.Sdk.Device;
using Zebra.Sdk.Graphics;

namespace Zebra.Sdk.Printer
{
    public interface IFormatUtil
    {
        FieldDescriptionData[] GetVariableFields(string formatString);

        void PrintStoredFormat(string formatPathOnPrinter, string[] vars);

        void PrintStoredFormat(string formatPathOnPrinter, IDictionary<Java.Lang.Integer, string> vars);

        byte[] RetrieveFormatFromPrinter(string formatPathOnPrinter);

        void RetrieveFormatFromPrinter(Stream formatData, string formatPathOnPrinter);
    }

    public interface IGraphicsUtil
    {
        void PrintImage(IZebraImageI image, int x, int y, int width, int height, bool insideFormat);

        void StoreImage(string deviceDriveAndFileName, IZebraImageI image, int width, int height);
    }

    public class FieldDescriptionData
    {
        public FieldDescriptionData(int fieldNumber, string fieldName)
        {
            FieldNumber = fieldNumber;
            FieldName = fieldName;
        }

        public int FieldNumber { get; }

        public string FieldName { get; }
    }

    internal class ZebraPrinter : IZebraPrinter, IFormatUtil, IGraphicsUtil, IFileUtil
    {
        private static readonly Regex Field = new Regex("\\^FN(\\d+)(?:\"([^\"]*)\")?");

        internal ZebraPrinter(PrinterLanguage language, IConnection connection)
        {
            PrinterControlLanguage = language;
            Connection = connection;
        }

        public IConnection Connection { get; }

        public PrinterLanguage PrinterControlLanguage { get; }

        public PrinterStatus CurrentStatus => new PrinterStatus(Device);

        private PrinterDevice Device => ((PrinterConnection)Connection).Device;

        public FieldDescriptionData[] GetVariableFields(string formatString)
        {
            return Field.Matches(formatString)
                .GroupBy(m => int.Parse(m.Groups[1].Value))
                .Select(g => new FieldDescriptionData(g.Key, g.First().Groups[2].Success ? g.First().Groups[2].Value : null))
                .ToArray();
        }

        public void PrintStoredFormat(string formatPathOnPrinter, string[] vars)
        {
            Recall(formatPathOnPrinter, vars.Select((value, i) => new KeyValuePair<int, string>(i + 1, value)));
        }

        public void PrintStoredFormat(string formatPathOnPrinter, IDictionary<Java.Lang.Integer, string> vars)
        {
            Recall(formatPathOnPrinter, vars.Select(v => new KeyValuePair<int, string>(v.Key.IntValue(), v.Value)).OrderBy(v => v.Key));
        }

        public byte[] RetrieveFormatFromPrinter(string formatPathOnPrinter)
        {
            return Device.ReadFile(formatPathOnPrinter);
        }

        public void RetrieveFormatFromPrinter(Stream formatData, string formatPathOnPrinter)
        {
            byte[] data = Device.ReadFile(formatPathOnPrinter);
            formatData.Write(data, 0, data.Length);
        }

        public string[] RetrieveFileNames()
        {
            return Device.FileNames;
        }

        public string[] RetrieveFileNames(string[] extensions)
        {
            return Device.FileNames.Where(n => extensions.Any(e => n.EndsWith("." + e.TrimStart('.'), System.StringComparison.OrdinalIgnoreCase))).ToArray();
        }

        public void SendFileContents(string filePath)
        {
            Connection.Write(File.ReadAllBytes(filePath));
        }

        public void PrintImage(IZebraImageI image, int x, int y, int width, int height, bool insideFormat)
        {
            // A width or height below 1 yields an image of no rows or no columns here. For
            // example, width 0 and height 50 give ^GFA,0,0,0,. The SDK's printImage instead keeps
            // the image's own size for such a value.
            string field = "^FO" + x + "," + y + "^GFA," + ((ZebraImage)image).GraphicData(width, height) + "^FS";
            Send(insideFormat ? field : "^XA" + field + "^XZ");
        }

        public void StoreImage(string deviceDriveAndFileName, IZebraImageI image, int width, int height)
        {
            Send("~DG" + deviceDriveAndFileName + "," + ((ZebraImage)image).GraphicData(width, height, false));
        }

        private void Recall(string formatPathOnPrinter, IEnumerable<KeyValuePair<int, string>> vars)
        {
            StringBuilder zpl = new StringBuilder("^XA^XF" + formatPathOnPrinter + "^FS");
            foreach (KeyValuePair<int, string> v in vars)
            {
                zpl.Append("^FN" + v.Key + "^FD" + v.Value + "^FS");
            }
            Send(zpl.Append("^XZ").ToString());
        }

        private void Send(string zpl)
        {
            Connection.Write(Encoding.UTF8.GetBytes(zpl));
        }
    }
}
