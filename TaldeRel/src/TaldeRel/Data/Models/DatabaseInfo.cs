/*
 * Data class, returned in lists by GetDatabaseInfo, linking a UserID to optional file and company
 * ids.
 */
using System;
using Android.Runtime;
using Newtonsoft.Json;

namespace TaldeRel.Data.Models
{
    public class DatabaseInfo
    {
        /// <summary>
        /// JsonConstructor makes Newtonsoft.Json use this empty constructor, and Preserve keeps
        /// every member from being stripped by the Android linker.
        /// </summary>
        [JsonConstructor]
        [Preserve(AllMembers=true)]
        public DatabaseInfo(){}
        public Guid Oid { get; set; }
        public String UserID { get; set; }
       

        public Guid? FileNo { get; set; }
        public bool? AdminActive { get; set; }

        public Guid? CompanyInfo { get; set; }

    }
}
