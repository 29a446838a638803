/*
 * SQLite table mapping of a price list header, keyed by Oid, with an optional file number.
 */
using SQLite;
using System;

namespace CyreTo.Data.Models
{
    [Table("PRICE_LIST_HEADER")]
    public class PRICE_LIST_HEADER
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public int PRICE_LIST_NO { set; get; }
        public string NAME { set; get; }
    }
}
