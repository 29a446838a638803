/*
 * Data class for a phone registration, sent by SendPhoneRequest and returned by ValidIMEI. It
 * holds the IMEI, approval state, device number and one bool per feature.
 */
using System;
using Android.Runtime;
using Newtonsoft.Json;

namespace TaldeRel.Data.Models
{
    public class RegisteredPhones
    {
            public Guid Oid { get; set; }
        public string IMEI { get; set; }
        public string Name { get; set; }
        public bool? Approved { get; set; }
        public DateTime? RequestDate { get; set; }
        /// <summary>
        /// A nullable Guid, not the CompanyInfo class of the same name.
        /// </summary>
        public Guid? CompanyInfo { get; set; }

        public long DeviceNo { get; set; }
        /// <summary>
        /// Starts at 1 on every new instance, so JSON that lacks this field leaves it at 1 rather
        /// than 0.
        /// </summary>
        public int SalesmanAccounts { set; get; } = 1;
        public bool ReceivableStatement { get; set; }
        public bool EmployeeStatement { get; set; }
        public bool Items { get; set; }
        public bool ChequesIn { get; set; }
        public bool ChequesOut { get; set; }
        public bool ReceiptVoucher1 { get; set; }
        public bool ReceiptVoucher2 { get; set; }
        public bool Orders { get; set; }
        public bool InventoryVoucher { get; set; }
        public bool RouteTracking { get; set; }
        public bool ShowItemDefaultPrice { get; set; }
    }
}
