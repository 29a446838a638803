// Stand-in for Android.Locations: the device's position fix, which the device host sets.
using System;

namespace Android.Locations
{
    public partial class Location : Java.Lang.Object
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public partial class LocationManager : Java.Lang.Object
    {
        static Location hostLocation;

        public static event EventHandler HostLocationChanged;

        public static Location HostLocation
        {
            get { return hostLocation; }
            set
            {
                hostLocation = value;
                HostLocationChanged?.Invoke(null, EventArgs.Empty);
            }
        }
    }
}
