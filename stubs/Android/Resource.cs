// Stand-in for Android.Resource: the platform's own resource ids.
namespace Android
{
    public partial class Resource
    {
        public partial class Id
        {
            public const int Home = 0x0102002c;
        }

        public partial class Style
        {
            public const int ThemeHoloLight = 0x0103006e;
        }
    }
}
