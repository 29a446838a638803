// Stand-in for Android.Resource's layout ids.
namespace Android
{
    public partial class Resource
    {
        public partial class Layout
        {
            public const int SimpleSpinnerItem = 0x01090008;
        }
    }
}
