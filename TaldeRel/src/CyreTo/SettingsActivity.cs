/*
 * Edits the printer address stored in the Setting row that getSetting returns. OnCreate copies it
 * into the text box. Saving reloads the row, puts the trimmed text into Printer and writes it back
 * with InsertUpdate, and the screen closes only when that succeeds.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// The printer address that the statements print to, kept in the file's Setting row.
    /// </summary>
    [Activity(Label = "الاعدادات")]
    public class SettingsActivity : AppCompatActivity
    {
        DBRepository dbr;
        EditText editPrinter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SettingsVII);
            // Registers this screen as the current activity for the CurrentActivity plugin.
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity = this;
            dbr = new DBRepository();
            editPrinter = FindViewById<EditText>(Resource.Id.editPrinter);
            editPrinter.Text = dbr.getSetting().Printer;
            FindViewById<Button>(Resource.Id.btnSave1).Click += BtnSave_Click;
        }

        void BtnSave_Click(object sender, EventArgs e)
        {
            // The row is read again instead of reusing the one from OnCreate, so every other field
            // is written back as currently stored and only Printer changes.
            Setting setting = dbr.getSetting();
            setting.Printer = editPrinter.Text.Trim();
            // On failure the screen stays open with the typed text, so the user can save again.
            if (dbr.InsertUpdate(setting))
            {
                Toast.MakeText(this, "تم حفظ الاعدادات", ToastLength.Short).Show();
                Finish();
            }
            else
                Toast.MakeText(this, "تعذر حفظ الاعدادات", ToastLength.Long).Show();
        }
    }
}
