/*
 * sqlite-net row class for ORDER_DETAILS, one line per Oid, with item, store, quantity, unit
 * price, discount, bonus and sort position.
 */
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("ORDER_DETAILS")]
    public class ORDER_DETAILS
    {

        [PrimaryKey]
        public Guid Oid { get; set; }

        public Guid FILE_NO { set; get; }

        public long ORDER_NO { get; set; }

        public int ORDER_TYPE { get; set; }

        /// <summary>
        /// QTY, UPRICE and DISCOUNT are non-nullable doubles that default to 0, while BONUS is
        /// nullable and may be null.
        /// </summary>
        public double QTY { get; set; }

        public double UPRICE { get; set; }

        public double DISCOUNT { get; set; }

        public double? BONUS { set; get; }
        public string REMARKS { get; set; }

        public string ITEM_NO { get; set; }

        public string ITEM_NAME { get; set; }

        public Int64? STORE_NO { set; get; }

        public string CREATE_USER { set; get; }

        public DateTime CREATE_DATE { set; get; }

        public string POST_USER { set; get; }

        public DateTime POST_DATE { set; get; }

        public long DeviceNo { set; get; }
        public string IMEI { set; get; }

        /// <summary>
        /// sort_order is a plain int column; this class applies no ordering.
        /// </summary>
        public Int32 sort_order { set; get; }

    }
}
