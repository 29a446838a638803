/*
 * Partial barcode row pairing an item key and id with a price and its integer price type.
 */
namespace TaldeRel.Data.Models
{
    public partial class ITEM_BARCODES
    {
        public int ITEM_KEY { get; set; }
        public decimal PRICE { get; set; }
        public int PRICE_TYPE { get; set; }
        public string ITEM_ID { get; set; }
    }
}
