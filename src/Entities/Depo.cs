/*
 * Plain data class with an integer Id and two string codes, Kodu and SubeKodu.
 */
namespace EvviVia.Entities
{
    public class Depo
    {
        public int Id { get; set; }
        public string Kodu { get; set; }
        public string SubeKodu { get; set; }
    }
}
