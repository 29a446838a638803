/*
 * sqlite-net row class for the Counters table. Oid is the primary key, so COUNT_ID is an ordinary
 * column that this class does not require to be unique.
 */
using SQLite;
using System;

namespace TaldeRel.Data.Models
{
    [Table("Counters")]
   public class Counters
     {
       public long COUNT_ID { set; get; }
       public string NAME { set; get; }
       public string CURRENT_GLOB { set; get; }
       public Int64? CURRENT_COUNTER { set; get; }
       public int? KIND { set; get; }
       public int? C_TYPE { set; get; }
       public string COUNT_HINT { set; get; }
       public string FORM_NAME { set; get; }
       public string VERSION_NO { set; get; }
       public Guid? FILE_NO { set; get; }
       /// <summary>
       /// Stored by sqlite-net as a blob; null leaves the column empty.
       /// </summary>
       public byte[] Logo { set; get; }
       [PrimaryKey]
       public Guid Oid { set; get; }
    }
}
