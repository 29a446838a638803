/*
 * Fills the shared grid screen with accounts of one kind. OnCreate reads the kind, builds the
 * screen through createListScreen and adds four columns, and Rows supplies the accounts from
 * DBRepository. OnRowTapped passes the chosen account to AccTransListActivity.
 */
using System.Collections;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Models;

namespace CyreTo
{
    /// <summary>
    /// The accounts of one kind ("Kind" extra: 2 customers, 1 employees); a tapped account opens
    /// its statement.
    /// </summary>
    [Activity(Label = "الحسابات")]
    public class AccountActivity : GridBaseActivity
    {
        public const int CustomersKind = 2;
        public const int EmployeesKind = 1;
        DBRepository dbr;
        int kind;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.Green(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // A missing "Kind" extra means customers.
            kind = Intent.GetIntExtra("Kind", CustomersKind);
            // When the grid screen can't be built, OnCreate stops before dbr and the columns are
            // set up.
            if (!createListScreen(Resource.Layout.Accounts, kind == EmployeesKind ? "كشف حساب الموظفين" : "كشف حساب العملاء"))
                return;
            dbr = new DBRepository();
            dataGrid.Columns.Add(createGridTextColumn("ID", "الرقم"));
            dataGrid.Columns.Add(createGridTextColumn("NAME", "الاسم"));
            // "n2" shows the balance with two decimals.
            dataGrid.Columns.Add(createGridTextColumn("BALANCE", "الرصيد", "n2"));
            dataGrid.Columns.Add(createGridTextColumn("CURRENCYString", "العملة"));
        }

        protected override IEnumerable Rows()
        {
            // A null result becomes an empty list, so the grid gets an empty source rather than
            // null.
            return dbr.GetAccounts(kind) ?? new List<ACCOUNTS>();
        }

        protected override void OnRowTapped(object row)
        {
            ACCOUNTS account = (ACCOUNTS)row;
            Intent intent = new Intent(this, typeof(AccTransListActivity));
            intent.PutExtra("accountID", account.ID);
            // Null fields are filled in before sending: balance becomes 0, kind comes from this
            // screen, and the currency name is looked up from the currency code, using code 0 when
            // that is null too.
            intent.PutExtra("accountBalance", account.BALANCE ?? 0);
            intent.PutExtra("accountNAME", account.NAME);
            intent.PutExtra("accountKIND", account.KIND ?? kind);
            intent.PutExtra("accountCurrency", account.CURRENCYString ?? dbr.getCurrency(account.CURRENCY ?? 0));
            StartActivity(intent);
        }
    }
}
