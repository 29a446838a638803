/*
 * Limits typed input to digits, minus sign and decimal point by overriding the accepted characters
 * of a digits key listener, and reports the phone input class.
 */
using Java.Lang;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;

public class DecimalKeyListener : DigitsKeyListener
{
    protected override char[] GetAcceptedChars()
    {
        return acceptedCharacters;
    }
    public override Android.Text.InputTypes InputType
    {
        get { return Android.Text.InputTypes.ClassPhone; }
    }

    // add decimal point and minus character
    char[] acceptedCharacters = new char[] {
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '-', '.'
        };
}
