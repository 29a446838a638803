// Stand-in for Android.Content.Context's system services and broadcasts: receivers are process-wide.
using System.Collections.Generic;
using System.Linq;
using Android.Hardware.Usb;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string UsbService = "usb";

        /// <summary>
        /// Registrations are shared by every context in the process here, while Android keeps them
        /// per context.
        /// </summary>
        private static readonly List<KeyValuePair<BroadcastReceiver, IntentFilter>> receivers = new List<KeyValuePair<BroadcastReceiver, IntentFilter>>();

        public virtual Context ApplicationContext => this;

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            Java.Lang.Object service = null;
            GetOtherSystemService(name, ref service);
            return name == UsbService ? new UsbManager() : service;
        }

        partial void GetOtherSystemService(string name, ref Java.Lang.Object service);

        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (receivers)
            {
                receivers.Add(new KeyValuePair<BroadcastReceiver, IntentFilter>(receiver, filter));
            }
            // Always null here; Android returns the current sticky broadcast that matches the
            // filter, if there is one.
            return null;
        }

        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (receivers)
            {
                receivers.RemoveAll(r => r.Key == receiver);
            }
        }

        public void SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> matching;
            lock (receivers)
            {
                matching = receivers.Where(r => r.Value.HasAction(intent.Action)).Select(r => r.Key).ToList();
            }
            foreach (BroadcastReceiver receiver in matching)
            {
                // Receivers run at once, on the caller's thread, whereas Android delivers
                // broadcasts later, on the main thread.
                receiver.OnReceive(this, intent);
            }
        }
    }
}
