// Stand-in for Android.Content.Context: the app's environment on the headless host.
using System;
using Android.App;
using Android.Content.Res;
using Android.Views.InputMethods;

namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";

        public virtual Resources Resources => Resources.Instance;

        /// <summary>
        /// Taken from the lower-cased name of the app's assembly, or "app" when no app assembly is
        /// known, rather than from a manifest.
        /// </summary>
        public virtual string PackageName => ResourceTable.App?.GetName().Name.ToLowerInvariant() ?? "app";

        public virtual void StartActivity(Intent intent)
        {
            ActivityStack.Start(intent);
        }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        partial void GetOtherSystemService(string name, ref Java.Lang.Object service)
        {
            if (name == InputMethodService)
                service = InputMethodManager.Instance;
        }
    }

    public partial class ContextWrapper : Context
    {
        public Context BaseContext => Application.Context;

        public override Context ApplicationContext => Application.Context;
    }
}
