/*
 * Holds the data of a document and its line items as plain get/set properties, with no calculation
 * or validation. A caller fills a Dokuman, attaches DokumanRow objects through Kalemler and sets
 * each amount field itself. Nothing in these types derives or checks one value against another.
 * Only DokumanRow has a constructor, which prefills its currency code and serial list.
 */
using System;
using System.Collections.Generic;

namespace EvviVia.Entities
{
    /// <summary>
    /// One line item of a Dokuman. Every amount field is independent storage: setting Miktar or
    /// Fiyat does not update Tutar, AraTop, KdvTutar or GenelToplam.
    /// </summary>
    public class DokumanRow
    {
        private int id;
        private int stokId;
        private int parentId;
        private string birim;
        private double miktar;
        private double carpan;
        private string stokCinsi;
        private string stokKodu;
        private string barkod;
        private string depoKodu;
        private string dovizKodu;
        private double kdvOrani;
        private double alisKdv;
        private double satisKdv;
        private double fiyat;
        private double tutar;
        private double iskontoYuzde;
        private double iskontoTutar;
        private double araTop;
        private double kdvTutar;
        private double genelToplam;
        private double kur;
        private int vade;
        /// <summary>
        /// Nothing ties this flag to SeriNoListe. A row can be flagged with an empty list, or hold
        /// serials while unflagged.
        /// </summary>
        private bool seriNoTakibi;
        /// <summary>
        /// Starts as an empty list from the constructor. The public setter accepts any value,
        /// including null, so code reading it must not rely on the initial list surviving.
        /// </summary>
        private List<string> seriNoListe;

        public int Id { get => id; set => id = value; }
        public int StokId { get => stokId; set => stokId = value; }
        public int ParentId { get => parentId; set => parentId = value; }
        public string Birim { get => birim; set => birim = value; }
        public double Miktar { get => miktar; set => miktar = value; }
        public double Carpan { get => carpan; set => carpan = value; }
        public string StokCinsi { get => stokCinsi; set => stokCinsi = value; }
        public string StokKodu { get => stokKodu; set => stokKodu = value; }
        public string Barkod { get => barkod; set => barkod = value; }
        public string DepoKodu { get => depoKodu; set => depoKodu = value; }
        public string DovizKodu { get => dovizKodu; set => dovizKodu = value; }
        public double KdvOrani { get => kdvOrani; set => kdvOrani = value; }
        public double AlisKdv { get => alisKdv; set => alisKdv = value; }
        public double SatisKdv { get => satisKdv; set => satisKdv = value; }
        public double Fiyat { get => fiyat; set => fiyat = value; }
        public double Tutar { get => tutar; set => tutar = value; }
        public double IskontoYuzde { get => iskontoYuzde; set => iskontoYuzde = value; }
        public double IskontoTutar { get => iskontoTutar; set => iskontoTutar = value; }
        public double AraTop { get => araTop; set => araTop = value; }
        public double KdvTutar { get => kdvTutar; set => kdvTutar = value; }
        public double GenelToplam { get => genelToplam; set => genelToplam = value; }
        public double Kur { get => kur; set => kur = value; }
        public int Vade { get => vade; set => vade = value; }
        public bool SeriNoTakibi { get => seriNoTakibi; set => seriNoTakibi = value; }
        public List<string> SeriNoListe { get => seriNoListe; set => seriNoListe = value; }

        /// <summary>
        /// Rows built with object initializers or deserialization still pass through here first.
        /// Any DovizKodu or SeriNoListe they supply overwrites these defaults.
        /// </summary>
        public DokumanRow()
        {
            seriNoListe = new List<string>();
            // Copies the default from Program.Tanimlar each time a row is constructed. That entry
            // must exist before the first row is created. Later changes to Tanimlar do not reach
            // rows that already exist.
            DovizKodu = Program.Tanimlar["DovizKodu"];
        }
    }

