/*
 * Four currencies; with no explicit values, Shekel is 0 and Euro 3.
 */
namespace TaldeRel.Data.Models
{
    public enum Currency
    {
        Shekel, Dinar, Dollar, Euro
    }
}
