/*
 * Plain mutable data holder with an integer Id, text fields, an integer Muafiyet, a double Iskonto
 * and a boolean flag; it has no logic beyond its text form.
 */
namespace EvviVia.Entities
{
    public class Cari
    {
        public int Id { get; set; }
        public string HesapKodu { get; set; }
        public string Unvan { get; set; }
        public string StokFiyatKodu { get; set; }
        public int Muafiyet { get; set; }
        public double Iskonto { get; set; }
        public string VergiDairesi { get; set; }
        public string VergiHesapNo { get; set; }
        public string Adres { get; set; }
        public string Il { get; set; }
        public string Ilce { get; set; }
        public bool EfaturaKullanicisi { get; set; }

        /// <summary>
        /// Anything that turns this object into a string shows only Unvan, which is null until it
        /// is set.
        /// </summary>
        public override string ToString()
        {
            return Unvan;
        }
    }
}
