// Stand-in for Android.Widget's TextView, EditText, Button, CompoundButton and CheckBox.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView : View
    {
        string text = "";

        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            text = attrs?.GetAttributeValue(ResourceFiles.AndroidNs, "text") ?? "";
            Hint = attrs?.GetAttributeValue(ResourceFiles.AndroidNs, "hint");
        }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public string Text
        {
            get { return text; }
            set
            {
                string old = text;
                text = value ?? "";
                TextChanged?.Invoke(this, new TextChangedEventArgs(text));
            }
        }

        public string Hint { get; set; }
        public float TextSize { get; set; }
        public GravityFlags Gravity { get; set; }
        public InputTypes InputType { get; set; }
        public IKeyListener KeyListener { get; set; }
        public bool ShowSoftInputOnFocus { get; set; }
        internal Color TextColor { get; private set; }

        public void SetTextColor(Color color)
        {
            TextColor = color;
        }

        /// <summary>
        /// The line count is ignored in this stub; Android's TextView fixes its height to that many
        /// lines.
        /// </summary>
        public void SetLines(int lines)
        {
        }

        /// <summary>
        /// Ignored here; Android's TextView keeps the scroller for its scrolling.
        /// </summary>
        public void SetScroller(Scroller s)
        {
        }

        internal void Enter(string typed)
        {
            DigitsKeyListener digits = KeyListener as DigitsKeyListener;
            Text = digits == null ? typed : digits.Accept(typed);
        }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
            Focusable = true;
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Focusable = true;
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
            Focusable = true;
        }

        public Button(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Focusable = true;
        }
    }

    public partial class CompoundButton : Button
    {
        bool isChecked;

        public CompoundButton(Context context) : base(context)
        {
        }

        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public override bool PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
            // Always reports the click as handled in this stub; Android's CompoundButton returns
            // what the base click returns, which is false when no click listener ran.
            return true;
        }

        public partial class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; private set; }
        }
    }

    public partial class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }
}
