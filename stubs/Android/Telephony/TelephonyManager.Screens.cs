// Stand-in for Android.Telephony.TelephonyManager: the phone's identity, DEVICE_IMEI on the host.
using System;

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
        public const string DefaultImei = "358240051111110";

        public string DeviceId
        {
            get
            {
                string imei = Environment.GetEnvironmentVariable("DEVICE_IMEI");
                return string.IsNullOrEmpty(imei) ? DefaultImei : imei;
            }
        }
    }
}
