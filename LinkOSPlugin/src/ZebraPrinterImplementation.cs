/*
 * Adapts an SDK printer to the plugin's printer, graphics, file and format interfaces. Initialize
 * or the Connection setter sets the wrapped printer, and every other member casts it to the SDK
 * interface it needs and forwards the call. Data is converted where the two sides differ: status
 * is copied into a status object, languages are mapped, field descriptions are copied, integer
 * keys become Java integers, and images are loaded through ZebraImageFactory. Initialization must
 * come first, because the other members use the wrapped printer directly.
 */
using System;
using Zebra.Sdk.Printer;
using LinkOS.Plugin.Abstractions;
using Zebra.Sdk.Graphics;
using Zebra.Sdk.Device;
using Java.Lang;
using Java.IO;
using System.Collections.Generic;

namespace LinkOS.Plugin
{
    internal class ZebraPrinterImplementation : LinkOS.Plugin.Abstractions.IZebraPrinter, LinkOS.Plugin.Abstractions.IGraphicsUtil, LinkOS.Plugin.Abstractions.IFileUtil, LinkOS.Plugin.Abstractions.IFormatUtil
    {
        /// <summary>
        /// All calls forward to this printer. It is cast to the SDK's IFormatUtil, IFileUtil and
        /// IGraphicsUtil, so it must implement each of them, or those casts throw
        /// InvalidCastException.
        /// </summary>
        private Zebra.Sdk.Printer.IZebraPrinter internalPrinter;

        #region Public Properties
        public IPrinterStatus CurrentStatus
        {
            get
            {
                // The object from PrinterStatus.Current is refilled from the SDK status on every
                // read. It must be a PrinterStatusImplementation, or the cast gives null and
                // Initialize throws.
                IPrinterStatus status = PrinterStatus.Current;
                (status as PrinterStatusImplementation).Initialize(this.internalPrinter.CurrentStatus);

                return status;
            }
        }

        public LinkOS.Plugin.Abstractions.PrinterLanguage PrinterControlLanguage
        {
            get
            {
                Zebra.Sdk.Printer.PrinterLanguage lang = this.internalPrinter.PrinterControlLanguage;
                if (lang == Zebra.Sdk.Printer.PrinterLanguage.Zpl)
                {
                    return LinkOS.Plugin.Abstractions.PrinterLanguage.Zpl;
                }
                else if (lang == Zebra.Sdk.Printer.PrinterLanguage.Cpcl)
                {
                    return LinkOS.Plugin.Abstractions.PrinterLanguage.Cpcl;
                }

                // Any SDK language other than Zpl or Cpcl maps to Line_Print.
                return LinkOS.Plugin.Abstractions.PrinterLanguage.Line_Print;
            }
        }

        IConnection LinkOS.Plugin.Abstractions.IZebraPrinter.Connection
        {
            get
            {
                // Each read wraps the current SDK connection in a new ConnectionImplementation, so
                // two reads return different objects.
                ConnectionImplementation connection = new ConnectionImplementation();
                connection.Initialize(internalPrinter.Connection);
                return connection;
            }
            set
            {
                // Values that are not ConnectionImplementation are ignored silently. Otherwise the
                // previous wrapped printer is replaced by a new printer from the SDK factory.
                if (value is ConnectionImplementation)
                {
                    ConnectionImplementation conn = (ConnectionImplementation)value;
                    this.internalPrinter = Zebra.Sdk.Printer.ZebraPrinterFactory.GetInstance(conn.InternalConnection);
                }
            }
        }
        #endregion

        public IFieldDescription[] GetVariableFields(string formatString)
        {
            FieldDescriptionData[] osVariableFields = ((Zebra.Sdk.Printer.IFormatUtil)this.internalPrinter).GetVariableFields(formatString);

            // The copy keeps the SDK's field order. An empty SDK result gives an empty array.
            IFieldDescription[] variableFields = new FieldDescription[osVariableFields.Length];
            int i = 0;

            foreach (FieldDescriptionData item in osVariableFields)
            {
                variableFields[i] = new FieldDescription()
                {
                    FieldName = item.FieldName,
                    FieldNumber = item.FieldNumber
                };

                i++;
            }

            return variableFields;
        }

        #region Initialization Methods

        internal void Initialize(object OSZebraPrinter)
        {
            // The "as" cast leaves internalPrinter null when the object is not an SDK printer.
            this.internalPrinter = OSZebraPrinter as Zebra.Sdk.Printer.IZebraPrinter;
        }

        #endregion

        #region IFormatUtil methods

        public void PrintStoredFormat(string formatPathOnPrinter, string[] vars)
        {
            ((Zebra.Sdk.Printer.IFormatUtil)this.internalPrinter).PrintStoredFormat(formatPathOnPrinter, vars);
        }

