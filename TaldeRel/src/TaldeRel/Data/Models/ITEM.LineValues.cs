/*
 * Adds key, quantity, price and generic id to the partial ITEM; the constructor gives each new
 * item an empty Counters set.
 */
using System.Collections.Generic;
using SQLite;

namespace TaldeRel.Data.Models
{
    public partial class ITEM
    {
        public ITEM()
        {
            this.Counters = new HashSet<Counters>();
        }

        public int ItemKey { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// [Ignore] keeps this property out of the SQLite table.
        /// </summary>
        [Ignore]
        public string BarCode { get; set; }
        public string GenericId { get; set; }

        [Ignore]
        public virtual ICollection<Counters> Counters { get; set; }
    }
}
