/*
 * Drives the LinkOS plug-in end to end from a console entry point. It prepares a fresh printer
 * folder, points the PRINTERS_DIR and USB_DEVICES environment variables at that setup, then runs
 * USB discovery and fakes permission broadcasts before opening a Bluetooth connection. Over that
 * one open connection it reads status and language, sends a stored label format and prints it with
 * two kinds of variables. It then prints and stores images and closes the connection. Last it
 * reads back the printer folder's received.zpl and prints it one command block per line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Usb;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using SkiaSharp;
using Zebra.Sdk.Printer.Discovery;

namespace LinkOSExample
{
    /// <summary>
    /// Runs the plug-in against a printer folder and USB devices set up under the given folder (or a
    /// new temporary one): USB discovery and events, then a Bluetooth printer's status, files,
    /// formats and images. The printer keeps what it received in its folder's received.zpl.
    /// </summary>
    class Program
    {
        /// <summary>
        /// The folder read back at the end is named after this same address, so the connection
        /// string and the folder name stay tied to it.
        /// </summary>
        const string Mac = "AC:3F:A4:12:34:56";

        /// <summary>
        /// One class implements both the plug-in's and the Zebra SDK's IDiscoveryHandler, so the
        /// same two methods answer either interface; it only logs.
        /// </summary>
        class Handler : LinkOS.Plugin.Abstractions.IDiscoveryHandler, Zebra.Sdk.Printer.Discovery.IDiscoveryHandler
        {
            public void FoundPrinter(DiscoveredPrinter printer) => Console.WriteLine("  found USB printer " + printer.Address);

            public void DiscoveryFinished() => Console.WriteLine("  discovery finished");
        }

        static void Main(string[] args)
        {
            // With no argument a new temporary directory prefixed "linkos-" is created, so each
            // run starts from its own root.
            string root = args.Length > 0 ? args[0] : Directory.CreateTempSubdirectory("linkos-").FullName;
            string printers = System.IO.Path.Combine(root, "printers");
            string folder = System.IO.Path.Combine(printers, Mac);
            // An existing folder for this printer is deleted with its contents and recreated, so
            // the received.zpl read at the end holds nothing from an earlier run under the same
            // root.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("PRINTERS_DIR", printers);
            // Two semicolon-separated entries; the name that ends the first, ZD410, is the key
            // looked up in DeviceList further down.
            Environment.SetEnvironmentVariable("USB_DEVICES", "0a5f:0081:ZD410;046d:c52b:Mouse");
            Console.WriteLine("Printer folder: " + folder);

            Console.WriteLine("USB discovery:");
            Context context = Application.Context;
            IUsbDiscoverer discoverer = UsbDiscovery.Current;
            discoverer.FindPrinters(context, new Handler());
            // The device list comes from the UsbManager so each listed device can be checked with
            // IsZebraPrinter.
            UsbManager usb = (UsbManager)context.GetSystemService(Context.UsbService);
            foreach (UsbDevice device in usb.DeviceList.Values)
            {
                Console.WriteLine("  " + device.DeviceName + " is a Zebra printer: " + discoverer.IsZebraPrinter(device));
            }

            // Handlers attach to UsbReciever's static events before the receiver is registered and
            // before any broadcast is sent, so none of the output is missed.
            UsbReciever.OnUsbDetached += d => Console.WriteLine("  detached: " + d.DeviceName);
            UsbReciever.OnPermissionGranted += d => Console.WriteLine("  permission granted: " + d.DeviceName);
            context.RegisterReceiver(new UsbReciever(), new IntentFilter(UsbDiscovererImplementation.ACTION_USB_PERMISSION));
            // The DeviceList indexer throws KeyNotFoundException when no device has this key.
            UsbDevice zebra = usb.DeviceList["ZD410"];
            // Fakes the system's permission answer: the broadcast carries the device and a granted
            // flag of true, on the action the receiver was registered for.
            context.SendBroadcast(new Intent(UsbDiscovererImplementation.ACTION_USB_PERMISSION).PutExtra(UsbManager.ExtraDevice, zebra).PutExtra(UsbManager.ExtraPermissionGranted, true));
            context.SendBroadcast(new Intent(UsbDiscovererImplementation.ACTION_USB_DEVICE_DETACHED).PutExtra(UsbManager.ExtraDevice, zebra));

            Console.WriteLine("Bluetooth printer BT:" + Mac + ":");
            IConnection connection = ConnectionBuilder.Current.Build("BT:" + Mac);
            connection.Open();
            // One printer object detects its language and the other is made for ZPL, both on the
            // same open connection; the next line prints the two languages side by side.
            IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(connection);
            IZebraPrinter zplPrinter = ZebraPrinterFactory.Current.GetInstance(PrinterLanguage.Zpl, connection);
            Console.WriteLine("  ready: " + printer.CurrentStatus.IsReadyToPrint + ", language: " + printer.PrinterControlLanguage + " / " + zplPrinter.PrinterControlLanguage);

            string formatFile = System.IO.Path.Combine(root, "label.zpl");
            // ^DF stores the format as E:LABEL.ZPL, and ^FN1 and ^FN2 mark variable fields named
            // Name and Price; sending this file stores the format rather than printing a label.
            File.WriteAllText(formatFile, "^XA^DFE:LABEL.ZPL^FS^FO20,20^A0N,30,30^FN1\"Name\"^FS^FO20,60^A0N,30,30^FN2\"Price\"^FS^XZ");
            printer.SendFileContents(formatFile);
            // The second listing passes an extension filter, so only files ending in ZPL are
            // listed.
            Console.WriteLine("  files: " + string.Join(", ", printer.RetrieveFileNames()) + "; ZPL files: " + string.Join(", ", printer.RetrieveFileNames(new[] { "ZPL" })));

            // The stored format comes back as bytes and is decoded as UTF-8 before its variable
            // fields are parsed.
            string format = Encoding.UTF8.GetString(printer.RetrieveFormatFromPrinter("E:LABEL.ZPL"));
            Console.WriteLine("  variable fields: " + string.Join(", ", printer.GetVariableFields(format).Select(f => f.FieldNumber + "=" + f.FieldName)));
            printer.PrintStoredFormat("E:LABEL.ZPL", new[] { "Tea", "3.50" });
            // The dictionary keys values by field number, so 1 is Coffee and 2 is 4.25 even though
            // they are listed in the other order.
            printer.PrintStoredFormat("E:LABEL.ZPL", new Dictionary<int, string> { { 2, "4.25" }, { 1, "Coffee" } });

            string imageFile = System.IO.Path.Combine(root, "logo.png");
            WriteLogo(imageFile);
            // The file overloads here leave width and height at their optional 0; the bitmap
            // overloads below give explicit sizes, 48 by 16 and 24 by 8, for the 32 by 16 logo.
            printer.PrintImage(imageFile, 10, 10);
            printer.StoreImage("R:LOGO.GRF", imageFile, 0, 0);
            // The Android Bitmap decoded from the same PNG is passed as the object-typed image and
            // disposed after both calls.
            using (Bitmap bitmap = BitmapFactory.DecodeFile(imageFile))
            {
                printer.PrintImage(bitmap, 0, 10, 48, 16, false);
                printer.StoreImage("R:SMALL.GRF", bitmap, 24, 8);
            }
            Console.WriteLine("  files now: " + string.Join(", ", printer.RetrieveFileNames()));
            // Closing comes after every printer call, since all of them share this connection.
            connection.Close();

            Console.WriteLine("received.zpl:");
            // A newline goes after every ^XZ and before every ~DG so each label or graphic
            // download stands on its own line; RemoveEmptyEntries drops the blank pieces this
            // leaves.
            foreach (string line in File.ReadAllText(System.IO.Path.Combine(folder, "received.zpl")).Replace("^XZ", "^XZ\n").Replace("~DG", "\n~DG").Split('\n', StringSplitOptions.RemoveEmptyEntries))
            {
                // Lines over 100 characters are cut to their first 100 plus "...", which keeps
                // long image data readable.
                Console.WriteLine("  " + (line.Length > 100 ? line.Substring(0, 100) + "..." : line));
            }
        }

        static void WriteLogo(string path)
        {
            // Draws a 32 by 16 PNG whose left 16 by 16 square is black and whose right half is
            // white, giving the image calls a small known picture.
            using (SKBitmap logo = new SKBitmap(32, 16))
            using (SKCanvas canvas = new SKCanvas(logo))
            {
                canvas.Clear(SKColors.White);
                canvas.DrawRect(0, 0, 16, 16, new SKPaint { Color = SKColors.Black });
                using (FileStream file = File.Create(path))
                {
                    logo.Encode(file, SKEncodedImageFormat.Png, 100);
                }
            }
        }
    }
}
