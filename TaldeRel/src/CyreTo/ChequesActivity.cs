/*
 * Lists cheques of one kind in the shared grid screen: OnCreate picks the title from the kind and
 * adds five columns, and Rows filters DBRepository's cheques by that kind.
 */
using System.Collections;
using System.Linq;
using Android.App;
using Android.OS;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;

namespace CyreTo
{
    /// <summary>
    /// The cheques of one kind ("Kind" extra: 1 outgoing, 2 incoming).
    /// </summary>
    [Activity(Label = "الشيكات")]
    public class ChequesActivity : GridBaseActivity
    {
        DBRepository dbr;
        int kind;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.Indego(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A missing "Kind" extra defaults to 2, which gets the incoming title.
            kind = Intent.GetIntExtra("Kind", 2);
            // Any kind other than 1 gets the incoming title, but the rows still match the exact
            // kind: kind 3 would show only cheques of kind 3 under that title.
            if (!createListScreen(Resource.Layout.Cheques, kind == 1 ? "الشيكات الصادرة" : "الشيكات الواردة"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("CHEQUE_NO", "رقم الشيك"));
            dataGrid.Columns.Add(createGridTextColumn("CHEQUE_DATE", "تاريخ الاستحقاق", "d"));
            dataGrid.Columns.Add(createGridTextColumn("CUST_NAME", "الاسم"));
            dataGrid.Columns.Add(createGridTextColumn("BANK_NAME", "البنك"));
            dataGrid.Columns.Add(createGridTextColumn("AMOUNT", "المبلغ", "n2"));
        }

        protected override IEnumerable Rows()
        {
            // All cheques are loaded and then filtered in memory, and ToList gives the grid a
            // fixed list.
            return dbr.getCHEQUES().Where(c => c.KIND == kind).ToList();
        }
    }
}
