/*
 * Wraps one SQLite connection to the local database file: it creates the app's tables when
 * constructed, then serves reads and writes for accounts, items, orders, notes, vouchers, routes,
 * cheques, lookups and counters. Most queries are limited to the file number that the constructor
 * reads once from the default shared preferences. The item list and search methods multiply
 * sale_price by the rate from getVatRate, while getItemById returns the stored price. Most methods
 * catch their own exceptions and return an empty list, null, false or 0 depending on the method,
 * so callers must handle both null and empty results.
 */
using Android.App;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using TaldeRel.Data.Models;
using CyreTo.Data.Models;

namespace TaldeRel.Data
{
    /// <summary>
    /// Holds no state beyond the connection and file number, so each instance reflects the
    /// preference value read when it was built.
    /// </summary>
    class DBRepository
    {
        /// <summary>
        /// Opened and prepared in the constructor; every method below uses it without reopening.
        /// </summary>
        SQLiteConnection database;
        /// <summary>
        /// Read from preferences once, in the constructor, and passed as the File_No parameter of
        /// most queries; a later change to the preference reaches only repositories created
        /// afterwards.
        /// </summary>
        string currentFileNo;
        /// <summary>
        /// Looks up the NAME of the kind 2 account with this ID in the current file.
        /// </summary>
        internal string GetAccountsKind2(string value)
        {
            return database.ExecuteScalar<string>("select NAME from Accounts where  FilE_NO = ? And Kind=2 And  ID=?", currentFileNo, value);
        }
        /// <summary>
        /// The kind is concatenated into the SQL while the id is bound; ifnull turns a NULL balance
        /// into 0.
        /// </summary>
        internal double GetAccountsBalance(string id, int kind)
        {
            return database.ExecuteScalar<double>("select ifnull(balance,0) from Accounts where  FilE_NO = ? And Kind=" + kind + " And  ID=?", currentFileNo, id);
        }

        /// <summary>
        /// Any exception during setup is caught and dropped, so construction itself never throws.
        /// </summary>
        public DBRepository()
        {
            try
            {

                database = GetConnection();
                // sqlite-net's CreateTable creates a table only if it is missing and adds columns
                // that are new in the model, so running this on every construction keeps an
                // existing database.
                database.CreateTable<TaldeRel.Models.ACCOUNTS>();
                database.CreateTable<TaldeRel.Models.ACC_TRANS>();
                database.CreateTable<TaldeRel.Data.Models.PAYMENTS>();
                database.CreateTable<TaldeRel.Data.Models.LOOKUPS>();
                database.CreateTable<TaldeRel.Data.Models.ACTIVITIES>();
                database.CreateTable<TaldeRel.Data.Models.NOTES_HEADER>();
                database.CreateTable<TaldeRel.Data.Models.Setting>();
                database.CreateTable<TaldeRel.Data.Models.ITEM>();
                database.CreateTable<TaldeRel.Data.Models.ORDER_HEADER>();
                database.CreateTable<TaldeRel.Data.Models.ORDER_DETAILS>();
                database.CreateTable<TaldeRel.Data.Models.Counters>();
                database.CreateTable<TaldeRel.Data.Models.ITEM_BARCODES>();
                database.CreateTable<CyreTo.Data.Models.CHEQUES>();
                database.CreateTable<CyreTo.Data.Models.NOTES_DETAIL>();
                database.CreateTable<CyreTo.Data.Models.ROUTE_TRACKING_D>();
                database.CreateTable<CyreTo.Data.Models.ROUTE_TRACKING_H>();
                database.CreateTable<CyreTo.Data.Models.INVENTORY_VOUCHER_D>();
                database.CreateTable<CyreTo.Data.Models.INVENTORY_VOUCHER_H>();
                database.CreateTable<CyreTo.Data.Models.PRICE_LIST_ITEMS>();
                database.CreateTable<CyreTo.Data.Models.PRICE_LIST_HEADER>();
                database.CreateTable<TaldeRel.Models.BILL_VIEW_WITH_DISCOUNT>();
                database.CreateTable<TaldeRel.Models.TRACK_LOCATION>();
                database.CreateTable<CyreTo.Data.Models.STORE_EXP_DATE>();

                // The file number must be read after the tables exist; when no value is stored,
                // the empty-string default is used.
                var preference = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Application.Context);
                currentFileNo = preference.GetString("currentFileNo", "");
            }
            catch (Exception )
            {
                // ignored
            }
        }



