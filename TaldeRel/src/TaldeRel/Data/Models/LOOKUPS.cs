/*
 * sqlite-net row class for the LOOKUPS table. Each row carries TABLE_NO and ITEM_NO numbers with a
 * description, a short description and two optional numeric values.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("LOOKUPS")]
    public partial class LOOKUPS
    {
        public Guid Oid { set; get; }
        public long? TABLE_NO { set; get; }
        public long? ITEM_NO { set; get; }
        public string ITEM_DESC { set; get; }
        public string ITEM_SHORT_DESC { set; get; }
        public decimal? VALUE1 { set; get; }
        public decimal? VALUE2 { set; get; }
        public string L_U_TRANS { set; get; }
        public string FORM_NAME { set; get; }
        public string VERSION_NO { set; get; }
       
        public Guid FILE_NO { set; get; }

    }
}
