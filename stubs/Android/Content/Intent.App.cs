// Stand-in for Android.Content.Intent's launch flags.
namespace Android.Content
{
    public partial class Intent
    {
        public ActivityFlags Flags { get; set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

    }
}
