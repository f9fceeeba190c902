/*
 * Plain data class holding an integer StokId, string descriptors, a DateTime Tarih, an integer
 * Vade, a double Tutar and a single-char KdvDahil flag.
 */
using System;

namespace EvviVia.Entities
{
    public class Fiyat
    {
        public int Id { get; set; }
        public int StokId { get; set; }
        public string Aciklama { get; set; }
        public string AlisSatis { get; set; }
        public string FiyatCinsi { get; set; }
        public string DovizKodu { get; set; }
        public DateTime Tarih { get; set; }
        public string Birim { get; set; }
        public int Vade { get; set; }
        public double Tutar { get; set; }
        public char KdvDahil { get; set; }
        /// <summary>
        /// Carpan is decimal here but double on Stok and Birim, so copying between them needs an
        /// explicit cast.
        /// </summary>
        public decimal Carpan { get; set; }
    }
}
