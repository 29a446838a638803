// Stand-in for the printer itself: the folder named after its address under PRINTERS_DIR (default
// $HOME/printers). Bytes received are appended to received.zpl; formats (^DF) and graphics (~DG)
// downloaded are stored as files named by their printer path (E:LABEL.ZPL); the file "language"
// names its language (ZPL when absent); the file "status" may say paper out, paused or head open.
// Formats received wait in the receive buffer (the file "buffer" counts them); a ready printer
// prints one of them each time its status is read.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Zebra.Sdk.Comm
{
    internal class PrinterDevice
    {
        internal const string ReceivedFile = "received.zpl";

        private static readonly Regex Format = new Regex(@"\^XA.*?\^XZ", RegexOptions.Singleline);
        private static readonly Regex FormatName = new Regex(@"\^DF([^\^~]+)\^FS");
        private static readonly Regex Graphic = new Regex(@"~DG([^,]+),\d+,\d+,[0-9A-Fa-f]*");
        private static readonly Regex PrinterFile = new Regex(@"^[A-Z]:.+");

        internal PrinterDevice(string address)
        {
            Address = address;
            string home = Environment.GetEnvironmentVariable("HOME") ?? ".";
            Folder = Path.Combine(Environment.GetEnvironmentVariable("PRINTERS_DIR") ?? Path.Combine(home, "printers"), address);
        }

        internal string Address { get; }

        internal string Folder { get; }

        internal bool Reachable => Directory.Exists(Folder);

        internal string Language => ReadSetting("language") ?? "ZPL";

        internal string Status => ReadSetting("status") ?? "";

        internal string[] FileNames => Directory.GetFiles(Folder).Select(Path.GetFileName).Where(n => PrinterFile.IsMatch(n)).OrderBy(n => n).ToArray();

        internal int TakeBuffered(bool ready)
        {
            int buffered = int.Parse(ReadSetting("buffer") ?? "0");
            if (ready && buffered > 0)
            {
                File.WriteAllText(Path.Combine(Folder, "buffer"), (buffered - 1).ToString());
            }
            return buffered;
        }

        internal void Receive(byte[] data)
        {
            using (FileStream received = new FileStream(Path.Combine(Folder, ReceivedFile), FileMode.Append))
            {
                received.Write(data, 0, data.Length);
            }

            string text = Encoding.UTF8.GetString(data);
            MatchCollection formats = Format.Matches(text);
            File.WriteAllText(Path.Combine(Folder, "buffer"), (int.Parse(ReadSetting("buffer") ?? "0") + formats.Count).ToString());
            foreach (Match format in formats)
            {
                Match name = FormatName.Match(format.Value);
                if (name.Success)
                {
                    File.WriteAllText(FilePath(name.Groups[1].Value), format.Value);
                }
            }
            foreach (Match graphic in Graphic.Matches(text))
            {
                File.WriteAllText(FilePath(graphic.Groups[1].Value), graphic.Value);
            }
        }

        internal byte[] ReadFile(string printerPath)
        {
            return File.ReadAllBytes(FilePath(printerPath));
        }

        private string FilePath(string printerPath)
        {
            string name = printerPath.Trim().ToUpperInvariant();
            return Path.Combine(Folder, PrinterFile.IsMatch(name) ? name : "E:" + name);
        }

        private string ReadSetting(string name)
        {
            string path = Path.Combine(Folder, name);
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
