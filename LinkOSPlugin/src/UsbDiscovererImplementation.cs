/*
 * Connects the plugin's USB discovery to the Zebra SDK on Android. FindPrinters passes the
 * caller's context and handler to the SDK's UsbDiscoverer, then registers one shared UsbReciever
 * for device-detach broadcasts. GetContext turns the caller's object into an Android Context and
 * prefers the application context when an Application is passed. The receiver and its context are
 * static and shared by all instances, so each FindPrinters call replaces the previous
 * registration.
 */
using LinkOS.Plugin.Abstractions;
using Zebra.Sdk.Printer.Discovery;

namespace LinkOS.Plugin
{
    using Android.App;
    using Android.Content;
    using Android.Hardware.Usb;
    using Android.OS;

    internal class UsbDiscovererImplementation : IUsbDiscoverer
    {
        /// <summary>
        /// UsbReciever matches permission-result broadcasts against this action string.
        /// </summary>
        internal const string ACTION_USB_PERMISSION = "com.android.example.USB_PERMISSION";
        internal const string ACTION_USB_DEVICE_DETACHED = "android.hardware.usb.action.USB_DEVICE_DETACHED";

        internal static PendingIntent PermissionIntent;
        internal static PendingIntent DetachIntent;

        /// <summary>
        /// The receiver is stored with the context that registered it, so the same context can
        /// unregister it later.
        /// </summary>
        static UsbReciever usbReceiver;
        static Context receiverContext;

        public void FindPrinters(object androidContext, LinkOS.Plugin.Abstractions.IDiscoveryHandler discoveryHandler)
        {
            // The handler must also implement the SDK's IDiscoveryHandler, or this cast throws
            // InvalidCastException before any receiver is registered.
            UsbDiscoverer.FindPrinters(GetContext(androidContext), (Zebra.Sdk.Printer.Discovery.IDiscoveryHandler)discoveryHandler);

            Context context = GetContext(androidContext);

            // The previous call's receiver is unregistered, so one detach raises the event once.
            if (usbReceiver != null)
                receiverContext.UnregisterReceiver(usbReceiver);
            usbReceiver = new UsbReciever();
            receiverContext = context;

            DetachIntent = PendingIntent.GetBroadcast(context, 0, new Intent(ACTION_USB_DEVICE_DETACHED), 0);
            IntentFilter detachFilter = new IntentFilter(ACTION_USB_DEVICE_DETACHED);
            context.RegisterReceiver(usbReceiver, detachFilter);
        }

        public bool IsZebraPrinter(object androidUSBDevice)
        {
            return UsbDiscoverer.IsZebraUsbDevice(androidUSBDevice as UsbDevice);
        }

        /// <summary>
        /// A null argument returns null. An object that is neither an Application nor a Context
        /// also returns null, because both casts use "as".
        /// </summary>
        public static Context GetContext(object androidContext)
        {
            Context context = null;

            if (androidContext != null)
            {
                // Application is tested first because an Application is itself a Context, so
                // testing Context first would hide this case.
                Application app = androidContext as Application;
                if (app != null)
                {
                    context = app.ApplicationContext;
                }
                else
                {
                    context = androidContext as Context;
                }
            }

            return context;
        }
    }
}
