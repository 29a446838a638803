/*
 * Plain data class for a company record with its Oid and code, as returned by GetCompanyInfo.
 */
using System;
using Android.Runtime;
using Newtonsoft.Json;

namespace TaldeRel.Data.Models
{
    public class CompanyInfo
    {
            public Guid Oid { get; set; }
       
        public string CompanyCode { get; set; }

        public int SalesManAccounts { get; set; }

    }
}
