/*
 * Sends and receives JSON over HTTP to a server whose base address comes from the TALDEREL_SERVER
 * environment variable, or a loopback default when that is unset. Downloads go through Get, which
 * treats 404 as no data and throws on other failures. GetTable builds the tables/{type name} path
 * and adds the current file number taken from preferences. Uploads, updates and deletes go through
 * Send, which reports success as a bool instead of throwing on a bad status. Calls for a single
 * phone read its IMEI from the CurrentPhone preference, so login must store that and currentFileNo
 * before these calls are made.
 */
using Android.App;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using TaldeRel.Data.Models;
using TaldeRel.Models;
using CyreTo.Data.Models;

namespace TaldeRel.Data
{
    /// <summary>
    /// JSON over HTTP to the company's server, whose address is the TALDEREL_SERVER environment
    /// variable or else this machine. Table lists and the phone's serials are those of the company
    /// file and phone kept in preferences at login.
    /// </summary>
    public class RestService : IRestService
    {
        const string DefaultServer = "http://127.0.0.1:5080/";
        HttpClient client;

        public RestService()
        {
            var server = Environment.GetEnvironmentVariable("TALDEREL_SERVER");
            if (string.IsNullOrEmpty(server))
                server = DefaultServer;
            // The trailing slash matters because relative paths are resolved against the base
            // address: without it, a base ending in /api joined with tables/ITEM would drop api.
            client = new HttpClient { BaseAddress = new Uri(server.EndsWith("/") ? server : server + "/") };
        }

        static string Esc(object value)
        {
            // Escapes a value for a path segment or query string, so a space becomes %20. Null
            // becomes an empty string, which keeps the URL well formed.
            return Uri.EscapeDataString(value?.ToString() ?? "");
        }

        static string FileNo
        {
            // Read on every call, so a change of company file takes effect on the next request;
            // the value is empty when nothing is stored.
            get { return Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString("currentFileNo", ""); }
        }

        static string PhoneImei
        {
            get
            {
                var json = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString("CurrentPhone", "");
                // The stored phone is JSON; the null-conditional gives a null IMEI when
                // deserialization yields null.
                return JsonConvert.DeserializeObject<RegisteredPhones>(json)?.IMEI;
            }
        }

        /// <summary>
        /// Not found reads as null; any other failure throws.
        /// </summary>
        async Task<T> Get<T>(string path)
        {
            using (var response = await client.GetAsync(path))
            {
                // A 404 returns default(T), which is null for the list and object types used here,
                // so callers must handle null.
                if (response.StatusCode == HttpStatusCode.NotFound)
                    return default(T);
                // Any other non-success status throws HttpRequestException.
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
            }
        }

        Task<List<T>> GetTable<T>()
        {
            // The path segment is the type name, so ITEM gives tables/ITEM?file= followed by the
            // escaped file number.
            return Get<List<T>>("tables/" + typeof(T).Name + "?file=" + Esc(FileNo));
        }

        static StringContent Json(object body)
        {
            return new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
        }

        async Task<bool> Send(HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
                request.Content = Json(body);
            // Unlike Get, a failing status comes back as false rather than being thrown; network
            // errors still throw.
            using (var response = await client.SendAsync(request))
                return response.IsSuccessStatusCode;
        }

        Task<bool> Upload<T>(T row)
        {
            // Uploads post to the same tables/{type name} path that downloads read. typeof(T) is
            // the static type, so the declared type of the argument picks the path.
            return Send(HttpMethod.Post, "tables/" + typeof(T).Name, row);
        }

        Task<bool> Delete<T>(Guid oid)
        {
            // The row is addressed by its Oid, which a Guid formats with hyphens by default.
            return Send(HttpMethod.Delete, "tables/" + typeof(T).Name + "/" + oid, null);
        }

        public Task<List<ACCOUNTS>> GetAccounts() { return GetTable<ACCOUNTS>(); }
        public Task<List<ACC_TRANS>> GetAccTrans() { return GetTable<ACC_TRANS>(); }
        public Task<List<LOOKUPS>> GetLookups() { return GetTable<LOOKUPS>(); }
        public Task<List<ACTIVITIES>> GetActivities() { return GetTable<ACTIVITIES>(); }
        public Task<List<ITEM>> GetItems() { return GetTable<ITEM>(); }
        public Task<List<ITEM_BARCODES>> GetItemsBarcode() { return GetTable<ITEM_BARCODES>(); }
        public Task<List<Counters>> GetCounters() { return GetTable<Counters>(); }
        public Task<List<CHEQUES>> GetCheques() { return GetTable<CHEQUES>(); }
        public Task<List<NOTES_HEADER>> getNotesHeader() { return GetTable<NOTES_HEADER>(); }
        public Task<List<NOTES_DETAIL>> getNotesDetail() { return GetTable<NOTES_DETAIL>(); }
        public Task<List<ORDER_HEADER>> getOrderHeader() { return GetTable<ORDER_HEADER>(); }
        public Task<List<ORDER_DETAILS>> getOrderDetails() { return GetTable<ORDER_DETAILS>(); }
        public Task<List<ROUTE_TRACKING_D>> GetRouteD() { return GetTable<ROUTE_TRACKING_D>(); }
        public Task<List<ROUTE_TRACKING_H>> GetRouteH() { return GetTable<ROUTE_TRACKING_H>(); }
        public Task<List<PRICE_LIST_ITEMS>> GetPriceList() { return GetTable<PRICE_LIST_ITEMS>(); }
        public Task<List<PRICE_LIST_HEADER>> GetPriceListHeader() { return GetTable<PRICE_LIST_HEADER>(); }
        public Task<List<BILL_VIEW_WITH_DISCOUNT>> GetBillViewWithDiscountAsync() { return GetTable<BILL_VIEW_WITH_DISCOUNT>(); }
        public Task<List<STORE_EXP_DATE>> GetStoreExpDateAsync() { return GetTable<STORE_EXP_DATE>(); }

