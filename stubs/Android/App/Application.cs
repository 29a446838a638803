// Stand-in for Android.App.Application: the one process-wide application context, with the app's data folder.
using System;
using System.IO;
using Android.Content;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        static readonly Application instance = new Application();

        public static Context Context => instance;

        internal static string DataDir => Path.GetFullPath(Environment.GetEnvironmentVariable("APP_DATA_DIR") ?? "appdata");
    }
}
