using System.Collections;
using System.Linq;
using Android.App;
using Android.OS;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;

namespace CyreTo
{
    /// <summary>
    /// The orders of the open company file, those marked deleted left out.
    /// </summary>
    [Activity(Label = "الطلبيات")]
    public class OrderHeaderListActivity : GridBaseActivity
    {
        DBRepository dbr;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.DeepPurple(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (!createListScreen(Resource.Layout.ArchiveList, "الطلبيات"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("ORDER_NO", "رقم الطلبية"));
            dataGrid.Columns.Add(createGridTextColumn("ORDER_DATE", "التاريخ", "d"));
            dataGrid.Columns.Add(createGridTextColumn("CUST_NAME", "العميل"));
            dataGrid.Columns.Add(createGridTextColumn("REMARKS", "ملاحظات"));
            dataGrid.ItemsSource = Rows("");
        }

        protected override IEnumerable Rows(string search)
        {
            return dbr.getOrderHeader().Where(o => !o.deleteFlag && Matches(search, o.ORDER_NO, o.CUST_NO, o.CUST_NAME, o.REMARKS)).ToList();
        }
    }
}
