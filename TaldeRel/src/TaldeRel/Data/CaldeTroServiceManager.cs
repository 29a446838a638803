/*
 * Wraps one IRestService and forwards each request to it unchanged. Callers ask this class for
 * remote data or uploads, and it hands back the service's own Task, so awaiting, result values and
 * failures all come from the service. The only shared state is the service reference set in the
 * constructor, and this class imposes no order between calls. GetDatabaseInfo is the one member
 * that does not return a Task; it blocks until its result arrives.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldeRel.Data.Models;
using TaldeRel.Models;
using CyreTo.Data.Models;

namespace TaldeRel.Data
{
    public class CaldeTroServiceManager
    {
        /// <summary>
        /// Set once by the constructor and used by every method. The constructor does not check it,
        /// so a null service makes each later call throw NullReferenceException.
        /// </summary>
        IRestService restService;
        public CaldeTroServiceManager(IRestService service)
        {
            restService = service;
        }



        /// <summary>
        /// None of these methods is marked async, so each returns the service's Task directly
        /// without awaiting it. An exception the service throws before producing its Task reaches
        /// the caller at the call itself, not when the Task is awaited.
        /// </summary>
        public Task<List<ACCOUNTS>> GetAccountsAsync()
        {
            return restService.GetAccounts();
        }

        public Task<List<ACC_TRANS>> GetAccTransAsync()
        {
            return restService.GetAccTrans();
        }

        /// <summary>
        /// Runs the service call through Task.Run and reads Result, so the calling thread waits
        /// until the list is ready. A failure surfaces as an AggregateException wrapping the
        /// service's exception, not as the exception itself. The fully qualified return type pins
        /// the TaldeRel.Data.Models class regardless of same-named types in the other imported
        /// namespaces.
        /// </summary>
        internal List<TaldeRel.Data.Models.DatabaseInfo> GetDatabaseInfo(string IMEI)
        {
            return Task.Run(() => restService.GetDatabaseInfo(IMEI)).Result;
        }

        public Task<RegisteredPhones> ValidIMEI(string Id)
        {
            return restService.ValidIMEI(Id);
        }

        /// <summary>
        /// This parameterless overload returns the whole list. The four-argument overload below
        /// passes credentials and ids and gets back a single UserInfo.
        /// </summary>
        public Task<List<TaldeRel.Data.Models.UserInfo>> GetUserInfo()
        {
            return restService.GetUserInfo();
        }

        public Task<CompanyInfo> GetCompanyInfo(string companyCode)
        {
            return restService.GetCompanyInfo(companyCode);
        }

        internal Task<TaldeRel.Data.Models.UserInfo> GetUserInfo(string userName, string password, Guid companyId, Guid FileNo)
        {
            return restService.GetUserInfo(userName, password, companyId, FileNo);
        }

        /// <summary>
        /// Each upload reports success as the bool the service returns. This class adds no retry or
        /// check of its own.
        /// </summary>
        internal Task<bool> UploadOrder(TaldeRel.Data.Models.ORDER_HEADER order)
        {
            return restService.UploadOrder(order);
        }

        internal Task<RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes> GetDatabasePhone()
        {
            return restService.GetDatabasePhone();
        }

        internal Task updateSettings()
        {
            return restService.updateSettings();
        }

        internal Task<bool> UploadNote(TaldeRel.Data.Models.NOTES_HEADER note)
        {
            return restService.UploadNote(note);
        }

        internal Task<bool> UploadOrderDetail(TaldeRel.Data.Models.ORDER_DETAILS detail)
        {
            return restService.UploadOrderDetail(detail);
        }

        /// <summary>
        /// isNewItem defaults to false and is passed through as given, so the service alone decides
        /// what the flag changes.
        /// </summary>
        public Task SavePaymentAsync(TaldeRel.Data.Models.PAYMENTS item, bool isNewItem = false)
        {
            return restService.SavePaymentAsync(item, isNewItem);
        }

        internal Task<bool> ValidateUser(Guid userOid, Guid fileOid)
        {
            return restService.ValidateUser(userOid, fileOid);
        }

        public Task<bool> SendPhoneRequest(TaldeRel.Data.Models.RegisteredPhones phone)
        {
            return restService.SendPhoneRequest(phone);
        }

        internal Task<List<LOOKUPS>> GetLookups()
        {
            return restService.GetLookups();
        }

        internal Task<List<ACTIVITIES>> GetActivities()
        {
            return restService.GetActivities();
        }

        internal Task<List<ITEM>> GetItems()
        {
           return restService.GetItems();
        }

        internal Task<List<ITEM_BARCODES>> GetItemsBarcode()
        {
            return restService.GetItemsBarcode();
        }

        internal Task<List<Counters>> GetCounters()
        {
            return restService.GetCounters();
        }

        internal Task<List<CHEQUES>> GetCheques()
        {
            return restService.GetCheques();
        }

        internal Task<List<NOTES_HEADER>> getNotesHeader()
        {
            return restService.getNotesHeader();
        }

        internal Task<List<NOTES_DETAIL>> getNotesDetail()
        {
            return restService.getNotesDetail();
        }

        internal Task<List<ORDER_HEADER>> getOrderHeader()
        {
            return restService.getOrderHeader();
        }

        internal Task<List<ORDER_DETAILS>> getOrderDetails()
        {
            return restService.getOrderDetails();
        }

        internal Task<bool> UploadNoteDetail(NOTES_DETAIL detail)
        {
            return restService.UploadNoteDetail(detail);
        }

        internal Task<List<ROUTE_TRACKING_D>> GetRouteD()
        {
            return restService.GetRouteD();
        }

        internal Task<List<ROUTE_TRACKING_H>> GetRouteH()
        {
            return restService.GetRouteH();
        }

        internal Task<bool> UploadRouteDetail(ROUTE_TRACKING_D detail)
        {
            return restService.UploadRouteDetail(detail);
        }

        internal Task<bool> UploadVoucherD(INVENTORY_VOUCHER_D ivoucherd)
        {
            return restService.UploadVoucherD(ivoucherd);
        }

        internal Task<bool> UploadVoucherH(INVENTORY_VOUCHER_H ivoucher)
        {
            return restService.UploadVoucherH(ivoucher);
        }

        internal Task<bool> InsertExceptionLog(ExceptionLog log)
        {
            return restService.InsertExceptionLog(log);
        }

        internal Task<bool> deleteNotesDetail(NOTES_DETAIL detail)
        {
            return restService.deleteNotesDetail(detail);
        }

        internal Task<bool> deleteNotesHeader(NOTES_HEADER note)
        {
            return restService.deleteNotesHeader(note);
        }

        internal Task<bool> deleteOrderDetail(ORDER_DETAILS d)
        {
            return restService.deleteOrderDetail(d);
        }

        internal Task<bool> deleteOrderHeader(ORDER_HEADER order)
        {
            return restService.deleteOrderHeader(order);
        }

        internal Task<List<PRICE_LIST_ITEMS>> GetPriceList()
        {
            return restService.GetPriceList();
        }

        internal Task<List<PRICE_LIST_HEADER>> GetPriceListHeader()
        {
            return restService.GetPriceListHeader();
        }

        /// <summary>
        /// The wrapper names drop the Async suffix used by the service methods they call, here and
        /// in the next two methods.
        /// </summary>
        internal Task<List<BILL_VIEW_WITH_DISCOUNT>> GetBillViewWithDiscount()
        {
            return restService.GetBillViewWithDiscountAsync();
        }

        internal Task<List<STORE_EXP_DATE>> GetStoreExpDate()
        {
            return restService.GetStoreExpDateAsync();
        }

        internal Task<bool> UploadTrackLocation(TRACK_LOCATION detail)
        {
            return restService.UploadTrackLocationAsync(detail);
        }
    }
}
