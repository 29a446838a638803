/*
 * Data class for a user account with name, password, IMEI and an optional active flag, returned by
 * both GetUserInfo overloads.
 */
using System;
using Android.Runtime;
using Newtonsoft.Json;

namespace TaldeRel.Data.Models
{
    public class UserInfo
    {
            public Guid Oid { get; set; }
       
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool? SystemActive { get; set; }
        public string IMEI { get; set; }
    }
}
