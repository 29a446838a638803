/*
 * SQLite mapping for bill item rows keyed by Oid; ButtonCustomGridCell lists them in its bill
 * dialog.
 */
using System;
using SQLite;

namespace TaldeRel.Models
{
	[Table("BILL_VIEW_WITH_DISCOUNT")]
	public class BILL_VIEW_WITH_DISCOUNT
	{
		public long? BILL_NO { get; set; }
		public int? BILL_TYPE { get; set; }
		public int? SERIAL { get; set; }
		public string ITEM_NO { get; set; }
		public string ITEM_NAME { get; set; }
		/// <summary>
		/// ITEM_NAME, UPRICE, QUANTITY_WITHOUT_BOUNS, BOUNS and TOTAL_ON_VAT must keep matching the
		/// bill dialog grid's column mapping names.
		/// </summary>
		public decimal QUANTITY_WITHOUT_BOUNS { get; set; }
		public decimal? UPRICE { get; set; }
		public decimal? DISCOUNT { get; set; }
		public decimal? BOUNS { get; set; }
		public string UNIT { get; set; }
		public decimal? TOTAL_ON_VAT { get; set; }
		public Guid? FILE_NO { get; set; }

		[PrimaryKey]
		public Guid Oid { get; set; }

	}
}
