// Stand-in for Plugin.Geolocator: the device's position, read from the fix the device host sets on Android.Locations.LocationManager; with no fix by the timeout the request is cancelled.
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Locations;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
    }

    public interface IGeolocator
    {
        Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false);
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        private static readonly IGeolocator current = new GeolocatorImplementation();

        public static IGeolocator Current
        {
            get { return current; }
        }
    }

    public class GeolocatorImplementation : IGeolocator
    {
        /// <summary>
        /// includeHeading is ignored and Position carries only latitude and longitude in this stub;
        /// the plugin's Position also has altitude, accuracy, speed, heading and a timestamp.
        /// </summary>
        public async Task<Position> GetPositionAsync(TimeSpan? timeout = null, CancellationToken? token = null, bool includeHeading = false)
        {
            token?.ThrowIfCancellationRequested();
            TaskCompletionSource<Location> fix = new TaskCompletionSource<Location>(TaskCreationOptions.RunContinuationsAsynchronously);
            EventHandler changed = (sender, e) =>
            {
                Location location = LocationManager.HostLocation;
                if (location != null)
                {
                    fix.TrySetResult(location);
                }
            };
            LocationManager.HostLocationChanged += changed;
            try
            {
                changed(null, EventArgs.Empty);
                if (!fix.Task.IsCompleted && await Task.WhenAny(fix.Task, Task.Delay(timeout ?? Timeout.InfiniteTimeSpan, token ?? CancellationToken.None)) != fix.Task)
                {
                    token?.ThrowIfCancellationRequested();
                    throw new TaskCanceledException();
                }
                Location found = fix.Task.Result;
                return new Position(found.Latitude, found.Longitude);
            }
            finally
            {
                LocationManager.HostLocationChanged -= changed;
            }
        }
    }
}
