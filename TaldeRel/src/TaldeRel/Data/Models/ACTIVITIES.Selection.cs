/*
 * Partial ACTIVITIES row: number, text and a SELECTED flag held as int.
 */
namespace TaldeRel.Data.Models
{
    public partial class ACTIVITIES
    {
        public int ACTIVITY_NO { get; set; }
        public string ACTIVITY { get; set; }
        public int SELECTED { get; set; }
    }
}
