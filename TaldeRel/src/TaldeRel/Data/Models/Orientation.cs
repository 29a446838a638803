/*
 * Screen orientation values numbered from 1, so 0 matches no member.
 */
namespace TaldeRel.Data.Models
{
    public enum Orientation
    {
        portrait = 1, landscape = 2
    }
}
