using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Preferences;
using CyreTo.Data.Models;
using TaldeRel.Data;
using TaldeRel.Data.Models;
using TaldeRel.Models;

namespace CyreTo
{
    /// <summary>
    /// Brings the open company file up to date with the server: the phone's own documents go up
    /// first, then every table is downloaded into the local store, the document serials continue
    /// from the server's, and the sync times are stamped.
    /// </summary>
    public class DataSync
    {
        CaldeTroServiceManager manager;

        public DataSync(CaldeTroServiceManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Waits for a server call off the calling thread and rethrows its own exception.
        /// </summary>
        public static T Wait<T>(Func<Task<T>> call)
        {
            return Task.Run(call).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Throws when the server fails or refuses an upload; the tables are then left as they were,
        /// so no local document is replaced before the server has it.
        /// </summary>
        public void Sync()
        {
            DBRepository dbr = new DBRepository();
            ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            Upload(dbr, prefs.GetLong("DeviceNo", 0));
            Download(dbr);
            var phoneSerials = Wait(() => manager.GetDatabasePhone());
            Setting setting = dbr.getSetting();
            if (phoneSerials != null)
            {
                setting.SerialNote = Math.Max(setting.SerialNote, phoneSerials.SerialNote);
                setting.SerialOrder = Math.Max(setting.SerialOrder, phoneSerials.SerialOrder);
                setting.SerialInventoryVoucher = Math.Max(setting.SerialInventoryVoucher, phoneSerials.SerialInventoryVoucher);
            }
            setting.accountsLastUpload = setting.accountsLastSync = setting.itemsLastSync = DateTime.Now;
            dbr.InsertUpdate(setting);
            Task.Run(() => manager.updateSettings()).GetAwaiter().GetResult();
        }

        void Upload(DBRepository dbr, long deviceNo)
        {
            List<ORDER_DETAILS> serverLines = Wait(() => manager.getOrderDetails()) ?? new List<ORDER_DETAILS>();
            foreach (ORDER_HEADER order in dbr.getOrderHeader().Where(o => o.DeviceNo == deviceNo))
            {
                List<ORDER_DETAILS> details = dbr.GetOrderDetails(order) ?? new List<ORDER_DETAILS>();
                if (order.deleteFlag)
                {
                    details.ForEach(d => Wait(() => manager.deleteOrderDetail(d)));
                    Wait(() => manager.deleteOrderHeader(order));
                    continue;
                }
                Sent(Wait(() => manager.UploadOrder(order)));
                details.ForEach(d => Sent(Wait(() => manager.UploadOrderDetail(d))));
                // A line deleted on the phone is deleted on the server too, or the download would
                // bring it back.
                serverLines.Where(s => s.ORDER_NO == order.ORDER_NO && s.ORDER_TYPE == order.ORDER_TYPE && !details.Any(d => d.Oid == s.Oid)).ToList()
                    .ForEach(s => Wait(() => manager.deleteOrderDetail(s)));
            }
            foreach (NOTES_HEADER note in dbr.getNotesHeader().Where(n => n.DeviceNo == deviceNo))
            {
                List<NOTES_DETAIL> details = dbr.GetNotesDetails(note);
                if (note.deleteFlag)
                {
                    details.ForEach(d => Wait(() => manager.deleteNotesDetail(d)));
                    Wait(() => manager.deleteNotesHeader(note));
                    continue;
                }
                Sent(Wait(() => manager.UploadNote(note)));
                details.ForEach(d => Sent(Wait(() => manager.UploadNoteDetail(d))));
            }
            foreach (INVENTORY_VOUCHER_H voucher in (dbr.getVoucher() ?? new List<INVENTORY_VOUCHER_H>()).Where(v => !v.deleteFlag))
            {
                Sent(Wait(() => manager.UploadVoucherH(voucher)));
                (dbr.GetVoucherDetails(voucher) ?? new List<INVENTORY_VOUCHER_D>()).ForEach(d => Sent(Wait(() => manager.UploadVoucherD(d))));
            }
            dbr.GetRouteD().ForEach(d => Sent(Wait(() => manager.UploadRouteDetail(d))));
            // Check-ins are kept only until the server has them.
            foreach (TRACK_LOCATION location in dbr.GetData<TRACK_LOCATION>().Cast<TRACK_LOCATION>())
            {
                Sent(Wait(() => manager.UploadTrackLocation(location)));
                dbr.Delete(location);
            }
        }

        static void Sent(bool accepted)
        {
            if (!accepted)
                throw new InvalidOperationException("رفض الخادم رفع المستند");
        }

        void Download(DBRepository dbr)
        {
            dbr.SyncData(Wait(() => manager.GetAccountsAsync()));
            dbr.SyncData(Wait(() => manager.GetAccTransAsync()));
            dbr.SyncData(Wait(() => manager.GetLookups()));
            dbr.SyncData(Wait(() => manager.GetActivities()));
            dbr.SyncData(Wait(() => manager.GetItems()));
            dbr.SyncData(Wait(() => manager.GetItemsBarcode()));
            dbr.SyncData(Wait(() => manager.GetCounters()));
            dbr.SyncData(Wait(() => manager.GetCheques()));
            dbr.SyncData(Wait(() => manager.getNotesHeader()));
            dbr.SyncData(Wait(() => manager.getNotesDetail()));
            dbr.SyncData(Wait(() => manager.getOrderHeader()));
            dbr.SyncData(Wait(() => manager.getOrderDetails()));
            dbr.SyncData(Wait(() => manager.GetRouteH()));
            dbr.SyncData(Wait(() => manager.GetRouteD()));
            dbr.SyncData(Wait(() => manager.GetPriceListHeader()));
            dbr.SyncData(Wait(() => manager.GetPriceList()));
            dbr.SyncData(Wait(() => manager.GetBillViewWithDiscount()));
            dbr.SyncData(Wait(() => manager.GetStoreExpDate()));
        }
    }
}