    /// <summary>
    /// Document header and totals. There is no constructor, so Kalemler and Cari are null, numbers
    /// are 0 and VadeTarihi is DateTime.MinValue until assigned.
    /// </summary>
    public class Dokuman
    {
        private int id;
        private string tip;
        private string depoKodu;
        private string subeKodu;
        /// <summary>
        /// Kept as a string, not a DateTime, so no date format or validity is enforced here, unlike
        /// VadeTarihi.
        /// </summary>
        private string tarih;
        private string evrakNo;
        private string evrakSeriNo;
        private string dovizKodu;
        /// <summary>
        /// Stays null until a list is assigned. Adding a row before that throws a
        /// NullReferenceException.
        /// </summary>
        private List<DokumanRow> kalemler;
        private Cari cari;

        private bool kdvDahil;
        private bool gonderildi;
        private double tutar;
        private double kalemIskonto;
        private double araToplam;
        /// <summary>
        /// Five numbered slots, each paired by its number with kdv1Toplam to kdv5Toplam below.
        /// Which row feeds which slot is decided by the caller.
        /// </summary>
        private double kdv1;
        private double kdv2;
        private double kdv3;
        private double kdv4;
        private double kdv5;
        private double kdv1Toplam;
        private double kdv2Toplam;
        private double kdv3Toplam;
        private double kdv4Toplam;
        private double kdv5Toplam;
        /// <summary>
        /// Not computed from the five kdvNToplam fields. For example, with Kdv1Toplam 18 and
        /// Kdv2Toplam 8, ToplamKdv stays 0 until a caller sets it to 26.
        /// </summary>
        private double toplamKdv;
        private double genelToplam;
        /// <summary>
        /// Separate from each row's Kur, so a document and its rows can carry different values.
        /// </summary>
        private double kur;
        /// <summary>
        /// VadeTarihi and VadeGun are stored independently. Changing one does not recompute the
        /// other.
        /// </summary>
        private DateTime vadeTarihi;
        private int vadeGun;
        private bool eFatura;

        public int Id { get => id; set => id = value; }
        public string Tip { get => tip; set => tip = value; }
        public string DepoKodu { get => depoKodu; set => depoKodu = value; }
        public string SubeKodu { get => subeKodu; set => subeKodu = value; }
        public string Tarih { get => tarih; set => tarih = value; }
        public string EvrakNo { get => evrakNo; set => evrakNo = value; }
        public string EvrakSeriNo { get => evrakSeriNo; set => evrakSeriNo = value; }
        public string DovizKodu { get => dovizKodu; set => dovizKodu = value; }
        public List<DokumanRow> Kalemler { get => kalemler; set => kalemler = value; }
        public Cari Cari { get => cari; set => cari = value; }

        public bool KdvDahil { get => kdvDahil; set => kdvDahil = value; }
        public bool Gonderildi { get => gonderildi; set => gonderildi = value; }
        public double Tutar { get => tutar; set => tutar = value; }
        public double KalemIskonto { get => kalemIskonto; set => kalemIskonto = value; }
        public double AraToplam { get => araToplam; set => araToplam = value; }
        public double Kdv1 { get => kdv1; set => kdv1 = value; }
        public double Kdv2 { get => kdv2; set => kdv2 = value; }
        public double Kdv3 { get => kdv3; set => kdv3 = value; }
        public double Kdv4 { get => kdv4; set => kdv4 = value; }
        public double Kdv5 { get => kdv5; set => kdv5 = value; }
        public double Kdv1Toplam { get => kdv1Toplam; set => kdv1Toplam = value; }
        public double Kdv2Toplam { get => kdv2Toplam; set => kdv2Toplam = value; }
        public double Kdv3Toplam { get => kdv3Toplam; set => kdv3Toplam = value; }
        public double Kdv4Toplam { get => kdv4Toplam; set => kdv4Toplam = value; }
        public double Kdv5Toplam { get => kdv5Toplam; set => kdv5Toplam = value; }
        public double ToplamKdv { get => toplamKdv; set => toplamKdv = value; }
        public double GenelToplam { get => genelToplam; set => genelToplam = value; }
        public double Kur { get => kur; set => kur = value; }
        public DateTime VadeTarihi { get => vadeTarihi; set => vadeTarihi = value; }
        public int VadeGun { get => vadeGun; set => vadeGun = value; }
        public bool EFatura { get => eFatura; set => eFatura = value; }
    }
}
