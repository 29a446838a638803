using System;
using SQLite;

namespace TaldeRel.Models
{
	/// <summary>
    ///بيانات صنف الفاتورة 
	/// </summary>
	[Table("BILL_ITEMS")]
	public class BILL_ITEMS
	{
		/// <summary>
        ///رقم الفاتورة 
		/// </summary>
		public decimal? BILL_NO { get; set; }

		/// <summary>
        ///نوع الفاتورة 
		/// </summary>
		public decimal? BILL_TYPE { get; set; }

		/// <summary>
        ///رقم الصنف داخل الفاتورة 
		/// </summary>
		public decimal? SERIAL { get; set; }

		/// <summary>
        ///رقم الصنف  
		/// </summary>
		public string ITEM_NO { get; set; }

		/// <summary>
        ///اسم الصنف 
		/// </summary>
		public string ITEM_NAME { get; set; }

		/// <summary>
        ///الكمية 
		/// </summary>
		public decimal QUANTITY { get; set; }

		/// <summary>
        ///السعر 
		/// </summary>
		public decimal? UPRICE { get; set; }

		/// <summary>
         ///الخصم 
		/// </summary>
		public decimal? DISCOUNT { get; set; }
		/// <summary>
        ///عملة التسعير
		/// </summary>

		public decimal? DEAL_IN_NIS { get; set; }

		/// <summary>
        ///ملاحظات
		/// </summary>
		public string REMARKS { get; set; }

		/// <summary>
        ///البونص 
		/// </summary>
		public decimal? BOUNS { get; set; }

		/// <summary>
        ///ريفرانس الصنف
		/// </summary>
		public string ITEM_REF { get; set; }

		/// <summary>
        /// السريال نمبر
		/// </summary>
		public string SERIAL_NO { get; set; }

		/// <summary>
        /// رقم الحركة
		/// </summary>
		public decimal? DLV_NO { get; set; }

		/// <summary>
         //طول
		/// </summary>
		public decimal? L { get; set; }

		/// <summary>
        //عرض
		/// </summary>
		public decimal? W { get; set; }

		/// <summary>
        //ارتفاع
		/// </summary>
		public decimal? H { get; set; }

		/// <summary>
        //الوحدة
		/// </summary>
		public decimal? UNIT_TYPE { get; set; }

		/// <summary>
        //نوع الحركة
		/// </summary>
		public decimal? DLV_TYPE { get; set; }

		/// <summary>
        //رقم الطلب
		/// </summary>
		public string CUST_ORDER_NO { get; set; }

		/// <summary>
        //الباليت
		/// </summary>
		public string PALLET_NO { get; set; }

		/// <summary>
        //رقم المستودع
		/// </summary>
		public decimal? STORE_NO { get; set; }

		/// <summary>
        //رقم الطلب الخارجي
		/// </summary>
		public string ORDER_NO_REF { get; set; }

		/// <summary>
        //السيريال داخل الطلبية الخارجية
		/// </summary>
		public decimal? CUST_ORDER_SERIAL { get; set; }

		/// <summary>
        //كود قائمة الاسعار
		/// </summary>
		public int? PRICE_LIST_NO { get; set; }

		/// <summary>
        //الوزن
		/// </summary>
		public decimal? WEIGHT { get; set; }

		/// <summary>
        //وزن الباليت
		/// </summary>
		public decimal? WEIGHT_QTY { get; set; }

		/// <summary>
        //حالة الوزن في الفاتورة
		/// </summary>
		public decimal? WEIGHT_STATUS { get; set; }

		/// <summary>
        //رقم المنتج
		/// </summary>
		public decimal? PROD_NO { get; set; }

		/// <summary>
        //حالة الفاتورة معرف تاريخ الصلاحية او لا
		/// </summary>
		public decimal? EXP_DATE_STATUS { get; set; }

		/// <summary>
        //حالة الفاتورة معرف رقم التشغيلة او لا
		/// </summary>
		public decimal? PATCH_NO_STATUS { get; set; }

		/// <summary>
        //حالة الفاتورة معرف سيريال المنتج او لا
		/// </summary>
		public decimal? PROD_SERIAL_STATUS { get; set; }

		/// <summary>
        //رقم نوع ضريبة القيمة المضافة
		/// </summary>
		public decimal? VAT_TYPETABLE_NO { get; set; }

		/// <summary>
        //رقم نوع ضريبة القيمة المضافة للصنف
		/// </summary>
		public decimal? VAT_TYPEITEM_NO { get; set; }

		/// <summary>
        //قيمة ضريبة القيمة المضافة
		/// </summary>
		public decimal? VAT_RATE { get; set; }

		/// <summary>
        //تاريخ الصلاحية
		/// </summary>
		public DateTime? EXP_DATE { get; set; }

		/// <summary>
        //رقم التشغيلة
		/// </summary>
		public string PATCH_NO { get; set; }

		/// <summary>
        //سيريال المنتج
		/// </summary>
		public string PROD_SERIAL { get; set; }

		/// <summary>
        //الاجمالي
		/// </summary>
		public decimal? TOTAL_WIHT_VAT { get; set; }

		/// <summary>
        //الصافي
		/// </summary>
		public decimal? TOTAL_WIHTOUT_VAT { get; set; }

		/// <summary>
        //تكلفة الصنف
		/// </summary>
		public decimal? COST_PRICE { get; set; }

		/// <summary>
        //رصيد الصنف
		/// </summary>
		public decimal? CURR_ITEM_BALANCE { get; set; }

		/// <summary>
        //بوز ريفرانس
		/// </summary>
		public string POS_REF { get; set; }

		/// <summary>
        // رقم الغاتورة في الموبايل
		/// </summary>
		public Guid? FILE_NO { get; set; }

		/// <summary>
		/// Oid is the only primary key, so SQLite-net inserts and updates are matched by this Guid
		/// alone; BILL_NO, BILL_TYPE and SERIAL are plain columns and nothing here stops two rows
		/// from sharing them. QUANTITY is the one numeric column that cannot be null, so a row read
		/// with no quantity stored comes back as zero rather than null. TOTAL_WIHT_VAT and
		/// TOTAL_WIHTOUT_VAT are stored values, not computed from UPRICE, QUANTITY, DISCOUNT and
		/// VAT_RATE here, so changing a line's price or quantity does not update them by itself.
		/// FILE_NO is nullable, so lines may exist without being tied to a file.
		/// </summary>
		[PrimaryKey]
		public Guid Oid { get; set; }
	}
}
