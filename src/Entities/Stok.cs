/*
 * Plain data class for one Stok record: code, kind and barcode strings, a Birim with a double
 * Carpan, double AlisKdv, SatisKdv and Iskonto values, four account code strings, an optional
 * MuhGrup reference, an UpdateTime and two bool flags.
 */
using System;

namespace EvviVia.Entities
{
    public class Stok
    {
        public int Id { get; set; }
        public string Kodu { get; set; }
        public string Cinsi { get; set; }
        public string Barkodu { get; set; }
        public string BarkodTipi { get; set; }
        public string Birim { get; set; }
        public double Carpan { get; set; }
        public double AlisKdv { get; set; }
        public double SatisKdv { get; set; }
        public double Iskonto { get; set; }
        public string AlisMuhHesapKodu { get; set; }
        public string AlisIadeMuhHesapKodu { get; set; }
        public string SatisMuhHesapKodu { get; set; }
        public string SatisIadeMuhHesapKodu { get; set; }
        /// <summary>
        /// MuhGrupId is nullable, so a Stok can have no MuhGrup id; MuhGrupKodu is a separate
        /// string, and nothing here keeps the two in step.
        /// </summary>
        public int? MuhGrupId { get; set; }
        public string MuhGrupKodu { get; set; }
        public DateTime UpdateTime { get; set; }
        public bool SeriNoTakibi { get; set; }
        public bool Yeni { get; set; }
    }
}
