using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// A voucher line; INVENTORY_VOUCHER_H holds the Oid of its header and DOC_SERIAL orders the
    /// lines.
    /// </summary>
    [Table("INVENTORY_VOUCHER_D")]
    public class INVENTORY_VOUCHER_D
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid FILE_NO { set; get; }
        public Guid INVENTORY_VOUCHER_H { set; get; }
        public int DOC_SERIAL { set; get; }
        public string ITEM_NO { set; get; }
        public string ITEM_NAME { set; get; }
        public double QTY { set; get; }
        public double UPRICE { set; get; }
        public DateTime? EXP_DATE { set; get; }
    }
}