        /// <summary>
        /// Returns the discount view rows for one bill number and bill type in the current file;
        /// any failure gives an empty list.
        /// </summary>
        internal List<TaldeRel.Models.BILL_VIEW_WITH_DISCOUNT> getBillViewWithDiscount(decimal? bill_no, int bill_type)
        {
            try
            {
                var bills = database.Query<TaldeRel.Models.BILL_VIEW_WITH_DISCOUNT>("select * from bill_view_with_discount where bill_no = " + bill_no + " And bill_type = " + bill_type + " and FILE_NO  = ?", currentFileNo);
                return bills;
            }
            catch (Exception e)
            {
                return new List<TaldeRel.Models.BILL_VIEW_WITH_DISCOUNT>();
            }
        }
        /// <summary>
        /// A price list number of -1 means no list, so the plain item prices from getItem are used
        /// instead.
        /// </summary>
        internal List<ITEM> getItemPriceList(int pricelist)
        {
            try
            {
                if (pricelist == -1)
                {
                    return getItem();
                }
                var vatRate = getVatRate();
                // Joins items to the list's prices and rounds the taxed price to two places, e.g.
                // list price 3.33 with rate 1.16 gives 3.8628, stored as 3.86; InvariantCulture
                // keeps the rate as "1.16" rather than a locale form such as "1,16" that would
                // break the SQL.
                var items = database.Query<TaldeRel.Data.Models.ITEM>("select  CURRENCYString, item.file_no ,item.set_no , item.l_u_trans ,id , item.name,balance, round(ifnull(pl.sale_price ,0) *" + vatRate.ToString(CultureInfo.InvariantCulture) + " ,2) as sale_price ,selectedqty,selected,bonus,picture from item,PRICE_LIST_ITEMS pl where item.id = pl.item_id And pl.price_list_no = "+pricelist+ " and item.l_u_trans <> 'D' And item.File_no =?", currentFileNo).ToList();
                return items;
            }
            catch (Exception e)
            {
                return new List<ITEM>();
            }
        }

        /// <summary>
        /// Returns the price multiplier: 1.16 when counter 940 of the current file holds "1",
        /// otherwise 1, including when the row is missing or the query fails.
        /// </summary>
        private decimal getVatRate()
        {
            try
            {
                var used = database.ExecuteScalar<string>("select current_glob from counters where count_id = 940 And File_No =?", currentFileNo);
                if (used == "1")
                    return 1.16m;
                else 
                    return 1;
            }
            catch (Exception e)
            {

                return 1;
            }
        }

