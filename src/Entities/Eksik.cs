/*
 * Plain data class with an Id, two string codes, a string Tarih and a Kalem list.
 */
using System.Collections.Generic;

namespace EvviVia.Entities
{
    public class Eksik
    {
        public int Id { get; set; }
        public string SubeKodu { get; set; }
        public string DepoKodu { get; set; }
        public string Tarih { get; set; }
        public List<Kalem> Kalemler { get; set; }
    }
}
