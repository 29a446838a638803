// Stand-in for Android.Bluetooth.BluetoothAdapter: the device's Bluetooth radio.
namespace Android.Bluetooth
{
    public sealed partial class BluetoothAdapter : Java.Lang.Object
    {
        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();
    }
}
