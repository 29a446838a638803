/*
 * sqlite-net row class for PAYMENTS, keyed by Oid, recording an amount against an account with its
 * currency, creator and an uploaded flag.
 */
using System;
using SQLite;

namespace TaldeRel.Data.Models
{
    [Table("PAYMENTS")]
    public class PAYMENTS
    {
        [PrimaryKey]
        public Guid Oid { get; set; }
        /// <summary>
        /// False on a new instance until code sets it.
        /// </summary>
        public bool uploaded { get; set; }
        public int Index { set; get; }
        public Currency curr { set; get; }
        public string ACCOUNT_NO { get; set; }

        public int? ACC_KIND { get; set; }

        public Guid? FILE_NO { get; set; }
        public string UserID { get; set; }
        public Guid CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public decimal Amount { get; set; }
        public string Remarks { get; set; }
    }
}
