/*
 * Data class returned by GetDatabasePhone. It joins one DatabaseInfoes Guid to one
 * RegisteredPhoneses Guid and carries three serial counters under the same names used in Setting.
 */
using System;
using Android.Runtime;
using Newtonsoft.Json;

namespace TaldeRel.Data.Models
{
    public class RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes
    {
        [JsonConstructor]
        [Preserve(AllMembers = true)]
        public RegisteredPhonesRegisteredPhoneses_DatabaseInfoDatabaseInfoes() { }
            public Guid OID { get; set; }
        public Guid DatabaseInfoes { get; set; }
        public Guid RegisteredPhoneses { get; set; }

        public long SerialNote { set; get; }
        public long SerialOrder { set; get; }
        public long SerialInventoryVoucher { set; get; }


    }
}