        public Task<List<UserInfo>> GetUserInfo()
        {
            return Get<List<UserInfo>>("users?file=" + Esc(FileNo));
        }

        public Task<RegisteredPhones> ValidIMEI(string Id)
        {
            return Get<RegisteredPhones>("phones/" + Esc(Id));
        }

        public async Task<List<DatabaseInfo>> GetDatabaseInfo(string IMEI)
        {
            // A 404 here yields an empty list instead of null, unlike the other getters.
            return await Get<List<DatabaseInfo>>("phones/" + Esc(IMEI) + "/files") ?? new List<DatabaseInfo>();
        }

        public Task<CompanyInfo> GetCompanyInfo(string companyCode)
        {
            return Get<CompanyInfo>("companies/" + Esc(companyCode));
        }

        public Task<bool> SendPhoneRequest(RegisteredPhones phone)
        {
            return Send(HttpMethod.Post, "phones", phone);
        }

        public async Task<UserInfo> GetUserInfo(string userName, string password, Guid companyId, Guid fileNo)
        {
            // The anonymous type's property names become the JSON keys of the login body.
            var login = new { UserName = userName, Password = password, CompanyInfo = companyId, FileNo = fileNo };
            using (var response = await client.PostAsync("login", Json(login)))
            {
                // Unknown credentials come back as 404 and read as null, the same rule Get uses.
                if (response.StatusCode == HttpStatusCode.NotFound)
                    return null;
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<UserInfo>(await response.Content.ReadAsStringAsync());
            }
        }

        /// <summary>
        /// True when the user is active in the company file.
        /// </summary>
        public Task<bool> ValidateUser(Guid userOid, Guid fileOid)
        {
            // Sent as a GET through Send, so no body is read; a 404 or any other failing status
            // gives false.
            return Send(HttpMethod.Get, "users/" + userOid + "/files/" + fileOid, null);
        }

        public Task<RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes> GetDatabasePhone()
        {
            // Uses the stored phone and file rather than parameters. When the stored phone has no
            // IMEI, that path segment is empty.
            return Get<RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes>("phones/" + Esc(PhoneImei) + "/files/" + Esc(FileNo));
        }

        /// <summary>
        /// Hands the local document serials to the server, which keeps them for this phone and file.
        /// </summary>
        public Task<bool> updateSettings()
        {
            // Reads the local Setting row through a new repository; only the three serial counters
            // are sent.
            var setting = new DBRepository().getSetting();
            var serials = new { setting.SerialNote, setting.SerialOrder, setting.SerialInventoryVoucher };
            return Send(HttpMethod.Put, "phones/" + Esc(PhoneImei) + "/files/" + Esc(FileNo), serials);
        }

        public async Task SavePaymentAsync(PAYMENTS item, bool isNewItem)
        {
            // New payments are posted and existing ones are put to their Oid path. Either way a
            // false result becomes an exception, unlike the other uploads, which return the bool.
            var saved = isNewItem ? await Upload(item) : await Send(HttpMethod.Put, "tables/PAYMENTS/" + item.Oid, item);
            if (!saved)
                throw new HttpRequestException("The server refused the payment " + item.Oid);
        }

        public Task<bool> UploadNote(NOTES_HEADER note) { return Upload(note); }
        public Task<bool> UploadNoteDetail(NOTES_DETAIL detail) { return Upload(detail); }
        public Task<bool> UploadOrder(ORDER_HEADER order) { return Upload(order); }
        public Task<bool> UploadOrderDetail(ORDER_DETAILS detail) { return Upload(detail); }
        public Task<bool> UploadRouteDetail(ROUTE_TRACKING_D detail) { return Upload(detail); }
        public Task<bool> UploadVoucherH(INVENTORY_VOUCHER_H ivoucher) { return Upload(ivoucher); }
        public Task<bool> UploadVoucherD(INVENTORY_VOUCHER_D ivoucherd) { return Upload(ivoucherd); }
        public Task<bool> UploadTrackLocationAsync(TRACK_LOCATION detail) { return Upload(detail); }
        public Task<bool> InsertExceptionLog(ExceptionLog exceptionLog) { return Upload(exceptionLog); }

        public Task<bool> deleteNotesDetail(NOTES_DETAIL detail) { return Delete<NOTES_DETAIL>(detail.Oid); }
        public Task<bool> deleteOrderDetail(ORDER_DETAILS d) { return Delete<ORDER_DETAILS>(d.Oid); }
        public Task<bool> deleteNotesHeader(NOTES_HEADER note) { return Delete<NOTES_HEADER>(note.Oid); }
        public Task<bool> deleteOrderHeader(ORDER_HEADER order) { return Delete<ORDER_HEADER>(order.Oid); }
    }
}
