/*
 * sqlite-net row class for ITEM_BARCODES, keyed by Oid, pairing an item ID string with one
 * barcode.
 */
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("ITEM_BARCODES")]
    public partial class ITEM_BARCODES
    {

        [PrimaryKey]
        public Guid Oid { set; get; }
        public string ID { set; get; }
        public string BARCODE { set; get; }
        public Guid? FILE_NO { set; get; }

    }
}
