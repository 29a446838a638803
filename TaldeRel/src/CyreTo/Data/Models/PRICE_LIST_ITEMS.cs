using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// An item's price before tax in one price list; ITEM_ID is the item code (ITEM.ID).
    /// </summary>
    [Table("PRICE_LIST_ITEMS")]
    public class PRICE_LIST_ITEMS
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public int PRICE_LIST_NO { set; get; }
        public string ITEM_ID { set; get; }
        public decimal? SALE_PRICE { set; get; }
    }
}