        public void PrintStoredFormat(string formatPathOnPrinter, Dictionary<int, string> vars)
        {
            // The SDK overload takes Java Integer keys, so each key is boxed; for example {1:
            // "Name"} becomes {Integer(1): "Name"}. A null vars throws at vars.Count.
            IDictionary<Java.Lang.Integer, string> varDict = new Dictionary<Java.Lang.Integer, string>(vars.Count);
            foreach (var item in vars)
            {
                varDict.Add(Java.Lang.Integer.ValueOf(item.Key), item.Value);
            }

            ((Zebra.Sdk.Printer.IFormatUtil)this.internalPrinter).PrintStoredFormat(formatPathOnPrinter, varDict);
        }

        public string[] RetrieveFileNames()
        {
            return ((Zebra.Sdk.Device.IFileUtil)this.internalPrinter).RetrieveFileNames();
        }

        public string[] RetrieveFileNames(string[] extensions)
        {
            return ((Zebra.Sdk.Device.IFileUtil)this.internalPrinter).RetrieveFileNames(extensions);
        }

        /// <summary>
        /// Returns the stored format's contents as a byte array; the overload below writes them to
        /// a stream instead.
        /// </summary>
        public byte[] RetrieveFormatFromPrinter(string formatPathOnPrinter)
        {
            return ((Zebra.Sdk.Printer.IFormatUtil)this.internalPrinter).RetrieveFormatFromPrinter(formatPathOnPrinter);
        }

        #endregion

        #region IFileUtil methods

        public void RetrieveFormatFromPrinter(System.IO.Stream outputFormatData, string formatPathOnPrinter)
        {
            ((Zebra.Sdk.Printer.IFormatUtil)this.internalPrinter).RetrieveFormatFromPrinter(outputFormatData, formatPathOnPrinter);
        }

        public void SendFileContents(string filePath)
        {
            ((Zebra.Sdk.Device.IFileUtil)this.internalPrinter).SendFileContents(filePath);
        }

        #endregion

        #region IGraphicsUtil methods

        public void PrintImage(string imageFilePath, int x, int y, int width = 0, int height = 0, bool insideFormat = false)
        {
            IZebraImageI image = ZebraImageFactory.GetImage(imageFilePath);
            // A width of 0 means the image's own size, and it replaces the height as well. For
            // example, a 400x200 image with width 0 and height 50 prints at 400x200, while width
            // 100 and height 0 passes 100x0 unchanged.
            if (width == 0)
            {
                width = image.Width;
                height = image.Height;
            }

            ((Zebra.Sdk.Printer.IGraphicsUtil)this.internalPrinter).PrintImage(image, x, y, width, height, insideFormat);
        }

        public void StoreImage(string printerDriveAndFileName, string imageFilePath, int width, int height)
        {
            IZebraImageI image = ZebraImageFactory.GetImage(imageFilePath);
            // The same rule applies: a width of 0 stores the image at its own width and height,
            // whatever height was passed.
            if (width == 0)
            {
                width = image.Width;
                height = image.Height;
            }

            ((Zebra.Sdk.Printer.IGraphicsUtil)this.internalPrinter).StoreImage(printerDriveAndFileName, image, width, height);
        }

        public void PrintImage(object os_image, int x, int y, int width = 0, int height = 0, bool insideFormat = false)
        {
            // Only an Android Bitmap is accepted; any other object, including null, throws
            // ApplicationException.
            if (os_image is Android.Graphics.Bitmap)
            {
                IZebraImageI image = ZebraImageFactory.GetImage(os_image as Android.Graphics.Bitmap);
                if (width == 0)
                {
                    width = image.Width;
                    height = image.Height;
                }

                ((Zebra.Sdk.Printer.IGraphicsUtil)this.internalPrinter).PrintImage(image, x, y, width, height, insideFormat);
            }
            else
            {
                throw new System.ApplicationException("image is not a Android.Graphics.Bitmap object.");
            }
        }

        public void StoreImage(string printerDriveAndFileName, object os_image, int width, int height)
        {
            if (os_image is Android.Graphics.Bitmap)
            {
                IZebraImageI image = ZebraImageFactory.GetImage(os_image as Android.Graphics.Bitmap);
                // A width of 0 again takes both dimensions from the bitmap before it is stored.
                if (width == 0)
                {
                    width = image.Width;
                    height = image.Height;
                }

                ((Zebra.Sdk.Printer.IGraphicsUtil)this.internalPrinter).StoreImage(printerDriveAndFileName, image, width, height);
            }
            else
            {
                throw new System.ApplicationException("image is not a Android.Graphics.Bitmap object.");
            }
        }
        #endregion
    }
}
