using SQLite;
using System;

namespace CyreTo.Data.Models
{
    /// <summary>
    /// A line of a receipt note; it joins its header through NOTE_NO together with NOTE_KIND.
    /// </summary>
    [Table("NOTES_DETAIL")]
    public class NOTES_DETAIL
    {
        [PrimaryKey]
        public Guid Oid { set; get; }
        public Guid FILE_NO { set; get; }
        public long NOTE_NO { set; get; }
        public int NOTE_KIND { set; get; }
    }
}
