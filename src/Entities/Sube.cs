/*
 * Plain data class holding only an integer Id and a string Kodu.
 */
namespace EvviVia.Entities
{
    public class Sube
    {
        public int Id { get; set; }
        public string Kodu { get; set; }
    }
}
