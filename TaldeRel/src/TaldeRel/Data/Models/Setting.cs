/*
 * sqlite-net row class for Setting, keyed by Oid. It holds sync timestamps, note, order and
 * voucher serial numbers, printer and orientation choices, and two note totals.
 */
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("Setting")]
    public class Setting
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        /// <summary>
        /// Non-nullable, so before the first assignment each sync time is DateTime.MinValue.
        /// </summary>
        public DateTime itemsLastSync { set; get; }
        public DateTime accountsLastSync { set; get; }
        public DateTime accountsLastUpload { set; get; }
        public long SerialNote { set; get; }

        public long SerialOrder { set; get; }
        public long SerialInventoryVoucher { set; get; }

        public long SerialInventoryVoucherType2 { set; get; }
        public Guid FILE_NO { set; get; }
        /// <summary>
        /// Defaults to Orientation.landscape on a new instance.
        /// </summary>
        public Orientation OrderOrient { set; get; } = Orientation.landscape;
        public string Printer { set; get; }
        public int OrdersNo { set; get; }
        public decimal NoteTotalAmountCache { set; get; }

        public decimal NoteTotalAmountCheque { set; get; }
    }
}
