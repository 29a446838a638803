using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// Inventory voucher header; KIND tells the two voucher types apart and VOUCHER_NO is the
    /// numbered serial of its kind.
    /// </summary>
    [Table("INVENTORY_VOUCHER_H")]
    public class INVENTORY_VOUCHER_H
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid FILE_NO { set; get; }
        public long VOUCHER_NO { set; get; }
        public int KIND { set; get; }
        public DateTime VOUCHER_DATE { set; get; }
        public string REMARKS { set; get; }
        public bool deleteFlag { set; get; }
    }
}
