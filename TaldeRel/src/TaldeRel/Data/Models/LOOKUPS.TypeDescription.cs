/*
 * Partial lookup row: a type string and its description text.
 */
namespace TaldeRel.Data.Models
{
    public partial class LOOKUPS
    {
        public string TYPE { get; set; }
        public string DESCP { get; set; }
    }
}
