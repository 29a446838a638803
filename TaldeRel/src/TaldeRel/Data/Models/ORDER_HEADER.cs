/*
 * sqlite-net row class for ORDER_HEADER, one order per Oid, with customer, store, audit dates,
 * device number, and print, delete and payment flags.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("ORDER_HEADER")]
    public class ORDER_HEADER
    {
        [PrimaryKey]
        public Guid Oid { set; get; }

        public Guid FILE_NO { set; get; }

        public Int64 ORDER_NO { set; get; }

        public int ORDER_TYPE { set; get; }

        public DateTime ORDER_DATE { set; get; }

        public string IMEI { set; get; }

        public string CUST_NO { set; get; }

        public string CUST_NAME { set; get; }

        public Int64 MANUAL_NO { set; get; }
       
        public string REMARKS { set; get; }

        public string CREATE_USER { set; get; }

        public DateTime CREATE_DATE { set; get; }

        public string POST_USER { set; get; }

        public DateTime POST_DATE { set; get; }
        public bool Printed { set; get; }

        public long DeviceNo { set; get; }
        /// <summary>
        /// Approved is kept out of JSON by JsonIgnore but is still mapped as a local column.
        /// </summary>
        [JsonIgnore]
        public bool Approved { get; set; }
        public bool deleteFlag { set; get; }
        /// <summary>
        /// STORE_NO is nullable here, so an order may carry no store.
        /// </summary>
        public Int64? STORE_NO { get; set; }
        public bool AskeForPayment { set; get; }
    }
}
