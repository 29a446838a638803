/*
 * Carries the adapter position and the view of a tapped list item to click handlers.
 */
using System;
using Android.Views;


public class ClickEventArgs : EventArgs
{
    public int position { get; set; }
    public View view { get; private set; } // readonly
    public ClickEventArgs(int Position, View View)
    {
        position = Position;
        view = View;
    }
}