        /// <summary>
        /// The second constructor argument is sqlite-net's storeDateTimeAsTicks flag, so DateTime
        /// values are stored as ticks.
        /// </summary>
        private SQLiteConnection GetConnection()
        {
            var sqliteFilename = "CaldeTro.db3";
            // Resolves to the app's personal documents folder on Android, which is where the
            // database file lives.
            string documentsPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments); // Documents folder
            string libraryPath = System.IO.Path.Combine(documentsPath, sqliteFilename);
            var database = new SQLiteConnection(libraryPath, true);
            return database;
        }

        /// <summary>
        /// Returns the current file's rows of whatever table T maps to, typed as object, so callers
        /// must cast them.
        /// </summary>
        internal List<object> GetData<T>()
        {
            // The table name comes from sqlite-net's mapping of T, which honours a Table attribute
            // if the type has one.
            var mapping = new SQLite.TableMapping(typeof(T));
            var data = database.Query(mapping, "select * from " + mapping.TableName + " where File_NO =?", currentFileNo);
            return data;
        }

        /// <summary>
        /// Returns the lines of one order, matched on number and type and sorted by sort_order; a
        /// failure gives null rather than an empty list.
        /// </summary>
        internal List<ORDER_DETAILS> GetOrderDetails(ORDER_HEADER order)
        {
            try
            {
                return database.Query<ORDER_DETAILS>("select * from ORDER_DETAILS where ORDER_NO=" + order.ORDER_NO + " And ORDER_TYPE=" + order.ORDER_TYPE + " And File_NO =? order by sort_order", currentFileNo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal List<ORDER_DETAILS> GetOrderDetails()
        {
            try
            {
                return database.Query<ORDER_DETAILS>("select * from ORDER_DETAILS where File_NO =?", currentFileNo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// sqlite-net deletes by the object's primary key, so the object must be of a mapped type
        /// with its key set; any failure is reported as false.
        /// </summary>
        internal bool Delete(object order)
        {
            try
            {
                database.Delete(order);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// new Guid throws if the stored file number is empty or not a GUID, and no catch here
        /// stops it reaching the caller.
        /// </summary>
        internal List<ORDER_HEADER> getOrderHeader()
        {
            var fileNo = new Guid(currentFileNo);
            var result = database.Table<ORDER_HEADER>().Where(x=> x.FILE_NO == fileNo).OrderBy(x=>x.ORDER_NO).ToList();
            return result;
        }

        /// <summary>
        /// Only price lists that at least one kind 2 account refers to are returned.
        /// </summary>
        internal List<PRICE_LIST_HEADER> GetPriceLists()
        {
            try
            {
                var result = database.Query<PRICE_LIST_HEADER>("select * from price_list_header where    price_list_no in (select distinct price_list_no from accounts where kind = 2) and  File_No = ?", currentFileNo);
                return result;
            }
            catch (Exception)
            {
                return new List<PRICE_LIST_HEADER>();
            }
        }

        /// <summary>
        /// Lists the current file's items whose l_u_trans is not 'D', with sale_price multiplied by
        /// the rate but not rounded, e.g. 3.33 becomes 3.8628.
        /// </summary>
        internal List<TaldeRel.Data.Models.ITEM> getItem()
        {
            var vatRate = getVatRate();

            var items = database.Query<ITEM>("select  CURRENCYString, file_no ,set_no , l_u_trans ,id , name,balance, ifnull(sale_price,0) * "+vatRate.ToString(CultureInfo.InvariantCulture)+"  as sale_price,selectedqty,selected,bonus,picture from item where l_u_trans <> 'D' And File_no =?", currentFileNo).ToList();
                return items;
        }

        /// <summary>
        /// Returns all cheques of the current file; errors are not caught.
        /// </summary>
        internal List<CHEQUES> getCHEQUES()
        {
            var cheques = database.Query<CHEQUES>("select * from CHEQUES where File_no =?", currentFileNo).ToList ();
            return cheques;
        }

        

        /// <summary>
        /// Builds a Guid from the file number the same way getOrderHeader does, with the same
        /// exception on a bad value, and orders the headers by NOTE_NO.
        /// </summary>
        internal List<NOTES_HEADER> getNotesHeader()
        {
            var fileNo = new Guid(currentFileNo);
            var result = database.Table<NOTES_HEADER>().Where(x => x.FILE_NO == fileNo).OrderBy(x => x.NOTE_NO).ToList();
            return result;

        }



        /// <summary>
        /// Matches on the header key alone, without a file filter; failures return an empty list.
        /// </summary>
        internal List<ROUTE_TRACKING_D> GetRouteD(Guid routeH)
        {
            try
            {
                return database.Query<ROUTE_TRACKING_D>("select * from ROUTE_TRACKING_D where ROUTE_TRACKING_H = '" + routeH.ToString() + "'");
            }
            catch (Exception e)
            {
                return new List<ROUTE_TRACKING_D>();
            }
        }

        /// <summary>
        /// Returns one ITEM per distinct SET_NO, with only that column filled; an empty result
        /// makes First throw, and the catch then returns a new empty list.
        /// </summary>
        internal List<TaldeRel.Data.Models.ITEM> getItemSetNo()
        {
            try
            {
                var items = database.Query<ITEM>("select  distinct SET_NO from item where File_no =? ", currentFileNo).ToList();
                var item1 = items.First();
                return items;
            }
            catch
            {
                return new List<ITEM>();
            }
        }
        /// <summary>
        /// Always returns a row: when the current file has none, a new Setting with a fresh Oid is
        /// inserted first, so later calls find it.
        /// </summary>
        internal Data.Models.Setting getSetting()
        {
            var item = database.Query<Setting>("select * from setting where File_No =?", currentFileNo).FirstOrDefault();
            if (item == null)
            {
                item = new Setting();
                item.Oid = Guid.NewGuid();
                item.FILE_NO = new Guid(currentFileNo);
                database.Insert(item);
            }
            return item;
        }

        /// <summary>
        /// Replaces the current file's rows in the table named after T with the given list; the
        /// delete and the insert are separate statements, and an exception from either is dropped.
        /// </summary>
        internal void SyncData<T>(List<T> List)
        {
            try
            {
                // The table name is the CLR type name, not the sqlite-net mapped name that GetData
                // uses.
                database.Execute("Delete from " + typeof(T).Name + " where File_no =?", currentFileNo);
                database.InsertAll(List);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Matches searchText anywhere in id or name within one set; an empty text gives "%%",
        /// which matches every non-null value, and a null setNo leaves set_no with no value, so the
        /// query fails and an empty list comes back.
        /// </summary>
        internal List<ITEM> searchItem(long? setNo, string searchText)
        {
            try
            {
                var vatRate = getVatRate();
                var items = database.Query<ITEM>("select CURRENCYString, file_no ,set_no , l_u_trans ,id , name,balance, ifnull(sale_price,0) * "+vatRate.ToString(CultureInfo.InvariantCulture)+"  as sale_price  ,selectedqty,selected,bonus,picture from item where   l_u_trans <> 'D' And set_no =" + setNo + " and (id like ? or name like ?) And File_no =?", "%" + searchText + "%", "%" + searchText + "%", currentFileNo);
                return items;
            }
            catch (Exception)
            {
                return new List<ITEM>();
            }
        }

        /// <summary>
        /// Reads the stored row with select *, so sale_price is not multiplied by the rate; returns
        /// null when nothing matches or the query fails.
        /// </summary>
        internal ITEM getItemById(string id)
        {
            try
            {
                var items = database.Query<ITEM>("select * from item where id=? And l_u_trans <> 'D' And File_NO =?", id, currentFileNo);
                if(items.Count > 0)
                {
                    return items.FirstOrDefault();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a voucher's lines in doc_serial order, matched on the header's Oid text and the
        /// current file; null on failure.
        /// </summary>
        internal List<INVENTORY_VOUCHER_D> GetVoucherDetails(INVENTORY_VOUCHER_H voucher)
        {
            try
            {
                return database.Query<INVENTORY_VOUCHER_D>("select * from INVENTORY_VOUCHER_D where INVENTORY_VOUCHER_H='" + voucher.Oid.ToString() + "' And File_NO =?  order by doc_serial", currentFileNo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        internal List<ROUTE_TRACKING_D> GetRouteD()
        {
            try
            {
                var routes = database.Query<ROUTE_TRACKING_D>("Select * from ROUTE_TRACKING_D where File_No =?", currentFileNo);
                return routes;
            }
            catch (Exception)
            {
                return new List<ROUTE_TRACKING_D>();
            }
        }

        /// <summary>
        /// Returns every lookup row of the current file, or null on failure.
        /// </summary>
        internal List<LOOKUPS> GetLookups()
        {
            try
            {
                var lookups = database.Query<LOOKUPS>("Select * from LOOKUPS where File_No =?", currentFileNo);
                return lookups;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Same price calculation as the set-filtered search, but without the set filter, and rows
        /// with l_u_trans 'D' are not excluded.
        /// </summary>
        internal List<TaldeRel.Data.Models.ITEM> searchItem(string searchText)
        {
            try
            {
                var vatRate = getVatRate();
                var items = database.Query<ITEM>("select CURRENCYString, file_no ,set_no , l_u_trans ,id , name,balance,ifnull(sale_price,0) * "+vatRate.ToString(CultureInfo.InvariantCulture)+"  as sale_price,selectedqty,selected,bonus,picture from item where (id like ? or name like ?) And File_no =?", "%" + searchText + "%", "%" + searchText + "%", currentFileNo);
                return items;
            }
            catch (Exception)
            {
                return new List<ITEM>();
            }
        }

        /// <summary>
        /// All accounts of the current file ordered by ID, or null on failure.
        /// </summary>
        internal List<TaldeRel.Models.ACCOUNTS> GetAccounts()
        {
            try
            {
                List<TaldeRel.Models.ACCOUNTS> accounts = database.Query<TaldeRel.Models.ACCOUNTS>("Select * from ACCOUNTS where  File_No =? order by  ID", currentFileNo);
                return accounts;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Needs both id and kind; otherwise null. Only the current file's transactions of that
        /// account come back, newest id first.
        /// </summary>
        internal List<TaldeRel.Models.ACC_TRANS> GetAccTrans(string id, int? kind)
        {
            try
            {
                if (id != null && kind.HasValue)
                {
                    List<TaldeRel.Models.ACC_TRANS> trans = database.Query<TaldeRel.Models.ACC_TRANS>("Select * from ACC_TRANS where acc_kind=" + kind + " And Account_no=? And File_No =? Order by ID desc", id, currentFileNo);
                    return trans;
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Tries three matches in order, item id, then cat_no, then barcode, and returns the first
        /// that gives a non-empty id; the barcode result is returned as is, even when empty.
        /// </summary>
        internal string SearchBarcode(string text)
        {
            var id = "";
            // The left join can yield several rows for one item when it has several barcodes;
            // ExecuteScalar takes the first column of the first row.
            id = database.ExecuteScalar<string>("select item.id from  item left join ITEM_BARCODES on (item.id = ITEM_BARCODES.id) where item.id = ? And l_u_trans <> 'D' And item.File_no = ?", text, currentFileNo);
            if (!string.IsNullOrEmpty(id))
                return id;

            id = database.ExecuteScalar<string>("select item.id from  item left join ITEM_BARCODES on (item.id = ITEM_BARCODES.id) where cat_no = ? And l_u_trans <> 'D' And item.File_no = ?", text, currentFileNo);
            if (!string.IsNullOrEmpty(id))
                return id;

            id = database.ExecuteScalar<string>("select item.id from  item left join ITEM_BARCODES on (item.id = ITEM_BARCODES.id) where barcode = ? And l_u_trans <> 'D' And item.File_no = ?", text, currentFileNo);

            return id;

        }

        /// <summary>
        /// Returns the highest ACC_TRANS Oid of the current file, or 0 if the query throws.
        /// </summary>
        internal int GetLastTransId()
        {
            try
            {
                var id = database.ExecuteScalar<int>("select max(Oid) from ACC_TRANS  where FILE_NO=?", currentFileNo);
                return id;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads ITEM_DESC from lookup table number 16 for the given item number in the current
        /// file.
        /// </summary>
        internal string getCurrency(long currency)
        {
            return database.ExecuteScalar<string>("Select ITEM_DESC from LOOKUPS where File_No =? And Table_No=16 And Item_NO=" + currency, currentFileNo);
        }

        /// <summary>
        /// Accounts of one kind in the current file ordered by Name, or null on failure.
        /// </summary>
        internal List<TaldeRel.Models.ACCOUNTS> GetAccounts(int kind)
        {
            try
            {
                List<TaldeRel.Models.ACCOUNTS> accounts = database.Query<TaldeRel.Models.ACCOUNTS>("Select * from ACCOUNTS where kind = "+kind+" And  File_No =? Order by Name", currentFileNo);
                return accounts;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Neither NOTES_DETAIL overload catches exceptions.
        /// </summary>
        internal List<NOTES_DETAIL> GetNotesDetails()
        {
            return database.Query<NOTES_DETAIL>("select * from NOTES_DETAIL where   FILE_NO = ?", currentFileNo);
        }

        /// <summary>
        /// Matches detail rows on the header's NOTE_NO and KIND together, so notes of different
        /// kinds that share a number stay apart.
        /// </summary>
        internal List<NOTES_DETAIL> GetNotesDetails(NOTES_HEADER note)
        {
            return database.Query<NOTES_DETAIL>("select * from NOTES_DETAIL where NOTE_NO = "+note.NOTE_NO + " And note_kind = "+note.KIND + " And FILE_NO = ?", currentFileNo);
        }

        /// <summary>
        /// Uses the same Guid conversion as getOrderHeader and throws in the same way if the file
        /// number is invalid.
        /// </summary>
        internal List<Counters> GetCounters()
        {
            var fileNo = new Guid(currentFileNo);
            return database.Table<Counters>().Where(x => x.FILE_NO == fileNo).ToList();
        }

        /// <summary>
        /// Finds the row by primary key with no file filter; sqlite-net's Find returns null when no
        /// row matches.
        /// </summary>
        internal NOTES_HEADER GetNoteHeader(Guid oid)
        {
            return database.Find<NOTES_HEADER>(oid);
        }

        internal ORDER_HEADER GetOrderHeader(Guid oid)
        {
            return database.Find<ORDER_HEADER>(oid);
        }

        /// <summary>
        /// InsertOrReplace overwrites any row with the same primary key, so one call both creates
        /// and updates; failures return false.
        /// </summary>
        internal bool InsertUpdate<T>(T obj)
        {
            try
            {
                database.InsertOrReplace(obj);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// All voucher headers of the current file, deleted or not; null on failure.
        /// </summary>
        internal List<INVENTORY_VOUCHER_H> getVoucher()
        {
            try
            {
                return database.Query<INVENTORY_VOUCHER_H>("select * from INVENTORY_VOUCHER_H where FILE_NO = ?", currentFileNo);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Finds one voucher by Oid among rows whose deleteFlag is 0, with no file filter; null
        /// when none matches or the query fails.
        /// </summary>
        internal INVENTORY_VOUCHER_H getVoucher(Guid oid)
        {
            try
            {
                return database.Query<INVENTORY_VOUCHER_H>("select * from INVENTORY_VOUCHER_H where deleteFlag=0 And Oid = '"+oid.ToString()+"'").FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
