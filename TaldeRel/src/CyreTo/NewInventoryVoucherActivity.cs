using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using CyreTo.Data.Models;
using Newtonsoft.Json;
using Syncfusion.SfDataGrid;
using TaldeRel.Data;
using TaldeRel.Data.Models;

namespace CyreTo
{
    /// <summary>
    /// The lines of the inventory voucher passed as JSON in "Inventory_Voucher", or of a new one
    /// of the "kind" extra when none is passed, with quantity, price, expiry date and delete
    /// cells; a line is added by item code, catalogue number or barcode.
    /// </summary>
    [Activity(Label = "سند مخزون")]
    public class NewInventoryVoucherActivity : GridBaseActivity
    {
        DBRepository dbr;
        INVENTORY_VOUCHER_H voucher;
        EditText editBarcode;

        protected override DataGridStyle GridTheme
        {
            get { return new DatagridStyle.LightGreen(); }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (!createListScreen(Resource.Layout.Inventory_Voucher, ""))
                return;
            dbr = new DBRepository();
            string json = Intent.GetStringExtra("Inventory_Voucher");
            voucher = json == null ? newVoucher(Intent.GetIntExtra("kind", 1)) : JsonConvert.DeserializeObject<INVENTORY_VOUCHER_H>(json);
            if (voucher == null)
            {
                Finish();
                return;
            }
            FindViewById<TextView>(Resource.Id.txtViewActivityTitle).Text = "سند رقم " + voucher.VOUCHER_NO + " - " + voucher.VOUCHER_DATE.ToString("dd/MM/yyyy");
            dataGrid.Columns.Add(createGridTextColumn("ITEM_NO", "رقم الصنف"));
            dataGrid.Columns.Add(createGridTextColumn("ITEM_NAME", "الصنف"));
            dataGrid.Columns.Add(cellColumn("QTY", "الكمية", typeof(SampleDemo.QtyCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("UPRICE", "السعر", typeof(SampleDemo.PriceCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("EXP_DATE", "تاريخ الانتهاء", typeof(SampleDemo.DateCustomGridCell)));
            dataGrid.Columns.Add(cellColumn("", "حذف", typeof(SampleDemo.DeleteCell)));
            editBarcode = FindViewById<EditText>(Resource.Id.editBarcode);
            FindViewById<Button>(Resource.Id.btnOk).Click += BtnOk_Click;
        }

        /// <summary>
        /// Each kind numbers its vouchers with its own serial in the settings. The new voucher is
        /// put into the intent, so a recreated screen reopens it instead of numbering another.
        /// </summary>
        INVENTORY_VOUCHER_H newVoucher(int kind)
        {
            Setting setting = dbr.getSetting();
            long voucherNo = kind == 2 ? ++setting.SerialInventoryVoucherType2 : ++setting.SerialInventoryVoucher;
            dbr.InsertUpdate(setting);
            INVENTORY_VOUCHER_H created = new INVENTORY_VOUCHER_H { Oid = Guid.NewGuid(), FILE_NO = setting.FILE_NO, VOUCHER_NO = voucherNo, KIND = kind, VOUCHER_DATE = DateTime.Now };
            dbr.InsertUpdate(created);
            Intent.PutExtra("Inventory_Voucher", JsonConvert.SerializeObject(created));
            return created;
        }

        protected override System.Collections.IEnumerable Rows()
        {
            return lines();
        }

        List<INVENTORY_VOUCHER_D> lines()
        {
            return dbr.GetVoucherDetails(voucher) ?? new List<INVENTORY_VOUCHER_D>();
        }

        /// <summary>
        /// A found item becomes a new last line of quantity 1 at its sale price.
        /// </summary>
        void BtnOk_Click(object sender, EventArgs e)
        {
            string id = dbr.SearchBarcode(editBarcode.Text.Trim());
            ITEM item = string.IsNullOrEmpty(id) ? null : dbr.getItemById(id);
            if (item == null)
            {
                Toast.MakeText(this, "الصنف غير موجود", ToastLength.Short).Show();
                return;
            }
            List<INVENTORY_VOUCHER_D> current = lines();
            INVENTORY_VOUCHER_D line = new INVENTORY_VOUCHER_D
            {
                Oid = Guid.NewGuid(),
                FILE_NO = voucher.FILE_NO,
                INVENTORY_VOUCHER_H = voucher.Oid,
                DOC_SERIAL = current.Count == 0 ? 1 : current.Max(l => l.DOC_SERIAL) + 1,
                ITEM_NO = item.ID,
                ITEM_NAME = item.NAME,
                QTY = 1,
                UPRICE = (double)(item.SALE_PRICE ?? 0)
            };
            dbr.InsertUpdate(line);
            editBarcode.Text = "";
            dataGrid.ItemsSource = lines();
        }
    }
}
