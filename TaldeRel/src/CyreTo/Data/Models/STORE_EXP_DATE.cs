using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// A stock movement of an item by expiry date; an outgoing movement has a negative EXP_QTY.
    /// </summary>
    [Table("STORE_EXP_DATE")]
    public class STORE_EXP_DATE
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public string ITEM_ID { set; get; }
        public DateTime EXP_DATE { set; get; }
        public decimal EXP_QTY { set; get; }
    }
}
