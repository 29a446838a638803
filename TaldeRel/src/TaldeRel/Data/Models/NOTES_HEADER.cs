/*
 * sqlite-net row class for NOTES_HEADER, one note per Oid. It holds customer, account, currency,
 * amount and cheque fields, audit users and dates, and device and print state.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("NOTES_HEADER")]
    public class NOTES_HEADER
    {
        [PrimaryKey]
        public Guid Oid { set; get; }

        public Guid FILE_NO { set; get; }

        public long NOTE_NO { set; get; }

        /// <summary>
        /// The DateTime columns here are not nullable, so an unset date such as C_CHEQUE_DATE holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime NOTE_DATE { set; get; }

        public int KIND { set; get; }

        public int MANUAL_NO { set; get; }

        public string CUST_NO { set; get; }

        public string CUST_NAME { set; get; }

        public int CUST_KIND { set; get; }

        public string ACCOUNT_NO { set; get; }

        public int ACC_KIND { set; get; }

        public long CURRENCY { set; get; }

        public decimal CURR_RATE { set; get; }

        public decimal AMOUNT { set; get; }

        public decimal EQU_AMT { set; get; }

        public string C_DOC_NO { set; get; }

        public DateTime C_CHEQUE_DATE { set; get; }

        public string C_BANK_NO { set; get; }

        public string C_BANK_ACCOUNT { set; get; }

        public string C_BANK_BRANCH { set; get; }
        public DateTime CREATE_DATE { set; get; }

        public string CREATE_USER { set; get; }

        public string POST_USER { set; get; }

        public DateTime POST_DATE { set; get; }

        public string IMEI { set; get; }

        public string REMARK { set; get; }

        public bool Printed { set; get; }

        public long DeviceNo { set; get; }

        public long? PROJECT_NO { set; get; }
        public string FORM_NAME { set; get; }
        /// <summary>
        /// Excluded from JSON by JsonIgnore but still stored as a column in the local table.
        /// </summary>
        [JsonIgnore]
        public string CurrencyString { set; get; }
        /// <summary>
        /// A plain bool column that is false on a new instance.
        /// </summary>
        public bool deleteFlag { set; get; }
    }
}
