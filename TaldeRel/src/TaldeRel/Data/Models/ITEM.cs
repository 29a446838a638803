/*
 * sqlite-net row class for the ITEM table, keyed by Oid. It carries an item's names, units,
 * prices, stock quantities and picture, plus five properties marked JsonIgnore for per-use values
 * such as a selected quantity and remark.
 */
using Newtonsoft.Json;
using SQLite;
using System;
using System.Security.Cryptography.X509Certificates;
using TaldeRel;

namespace TaldeRel.Data.Models
{
    [Table("ITEM")]
    public partial class ITEM
    {
        /// <summary>
        /// Oid is the primary key; ID is a separate string code with no uniqueness rule in this
        /// class.
        /// </summary>
        [PrimaryKey]
        public Guid Oid { set; get; }
        public string ID { set; get; }
        public string NAME { set; get; }
        public string NAME_E { set; get; }
        public string UNIT { set; get; }
        public string UNIT_E { set; get; }
        public int? SET_NO { set; get; }
        public int? TYPE { set; get; }
        public string MAN_NAME { set; get; }
        public string ORG_MAN_NAME { set; get; }
        public string CAT_NO { set; get; }
        /// <summary>
        /// Prices and quantities are nullable decimals, so a missing value stays null rather than
        /// becoming zero. Code that sums them has to handle null explicitly.
        /// </summary>
        public decimal? PURCH_PRICE { set; get; }
        public decimal? CURRENCY { set; get; }
        public decimal? COSTPRICE { set; get; }
        public decimal? SALE_PRICE { set; get; }
        public decimal? BALANCE { set; get; }
        public decimal? ORDER_QTY { set; get; }
        public decimal? MIN_QTY { set; get; }
        public decimal? MAX_QTY { set; get; }
        public decimal? START_QTY { set; get; }
        public string L_U_TRANS { set; get; }
        public int? SALE_CURR { set; get; }
        public string NAME1 { set; get; }
        public int? UNIT_TYPE { set; get; }
        public decimal? CURRENT_COST_PRICE { set; get; }
        public string POS_NOTE { set; get; }
        public long? RS_MODEL { set; get; }
        public long? RS_COLOR { set; get; }
        public decimal? RS_ADD_KM_PRICE { set; get; }
        public long? RS_CURR_COUNTER { set; get; }
        public long? RS_OIL_CH_COUNTER { set; get; }
        public long? RS_BRANCH_NO { set; get; }
        public int? RS_MODEL_MADE_YEAR { set; get; }
        public string FORM_NAME { set; get; }
        public string VERSION_NO { set; get; }
        public decimal? POS_DISCOUNT_AMT { set; get; }
        public decimal? POS_DISCOUNT_RATE { set; get; }
        public int? WEIGHT_STATUS { set; get; }
        public int? EXP_DATE_STATUS { set; get; }
        public int? PATCH_NO_STATUS { set; get; }
        public string LABEL_NOTE { set; get; }
        public Guid? FILE_NO { set; get; }
        public byte[] PICTURE { set; get; }
        /// <summary>
        /// ITEM_BALANCE is a nullable double while BALANCE above is a nullable decimal; the two are
        /// separate columns.
        /// </summary>
        public double? ITEM_BALANCE { set; get; }
        public string CURRENCYString { set; get; }

        /// <summary>
        /// JsonIgnore only affects Newtonsoft.Json: these properties are left out of serialized
        /// JSON and are not filled from it. Because they carry no sqlite-net Ignore attribute, they
        /// are still mapped as table columns.
        /// </summary>
        [JsonIgnore]
        public double SelectedQty { get; set; }
        [JsonIgnore]
        public double Bonus { get; set; }
        [JsonIgnore]
        public long? selectedStore { get; set; }
        [JsonIgnore]
        public string Remark { get; set; }
        [JsonIgnore]
        public bool Selected { get; set; }

    }
}
