/*
 * sqlite-net row class mapped to the ACTIVITIES table, holding a named activity with a serial
 * number and file id.
 */
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("ACTIVITIES")]
    public partial class ACTIVITIES
    {
        public Guid Oid { set; get; }
        public long SERIAL_NO { set; get; }
        public string ACTIVITY_NAME { set; get; }
        public Guid FILE_NO { set; get; }

    }
}
