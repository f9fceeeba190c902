/*
 * Plain data class holding an integer Id, a string Ad and a double Carpan.
 */
namespace EvviVia.Entities
{
    public class Birim
    {
        public int Id { get; set; }
        public string Ad { get; set; }
        public double Carpan { get; set; }
    }
}
