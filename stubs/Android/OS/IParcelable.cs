// Stand-in for Android.OS.IParcelable: an object that an Intent can carry as an extra.
namespace Android.OS
{
    public interface IParcelable
    {
    }
}
