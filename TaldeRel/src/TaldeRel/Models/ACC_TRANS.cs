/*
 * sqlite-net row class for ACC_TRANS, one account transaction per Oid, with debit, credit,
 * equivalent amounts and balance.
 */
using SQLite;
using System;
using TaldeRel.Data.Models;

namespace TaldeRel.Models
{
    [Table("ACC_TRANS")]
    public class ACC_TRANS
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        /// <summary>
        /// ID and Index are plain int columns beside the Oid key.
        /// </summary>
        public int ID { set; get; }
        public int Index { set; get; }
        public Guid? FILE_NO { set; get; }
        public int? TRANS_NO { set; get; }
        public DateTime? TRANS_DATE { set; get; }
        public int? TRANS_TYPE { set; get; }
        public string Trans_Desc { set; get; }

        public long DOC_NO { set; get; }
        /// <summary>
        /// Nullable decimals: a missing debit or credit is null, not zero.
        /// </summary>
        public decimal? DEBIT { set; get; }
        public decimal? CREDIT { set; get; }
        public decimal? EQU_DB { set; get; }
        public decimal? EQU_CR { set; get; }
        public decimal? BALANCE { set; get; }
        public decimal? EQU_BALANCE { set; get; }
        public string ACCOUNT_NO { set; get; }
        public int? ACC_KIND { set; get; }
        public string REMARKS { set; get; }
    }
}
