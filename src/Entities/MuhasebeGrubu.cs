/*
 * Plain data class with an integer Id, Kod and Aciklama strings, an integer KdvMiktar and four
 * string codes: Alis, Satis, AlisIade and SatisIade.
 */
namespace EvviVia.Entities
{
    public class MuhasebeGrubu
    {
        public int Id { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public int KdvMiktar { get; set; }
        public string Alis { get; set; }
        public string Satis { get; set; }
        public string AlisIade { get; set; }
        public string SatisIade { get; set; }
    }
}
