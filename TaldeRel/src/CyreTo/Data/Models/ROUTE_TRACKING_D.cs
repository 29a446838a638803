using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// One customer visit of a route; ROUTE_TRACKING_H holds the Oid of its header.
    /// </summary>
    [Table("ROUTE_TRACKING_D")]
    public class ROUTE_TRACKING_D
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public Guid ROUTE_TRACKING_H { set; get; }
        public string CUST_NO { set; get; }
        public string CUST_NAME { set; get; }
        public bool ACHIEVED { set; get; }
        public string REMARKS { set; get; }
    }
}
