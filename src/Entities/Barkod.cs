/*
 * Plain data record tying a barcode string and its type to a stock entry.
 */
namespace EvviVia.Entities
{
    public class Barkod
    {
        public int Id { get; set; }
        public int StokId { get; set; }
        public string Kodu { get; set; }
        public string BarkodTipi { get; set; }
    }
}
