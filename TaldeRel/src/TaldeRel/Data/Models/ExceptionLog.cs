using System;

namespace TaldeRel.Data.Models
{
    /// <summary>
    /// An error the app met, sent to the server; not a SQLite table.
    /// </summary>
    public class ExceptionLog
    {
        public Guid Oid { get; set; }
        public string Message { get; set; }
    }
}
