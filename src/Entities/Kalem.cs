/*
 * Plain data record for one line under a ParentId that carries stock fields alongside its quantity
 * and unit.
 */
namespace EvviVia.Entities
{
    public class Kalem
    {
         public int Id { get; set; }
        public int ParentId { get; set; }
        public int StokId { get; set; }
        public string Birim { get; set; }
        public double Miktar { get; set; }
        /// <summary>
        /// Stored as given, since no property here combines Carpan with Miktar.
        /// </summary>
        public double Carpan { get; set; }
        public double SatisKdv { get; set; }
        public string StokCinsi { get; set; }
        public string StokKodu { get; set; }
        public string Barkod { get; set; }
    }
}
