using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// A planned route; its visits are the ROUTE_TRACKING_D rows that carry its Oid.
    /// </summary>
    [Table("ROUTE_TRACKING_H")]
    public class ROUTE_TRACKING_H
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid? FILE_NO { set; get; }
        public long ROUTE_NO { set; get; }
        public DateTime ROUTE_DATE { set; get; }
    }
}
