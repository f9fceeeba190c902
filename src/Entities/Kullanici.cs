/*
 * Holds one user's settings as plain mutable properties: string codes and filters, boolean flags
 * and an optional default id. The constructor only sizes the group-code array, and callers read
 * and set every property directly.
 */
namespace EvviVia.Entities
{
    public class Kullanici
    {
        public int Id { get; set; }
        public string Kodu { get; set; }
        public string UserID { get; set; }
        public string Kasa { get; set; }
        public string Sifre { get; set; }
        public string Depo { get; set; }
        public string Sube { get; set; }
        public string StokSatisFiyatKodu { get; set; }
        public string StokAramaFilter { get; set; }
        public string CariAramaFilter { get; set; }
        public bool TerminalKullanicisiMi { get; set; }
        /// <summary>
        /// The constructor fills this with ten null slots. Assigning a different array replaces it,
        /// so the length is not fixed at ten.
        /// </summary>
        public string[] StokGrupKodu { get; set; }
        public string FaturaAlisDurum { get; set; }
        public string FaturaAlisIadeDurum { get; set; }
        public string FaturaSatisDurum { get; set; }
        public string FaturaSatisIadeDurum { get; set; }
        public bool YeniAlisFat { get; set; }
        public bool YeniAlisIadeFat { get; set; }
        public bool YeniSatisFat { get; set; }
        public bool YeniSatisIadeFat { get; set; }
        public bool YeniAlisIrs { get; set; }
        public bool YeniAlisIadeIrs { get; set; }
        public bool YeniSatisIrs { get; set; }
        public bool YeniSatisIadeIrs { get; set; }
        public bool AlisFiyatiGor { get; set; }
        /// <summary>
        /// Nullable, so null means no default is set, as distinct from an id of zero.
        /// </summary>
        public int? DefaultCariId { get; set; }

        public Kullanici()
        {
            // Allocating here lets callers index slots 0 to 9 without first checking the array for
            // null. Each element stays null until it is set.
            StokGrupKodu = new string[10];
        }
    }
}
