/*
 * Tests the LinkOS plugin against printers made of folders. PRINTERS_DIR names a temp root in
 * which each subfolder is a printer, with optional status and language files and the data it
 * receives in received.zpl. USB_DEVICES lists the USB devices. Connections use the folder name as
 * a Bluetooth address, and every test asserts on the ZPL the fake printer received.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Usb;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using SkiaSharp;
using Xunit;
using Zebra.Sdk.Printer.Discovery;

/// <summary>
/// Tests in one xUnit collection never run in parallel, which these process-wide environment
/// variables need.
/// </summary>
[Collection("Printer")]
public class LinkOSPluginTests : IDisposable
{
    readonly string root = Directory.CreateTempSubdirectory("linkos-tests-").FullName;

    public LinkOSPluginTests()
    {
        Environment.SetEnvironmentVariable("PRINTERS_DIR", root);
        // Entries are separated by semicolons and named by their last field. Only the first
        // carries 0a5f, the vendor id UsbDiscoverer checks, so only ZD410 should be found.
        Environment.SetEnvironmentVariable("USB_DEVICES", "0a5f:0081:ZD410;046d:c52b:Mouse");
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PRINTERS_DIR", null);
        Environment.SetEnvironmentVariable("USB_DEVICES", null);
        Directory.Delete(root, true);
    }

    /// <summary>
    /// One object implements both discovery interfaces, so it serves the plugin and the SDK alike.
    /// </summary>
    class Handler : LinkOS.Plugin.Abstractions.IDiscoveryHandler, Zebra.Sdk.Printer.Discovery.IDiscoveryHandler
    {
        public List<string> Found = new List<string>();
        public bool Finished;

        public void FoundPrinter(DiscoveredPrinter printer) => Found.Add(printer.Address);

        public void DiscoveryFinished() => Finished = true;
    }

    /// <summary>
    /// The returned folder is where Received reads the printer's output.
    /// </summary>
    string Printer(string name, string status = null, string language = null)
    {
        string folder = System.IO.Path.Combine(root, name);
        Directory.CreateDirectory(folder);
        if (status != null) File.WriteAllText(System.IO.Path.Combine(folder, "status"), status);
        if (language != null) File.WriteAllText(System.IO.Path.Combine(folder, "language"), language);
        return folder;
    }

    static IConnection Open(string address)
    {
        IConnection connection = ConnectionBuilder.Current.Build("BT:" + address);
        connection.Open();
        return connection;
    }

    string Received(string folder) => File.ReadAllText(System.IO.Path.Combine(folder, "received.zpl"));

    string Image(int width, int height)
    {
        string path = System.IO.Path.Combine(root, "image.png");
        using (SKBitmap bitmap = new SKBitmap(width, height))
        using (SKCanvas canvas = new SKCanvas(bitmap))
        using (FileStream file = File.Create(path))
        {
            canvas.Clear(SKColors.White);
            // Paints the left 8 columns black on white, so each 16-pixel row becomes the bytes FF
            // then 00.
            canvas.DrawRect(0, 0, 8, height, new SKPaint { Color = SKColors.Black });
            bitmap.Encode(file, SKEncodedImageFormat.Png, 100);
        }
        return path;
    }

    [Fact]
    public void UsbDiscoveryReportsZebraPrintersAndBroadcastsRaiseEvents()
    {
        Handler handler = new Handler();
        Context context = Application.Context;
        UsbDiscovery.Current.FindPrinters(context, handler);
        Assert.Equal(new[] { "ZD410" }, handler.Found);
        Assert.True(handler.Finished);

        IDictionary<string, UsbDevice> devices = ((UsbManager)context.GetSystemService(Context.UsbService)).DeviceList;
        Assert.True(UsbDiscovery.Current.IsZebraPrinter(devices["ZD410"]));
        Assert.False(UsbDiscovery.Current.IsZebraPrinter(devices["Mouse"]));
        // A string is not a USB device, so the object overload must refuse it.
        Assert.False(UsbDiscovery.Current.IsZebraPrinter("ZD410"));

        List<string> events = new List<string>();
        UsbReciever.UsbDetached detached = d => events.Add("detached " + d.DeviceName);
        UsbReciever.UsbPermissionGranted granted = d => events.Add("granted " + d.DeviceName);
        UsbReciever.OnUsbDetached += detached;
        UsbReciever.OnPermissionGranted += granted;
        try
        {
            // The receiver's events are static and are removed in the finally block, so no later
            // test sees these handlers.
            context.RegisterReceiver(new UsbReciever(), new IntentFilter(UsbDiscovererImplementation.ACTION_USB_PERMISSION));
            context.SendBroadcast(new Intent(UsbDiscovererImplementation.ACTION_USB_PERMISSION).PutExtra(UsbManager.ExtraDevice, devices["ZD410"]));
            // A permission broadcast without the granted extra must raise nothing.
            Assert.Empty(events);
            context.SendBroadcast(new Intent(UsbDiscovererImplementation.ACTION_USB_PERMISSION).PutExtra(UsbManager.ExtraDevice, devices["ZD410"]).PutExtra(UsbManager.ExtraPermissionGranted, true));
            UsbDiscovery.Current.FindPrinters(context, new Handler());
            context.SendBroadcast(new Intent(UsbDiscovererImplementation.ACTION_USB_DEVICE_DETACHED).PutExtra(UsbManager.ExtraDevice, devices["Mouse"]));
            Assert.Contains("granted ZD410", events);
            // Assert.Single with a value counts only equal entries, so the detach must be raised
            // exactly once although discovery ran a second time.
            Assert.Single(events, "detached Mouse");
        }
        finally
        {
            UsbReciever.OnUsbDetached -= detached;
            UsbReciever.OnPermissionGranted -= granted;
        }
    }

    [Fact]
    public void FactoryTakesThePrintersLanguageOrTheOneGiven()
    {
        Printer("cpcl", language: "CPCL");
        IConnection connection = Open("cpcl");
        // Without a language, the factory takes the printer's own language file. An explicit
        // language overrides it.
        Assert.Equal(PrinterLanguage.Cpcl, ZebraPrinterFactory.Current.GetInstance(connection).PrinterControlLanguage);
        Assert.Equal(PrinterLanguage.Line_Print, ZebraPrinterFactory.Current.GetInstance(PrinterLanguage.Line_Print, connection).PrinterControlLanguage);
    }

    [Fact]
    public void PrinterReadsFilesPrintsFormatsAndImages()
    {
        string folder = Printer("p1");
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(Open("p1"));
        Assert.True(printer.CurrentStatus.IsReadyToPrint);
        Assert.True(printer.Connection.IsConnected);

        string format = System.IO.Path.Combine(root, "label.zpl");
        File.WriteAllText(format, "^XA^DFE:LABEL.ZPL^FS^FN1\"Name\"^FS^FN2^FS^XZ");
        printer.SendFileContents(format);
        string image = Image(16, 2);
        // The 16x2 image scaled to 8x1 samples source columns 0, 2, ..., 14. The first four are
        // black, so the bits are 11110000, F0, sent as ~DGR:LOGO.GRF,1,1,F0 without the repeated
        // total.
        printer.StoreImage("R:LOGO.GRF", image, 8, 1);
        Assert.Equal(new[] { "E:LABEL.ZPL", "R:LOGO.GRF" }, printer.RetrieveFileNames());
        Assert.Equal(new[] { "R:LOGO.GRF" }, printer.RetrieveFileNames(new[] { "GRF" }));

        string stored = Encoding.UTF8.GetString(printer.RetrieveFormatFromPrinter("E:LABEL.ZPL"));
        MemoryStream stream = new MemoryStream();
        printer.RetrieveFormatFromPrinter(stream, "E:LABEL.ZPL");
        Assert.Equal(stored, Encoding.UTF8.GetString(stream.ToArray()));
        // FN1 carries the quoted name and FN2 has none, so its name is null.
        IFieldDescription[] fields = printer.GetVariableFields(stored);
        Assert.Equal(new[] { 1, 2 }, Array.ConvertAll(fields, f => f.FieldNumber));
        Assert.Equal(new[] { "Name", null }, Array.ConvertAll(fields, f => f.FieldName));

        printer.PrintStoredFormat("E:LABEL.ZPL", new[] { "Tea", "3.50" });
        // The dictionary is given in reverse order, yet the expected output lists FN1 before FN2,
        // so fields are sent sorted by number.
        printer.PrintStoredFormat("E:LABEL.ZPL", new Dictionary<int, string> { { 2, "4.25" }, { 1, "Coffee" } });
        // Without insideFormat, the field is wrapped in ^XA and ^XZ. With it, below, no wrapper is
        // sent.
        printer.PrintImage(image, 1, 2, 8, 1);
        using (Bitmap bitmap = BitmapFactory.DecodeFile(image))
        {
            printer.PrintImage(bitmap, 3, 4, 16, 2, true);
            printer.StoreImage("R:B.GRF", bitmap, 8, 1);
        }
        // Everything the printer received, in order: the sent file, both stored images, both
        // recalled formats and both printed images.
        Assert.Equal("^XA^DFE:LABEL.ZPL^FS^FN1\"Name\"^FS^FN2^FS^XZ~DGR:LOGO.GRF,1,1,F0"
            + "^XA^XFE:LABEL.ZPL^FS^FN1^FDTea^FS^FN2^FD3.50^FS^XZ^XA^XFE:LABEL.ZPL^FS^FN1^FDCoffee^FS^FN2^FD4.25^FS^XZ"
            + "^XA^FO1,2^GFA,1,1,1,F0^FS^XZ^FO3,4^GFA,4,4,2,FF00FF00^FS~DGR:B.GRF,1,1,F0", Received(folder));
    }

    [Fact]
    public void WidthZeroTakesTheImagesOwnSizeAndOnlyBitmapsAreImages()
    {
        string folder = Printer("p2");
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(Open("p2"));
        // Width 0 keeps the image's own 16x2 size, and the given height of 50 is ignored too: 2
        // rows of 2 bytes give 4,4,2.
        printer.PrintImage(Image(16, 2), 0, 0, 0, 50);
        Assert.Contains("^GFA,4,4,2,FF00FF00^FS", Received(folder));
        // Cast to object, a string or null reaches the overload that takes only bitmaps and is
        // refused. The string overload above reads the file instead.
        Assert.Throws<ApplicationException>(() => printer.PrintImage((object)"image.png", 0, 0));
        Assert.Throws<ApplicationException>(() => printer.StoreImage("R:X.GRF", (object)null, 0, 0));
    }

    [Fact]
    public void StatusTellsWhenPrinterIsNotReady()
    {
        string folder = Printer("p3", status: "head open");
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(Open("p3"));
        Assert.False(printer.CurrentStatus.IsReadyToPrint);
        // An empty status file counts as ready.
        File.WriteAllText(System.IO.Path.Combine(folder, "status"), "");
        Assert.True(printer.CurrentStatus.IsReadyToPrint);
    }

    [Fact]
    public void UnreachablePrinterFailsToConnect()
    {
        Assert.Throws<Zebra.Sdk.Comm.ConnectionException>(() => Open("missing"));
        // Building a connection to a missing printer does not throw. The failure comes on opening
        // it or on reading the status.
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(PrinterLanguage.Zpl, ConnectionBuilder.Current.Build("BT:missing"));
        Assert.Throws<Zebra.Sdk.Comm.ConnectionException>(() => printer.CurrentStatus);
    }

    [Fact]
    public void SettingAConnectionReplacesThePrinters()
    {
        string first = Printer("a");
        string second = Printer("b", language: "CPCL");
        IZebraPrinter printer = ZebraPrinterFactory.Current.GetInstance(Open("a"));
        // Replacing the connection also takes the new printer's language, and output then goes
        // only to the new folder.
        printer.Connection = Open("b");
        Assert.Equal(PrinterLanguage.Cpcl, printer.PrinterControlLanguage);
        string file = System.IO.Path.Combine(root, "x.zpl");
        File.WriteAllText(file, "^XA^XZ");
        printer.SendFileContents(file);
        Assert.False(File.Exists(System.IO.Path.Combine(first, "received.zpl")));
        Assert.Equal("^XA^XZ", Received(second));
    }
}
