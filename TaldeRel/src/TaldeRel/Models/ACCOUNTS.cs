/*
 * SQLite mapping for the ACCOUNTS table, keyed by the Guid Oid. Its nullable columns let a row
 * hold NULL for kind, file, currency, balance, salesman and price list.
 */
using System;
using SQLite;

namespace TaldeRel.Models
{
	[Table("ACCOUNTS")]
	public class ACCOUNTS
	{
		[PrimaryKey]
		public Guid Oid { get; set; }
		public int Index { get; set; }
		public string NAME { get; set; }
		public int? KIND { get; set; }
		public string ID { get; set; }
		public Guid? FILE_NO { get; set; }
		public int? CURRENCY { get; set; }
		public string L_U_TRANS { get; set; }
		public double? BALANCE { get; set; }
		public int? SALES_MAN { get; set; }
		public int? PRICE_LIST_NO { get; set; }
		public string CURRENCYString { get; set; }
	}
}
