/*
 * Plain data class pairing a string DovizKodu with a decimal Kur value.
 */
namespace EvviVia.Entities
{
    public class Doviz
    {
        public string DovizKodu { get; set; }
        public decimal Kur { get; set; }
    }
}
