/*
 * Declares the asynchronous data contract between the app and its remote service. Get methods
 * fetch whole tables as lists. Upload, Insert and delete methods send one record each and return a
 * bool. The phone and database methods identify a device by IMEI and look up the databases and
 * users linked to it. Header and detail records, such as orders, notes and inventory vouchers, go
 * through separate methods.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TaldeRel.Models;
using System;
using TaldeRel.Data.Models;
using CyreTo.Data.Models;

namespace TaldeRel.Data
{
    public interface IRestService
    {
        Task<List<ACCOUNTS>> GetAccounts();
        Task<List<ACC_TRANS>> GetAccTrans();
        Task<RegisteredPhones> ValidIMEI(string Id);
        Task<List<UserInfo>> GetUserInfo();
        Task<CompanyInfo> GetCompanyInfo(string companyCode);
        /// <summary>
        /// Returns a plain Task, so unlike the upload methods it gives back no bool result;
        /// isNewItem is passed through to the implementation.
        /// </summary>
        Task SavePaymentAsync(PAYMENTS item, bool isNewItem);
        Task<bool> SendPhoneRequest(RegisteredPhones phone);
        Task<List<DatabaseInfo>> GetDatabaseInfo(string IMEI);
        /// <summary>
        /// Overload of the list-returning GetUserInfo. It takes credentials plus company and file
        /// ids and returns a single user.
        /// </summary>
        Task<UserInfo> GetUserInfo(string userName, string password, Guid companyId, Guid fileNo);
        Task<bool> ValidateUser(Guid userOid, Guid fileOid);
        Task<List<LOOKUPS>> GetLookups();
        Task<List<ACTIVITIES>> GetActivities();
   
        Task<bool> UploadNote(NOTES_HEADER note);

        Task<List<ITEM>> GetItems();
        Task<bool> updateSettings();
        Task<RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes> GetDatabasePhone();

        Task<bool> UploadOrder(ORDER_HEADER order);
        Task<bool> UploadOrderDetail(ORDER_DETAILS detail);
        Task<List<ITEM_BARCODES>> GetItemsBarcode();
        Task<List<Counters>> GetCounters();
        Task<List<CHEQUES>> GetCheques();
        Task<List<NOTES_HEADER>> getNotesHeader();
        Task<List<NOTES_DETAIL>> getNotesDetail();
        Task<List<ORDER_HEADER>> getOrderHeader();
        Task<List<ORDER_DETAILS>> getOrderDetails();
        Task<bool> UploadNoteDetail(NOTES_DETAIL detail);
        Task<List<ROUTE_TRACKING_D>> GetRouteD();
        Task<List<ROUTE_TRACKING_H>> GetRouteH();
        Task<bool> UploadRouteDetail(ROUTE_TRACKING_D detail);
        Task<bool> UploadVoucherD(INVENTORY_VOUCHER_D ivoucherd);
        Task<bool> UploadVoucherH(INVENTORY_VOUCHER_H ivoucher);
        Task<bool> InsertExceptionLog(ExceptionLog exceptionLog);
        /// <summary>
        /// Delete methods take the whole record rather than a key.
        /// </summary>
        Task<bool> deleteNotesDetail(NOTES_DETAIL detail);
        Task<bool> deleteOrderDetail(ORDER_DETAILS d);
        Task<bool> deleteNotesHeader(NOTES_HEADER note);
        Task<bool> deleteOrderHeader(ORDER_HEADER order);
       Task<List<PRICE_LIST_ITEMS>> GetPriceList();
        Task<List<PRICE_LIST_HEADER>> GetPriceListHeader();
        Task<List<BILL_VIEW_WITH_DISCOUNT>> GetBillViewWithDiscountAsync();

        Task<List<STORE_EXP_DATE>> GetStoreExpDateAsync();
         Task<bool> UploadTrackLocationAsync(TRACK_LOCATION detail);
    }
}
