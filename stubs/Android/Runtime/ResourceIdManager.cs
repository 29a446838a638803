// Stand-in for Android.Runtime.ResourceIdManager: the app's resource ids are final here, so there is nothing to update.
namespace Android.Runtime
{
    public static partial class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
