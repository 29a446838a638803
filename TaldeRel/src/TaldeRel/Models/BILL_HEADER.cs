/*
 * sqlite-net row class for BILL_HEADER, one bill per Oid. It holds the bill's number, type, date,
 * customer, account, amounts, tax, payment split, discounts, cancellation and audit fields. Only
 * Oid carries PrimaryKey, so BILL_NO is an ordinary column. Most numeric fields are nullable
 * decimals, including ones holding numbers or codes such as BILL_NO, STORE_NO and CARD_NO, so each
 * can be null when no value is stored.
 */
using SQLite;
using System;

namespace TaldeRel.Models
{
    [Table("BILL_HEADER")]
    public class BILL_HEADER
    {
        public decimal? BILL_NO { set; get; }
        public decimal? BILL_TYPE { set; get; }
        public decimal? MANUAL_NO { set; get; }
        public decimal? DELEVERY { set; get; }
        public decimal? CURRENCY { set; get; }
        public decimal? EXCHANGE_PRICE { set; get; }
        /// <summary>
        /// BILL_DATE is the only non-nullable DateTime here, so an unset bill date reads as
        /// DateTime.MinValue while the other dates read as null.
        /// </summary>
        public DateTime BILL_DATE { set; get; }
        public string CUST_NO { set; get; }
        public string CUST_NAME { set; get; }
        public decimal? PROJECT { set; get; }
        public decimal? VAT_TYPE { set; get; }
        public decimal? VAT_RATE { set; get; }
        public decimal? PRINT_FLAG { set; get; }
        public decimal? STORE_NO { set; get; }
        public decimal? UNITED_BILL { set; get; }
        /// <summary>
        /// TOTAL, AMOUNT_WITHOUT_VAT and the VAT fields are separate stored values; this class
        /// derives none of them from the others.
        /// </summary>
        public decimal? TOTAL { set; get; }
        public decimal? AMOUNT_WITHOUT_VAT { set; get; }
        public decimal? SPECIAL_DISC { set; get; }
        public string REMARKS { set; get; }
        public string L_U_USER { set; get; }
        public string L_U_TRANS { set; get; }
        public DateTime? L_U_DATE { set; get; }
        public string CANCELLATION_REASON { set; get; }
        public decimal? RECEIPT_NO { set; get; }
        public decimal? CASH_PAYMENT { set; get; }
        public decimal? CHANGE_PAYMENT { set; get; }
        public decimal? COUPON_NO { set; get; }
        public decimal? COUPON_AMT { set; get; }
        public string COUPON_ACC { set; get; }
        public decimal? DISCOUNT_PCT { set; get; }
        public decimal? DISCOUNT_AMT { set; get; }
        public decimal? PAYMENT { set; get; }
        public decimal? NOT_PAYED { set; get; }
        public decimal? DOC_SERIAL { set; get; }
        public decimal? CREDIT_CARD_PAYMENT { set; get; }
        public decimal? CARD_NO { set; get; }
        public decimal? CARD_CLASS { set; get; }
        public string L_U_FORM { set; get; }
        public decimal? PROJECT_COUNTER { set; get; }
        public decimal? SALES_MAN { set; get; }
        public string CANCELLATION_USER { set; get; }
        public DateTime? CANCELLATION_DATE { set; get; }
        /// <summary>
        /// BILL_KIND, CUST_KIND, ACC_KIND and RETURNED_BILL_NO are nullable ints, unlike the
        /// decimal fields around them.
        /// </summary>
        public int? BILL_KIND { set; get; }
        public int? CUST_KIND { set; get; }
        public string ACCOUNT_NO { set; get; }
        public int? ACC_KIND { set; get; }
        public decimal? SOURCE_BILL_NO { set; get; }
        public decimal? TARGET_BILL_NO { set; get; }
        public string BILL_TEMPLATE { set; get; }
        public decimal? PRICE_LIST_NO { set; get; }
        public string FORM_NAME { set; get; }
        public string VERSION_NO { set; get; }
        public string SOURCE_DATABASE { set; get; }
        public decimal? CUST_FILE_NO { set; get; }
        public decimal? TAX_STATUS { set; get; }
        public decimal? TAX_CODE { set; get; }
        public int? RETURNED_BILL_NO { set; get; }
        public string CREATE_USER { set; get; }
        public DateTime? CREATE_DATE { set; get; }
        public string UPDATE_USER { set; get; }
        public DateTime? UPDATE_DATE { set; get; }
        public string POST_USER { set; get; }
        public DateTime? POST_DATE { set; get; }
        public string POS_REF { set; get; }
        public string DLV_NO_LIST { set; get; }
        public Guid? FILE_NO { set; get; }
        /// <summary>
        /// The key sits last in declaration order; sqlite-net identifies it by attribute, not by
        /// position.
        /// </summary>
        [PrimaryKey]
        public Guid Oid { set; get; }
    }
}
