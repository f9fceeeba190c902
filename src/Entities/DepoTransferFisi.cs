/*
 * Plain data class that names two endpoints, GirenDepo and CikanDepo, each by both a string code
 * and an integer id, and carries a list of Kalem items.
 */
using System.Collections.Generic;

namespace EvviVia.Entities
{
    public class DepoTransferFisi
    {
        public int Id { get; set; }
        public string FisNo { get; set; }
        public string Sube { get; set; }
        public string GirenDepoKodu { get; set; }
        public string CikanDepoKodu { get; set; }
        public int GirenDepoId { get; set; }
        public int CikanDepoId { get; set; }
        public string TeslimAlan { get; set; }
        public string AmbarCikisNo { get; set; }
        /// <summary>
        /// Tarih is a plain string here, so no date type or format is enforced.
        /// </summary>
        public string Tarih { get; set; }
        public List<Kalem> Kalemler { get; set; }
    }
}
