/*
 * Turns USB broadcasts into static events. A permission-result broadcast raises
 * OnPermissionGranted only when permission was granted and the intent carries a device. A detach
 * broadcast raises OnUsbDetached with the detached device. The events are static, so subscribers
 * hear from any registered receiver instance; UsbDiscovererImplementation registers one for detach
 * broadcasts.
 */
using Android.App;
using Android.Content;
using Android.Hardware.Usb;
using Android.OS;
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    class UsbReciever : BroadcastReceiver
    {
        internal delegate void UsbPermissionGranted(UsbDevice device);
        internal static event UsbPermissionGranted OnPermissionGranted;

        internal delegate void UsbDetached(UsbDevice device);
        internal static event UsbDetached OnUsbDetached;

        public override void OnReceive(Context context, Intent intent)
        {
            string action = intent.Action;

            if (UsbDiscovererImplementation.ACTION_USB_PERMISSION.Equals(action))
            {
                // The lock is on this receiver instance, so it serializes permission handling only
                // for broadcasts delivered to that instance.
                lock (this)
                {
                    UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);
                    // The default of false makes a missing extra count as a denial, so no event is
                    // raised.
                    if (intent.GetBooleanExtra(UsbManager.ExtraPermissionGranted, false))
                    {
                        if (device != null)
                        {
                            if (OnPermissionGranted != null)
                            {
                                OnPermissionGranted(device);
                            }
                        }
                    }
                }
            }

            // This is a separate if, not an else-if, but an action can equal only one constant, so
            // at most one branch runs.
            if (UsbDiscovererImplementation.ACTION_USB_DEVICE_DETACHED.Equals(action))
            {
                UsbDevice device = (UsbDevice)intent.GetParcelableExtra(UsbManager.ExtraDevice);
                if (device != null)
                {
                    if (OnUsbDetached != null)
                    {
                        OnUsbDetached(device);
                    }
                }
            }
        }
    }
}
