// Stand-in for Android.Text.Method's IKeyListener and DigitsKeyListener: a field that keeps only its accepted characters.
using System.Linq;

namespace Android.Text.Method
{
    public interface IKeyListener
    {
        InputTypes InputType { get; }
    }

    public partial class DigitsKeyListener : Java.Lang.Object, IKeyListener
    {
        public virtual InputTypes InputType => InputTypes.ClassNumber;

        protected virtual char[] GetAcceptedChars()
        {
            return "0123456789".ToCharArray();
        }

        internal string Accept(string typed)
        {
            char[] accepted = GetAcceptedChars();
            return new string(typed.Where(c => accepted.Contains(c)).ToArray());
        }
    }
}
