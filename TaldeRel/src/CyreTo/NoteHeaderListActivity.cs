/*
 * Shows receipt notes in the shared grid. OnCreate adds six columns, and Rows reads all note
 * headers, drops those with deleteFlag set and fills each CurrencyString from its currency code
 * before returning the list.
 */
using System.Collections;
using System.Linq;
using Android.App;
using Android.OS;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// The receipt notes of the open company file, those marked deleted left out, each with the
    /// name of its currency.
    /// </summary>
    [Activity(Label = "سندات القبض")]
    public class NoteHeaderListActivity : GridBaseActivity
    {
        DBRepository dbr;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.Purple(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Uses the archive list layout; if the screen can't be built, no repository or columns
            // are set up.
            if (!createListScreen(Resource.Layout.ArchiveList, "سندات القبض"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("NOTE_NO", "رقم السند"));
            dataGrid.Columns.Add(createGridTextColumn("NOTE_DATE", "التاريخ", "d"));
            dataGrid.Columns.Add(createGridTextColumn("CUST_NAME", "العميل"));
            dataGrid.Columns.Add(createGridTextColumn("AMOUNT", "المبلغ", "n2"));
            dataGrid.Columns.Add(createGridTextColumn("CurrencyString", "العملة"));
            dataGrid.Columns.Add(createGridTextColumn("REMARK", "ملاحظات"));
        }

        protected override IEnumerable Rows()
        {
            // Deleted notes are filtered in memory after all of them are loaded.
            var notes = dbr.getNotesHeader().Where(n => !n.deleteFlag).ToList();
            foreach (NOTES_HEADER note in notes)
                note.CurrencyString = dbr.getCurrency(note.CURRENCY);
            return notes;
        }
    }
}
