/*
 * Base for app tests on the device host. Each instance points APP_DATA_DIR at a temp folder of its
 * own, and Dispose puts APP_DATA_DIR and HOME back and deletes the folder. Start must come first,
 * since it creates the Device that Login and Tap drive. Every helper returns the screen dump for
 * text asserts.
 */
using System;
using System.IO;
using CyreTo;
using DeviceHost;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A test of the app on the device host: a fresh app data folder, the server of
    /// ServerFixture, and the environment put back afterwards.
    /// </summary>
    public abstract class DeviceTest : IClassFixture<ServerFixture>, IDisposable
    {
        protected readonly ServerFixture fx;
        /// <summary>
        /// Field initializers run before the constructor body, so the old value is captured before
        /// it is replaced.
        /// </summary>
        readonly string appData = Environment.GetEnvironmentVariable("APP_DATA_DIR");
        readonly string home = Environment.GetEnvironmentVariable("HOME");
        /// <summary>
        /// Every instance gets a new uniquely named folder, so no test sees data from another.
        /// </summary>
        readonly string dataDir = Directory.CreateTempSubdirectory("taldapp").FullName;
        protected Device device;

        protected DeviceTest(ServerFixture fx)
        {
            this.fx = fx;
            Environment.SetEnvironmentVariable("APP_DATA_DIR", dataDir);
        }

        public virtual void Dispose()
        {
            Environment.SetEnvironmentVariable("APP_DATA_DIR", appData);
            Environment.SetEnvironmentVariable("HOME", home);
            Directory.Delete(dataDir, true);
        }

        protected string Start()
        {
            // A new Device for every call lets a test start the app again on the same data folder.
            device = new Device();
            device.Start(typeof(LoginActivity));
            return device.Screen();
        }

        protected string Login(string user = "ahmad", string password = "1234")
        {
            device.Type("UserName", user);
            device.Type("Password", password);
            return Tap("LoginBtn");
        }

        protected string Tap(string view)
        {
            device.Tap(view);
            return device.Screen();
        }
    }
}
