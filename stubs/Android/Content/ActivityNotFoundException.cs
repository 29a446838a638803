// Stand-in for Android.Content.ActivityNotFoundException: an intent that no activity answers.
namespace Android.Content
{
    public partial class ActivityNotFoundException : System.Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }
}
