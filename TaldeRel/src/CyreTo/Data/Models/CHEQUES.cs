using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// Cheques of the company file; KIND 1 is an outgoing cheque and KIND 2 an incoming one.
    /// </summary>
    [Table("CHEQUES")]
    public class CHEQUES
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public int KIND { set; get; }
        public string CHEQUE_NO { set; get; }
        public DateTime CHEQUE_DATE { set; get; }
        public decimal AMOUNT { set; get; }
        public string BANK_NAME { set; get; }
        public string CUST_NAME { set; get; }
    }
}
