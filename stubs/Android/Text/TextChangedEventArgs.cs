// Stand-in for Android.Text.TextChangedEventArgs and InputTypes: a text change and the kind of input a field takes.
using System;
using System.Collections.Generic;

namespace Android.Text
{
    public partial class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text)
        {
            Text = text;
        }

        public IEnumerable<char> Text { get; private set; }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        NumberFlagDecimal = 0x2000,
        TextFlagMultiLine = 0x20000,
        TextFlagImeMultiLine = 0x40000
    }
}
