/*
 * Persists and loads documents with their line items and serial numbers in SQLite, and builds new
 * line items from stock and price data. Each method opens its own connection, and the three write
 * paths run inside one Serializable transaction, so a failure part-way leaves no half-written
 * document. Saving and updating write the header first, then each line, then read the line's new
 * key with last_insert_rowid and store it in row.Id before inserting its serial numbers. The two
 * row builders read a stock record and then its first matching price, and convert that price
 * between tax-inclusive and tax-exclusive to match the document's KdvDahil setting.
 */
using System;
using System.Data.SQLite;
using EvviVia.Entities;
using System.ComponentModel;
using System.Collections.Generic;
namespace EvviVia.Data_Operations
{
    /// <summary>
    /// Holds no state; every method creates and closes its own SQLiteConnection from
    /// DAL.sqlConnString, so calls do not depend on one another's order.
    /// </summary>
    internal class DokumanDAL
    {
        /// <summary>
        /// Rewrites an existing document in place: updates the header row, deletes all of its
        /// serial numbers and line items, then inserts every line in d.Kalemler again. Line items
        /// therefore get new Ids on each update, and those Ids are written back into the DokumanRow
        /// objects. Exceptions are rethrown unchanged after rollback.
        /// </summary>
        public void DokumaniGuncelle(Dokuman d)
        {
            // Declared outside the try so the catch block can see it; it stays null if Open or
            // BeginTransaction throws, which is why the rollback checks for null.
            SQLiteTransaction trans = null;
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // Serializable isolation keeps the header update, the deletes and the
                    // re-inserts as a single unit that either commits together or not at all.
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    // KayitTarihi is reset to midnight of the current day on every update. Tipi
                    // and Gonderildi are not in the SET list, so an update keeps the document's
                    // type and sent flag.
                    SQLiteCommand cmd = new SQLiteCommand(@"UPDATE dokumanlar 
                SET Tarih = @Tarih,
                EvrakNo = @EvrakNo,
                DepoKodu = @DepoKodu,
                SubeKodu = @SubeKodu,
                CariId = @Cariid,
                KdvDahil = @KdvDahil,
                CariHesapKodu = @HesapKodu,
                CariUnvan = @Unvan,
                Tutar = @Tutar,
                KalemIskonto = @Kalemiskonto,
                AraToplam = @AraToplam,
                Kdv1 = @Kdv1,
                Kdv2 = @Kdv2,
                Kdv3 = @Kdv3,
                Kdv4 = @Kdv4,
                Kdv5 = @Kdv5, 
                Kdv1Toplam = @Kdv1Toplam,
                Kdv2Toplam = @Kdv2Toplam,
                Kdv3Toplam = @Kdv3Toplam,
                Kdv4Toplam = @Kdv4Toplam,
                Kdv5Toplam = @Kdv5Toplam,
                ToplamKdv = @ToplamKdv,
                GenelToplam = @GenelToplam,
                KayitTarihi = datetime('now', 'start of day'),
                EvrakSeriNo = @EvrakSeriNo,
                DovizKodu = @DovizKodu,
                Kur = @Kur,
                VadeTarihi = @vadetarihi,
                VadeGun = @vadegun,
                Efatura = @efatura
                WHERE Id = @id;", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        // Tarih is held as a string on the entity and parsed with the current
                        // culture here; a string that does not parse throws, and the transaction
                        // is rolled back.
                        cmd.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(d.Tarih));
                        cmd.Parameters.AddWithValue("@EvrakNo", d.EvrakNo);
                        cmd.Parameters.AddWithValue("@DepoKodu", d.DepoKodu);
                        cmd.Parameters.AddWithValue("@SubeKodu", d.SubeKodu);
                        // Without a Cari, all three account columns are written as NULL together.
                        // The loader creates a Cari only when CariId is not NULL.
                        if (d.Cari != null)
                        {
                            cmd.Parameters.AddWithValue("@Cariid", d.Cari.Id);
                            cmd.Parameters.AddWithValue("@HesapKodu", d.Cari.HesapKodu);
                            cmd.Parameters.AddWithValue("@Unvan", d.Cari.Unvan);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@Cariid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@HesapKodu", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Unvan", DBNull.Value);
                        }
                        cmd.Parameters.AddWithValue("@KdvDahil", d.KdvDahil);
                        cmd.Parameters.AddWithValue("@Tutar", d.Tutar);
                        cmd.Parameters.AddWithValue("@Kalemiskonto", d.KalemIskonto);
                        cmd.Parameters.AddWithValue("@AraToplam", d.AraToplam);
                        // The five KDV rates come from the current Program.Tanimlar settings, not
                        // from d.Kdv1 to d.Kdv5, so each update stamps the rates in force now. A
                        // missing key or non-numeric value throws before the UPDATE runs.
                        cmd.Parameters.AddWithValue("@Kdv1", double.Parse(Program.Tanimlar["Kdv1"]));
                        cmd.Parameters.AddWithValue("@Kdv2", double.Parse(Program.Tanimlar["Kdv2"]));
                        cmd.Parameters.AddWithValue("@Kdv3", double.Parse(Program.Tanimlar["Kdv3"]));
                        cmd.Parameters.AddWithValue("@Kdv4", double.Parse(Program.Tanimlar["Kdv4"]));
                        cmd.Parameters.AddWithValue("@Kdv5", double.Parse(Program.Tanimlar["Kdv5"]));
                        cmd.Parameters.AddWithValue("@Kdv1Toplam", d.Kdv1Toplam);
                        cmd.Parameters.AddWithValue("@Kdv2Toplam", d.Kdv2Toplam);
                        cmd.Parameters.AddWithValue("@Kdv3Toplam", d.Kdv3Toplam);
                        cmd.Parameters.AddWithValue("@Kdv4Toplam", d.Kdv4Toplam);
                        cmd.Parameters.AddWithValue("@Kdv5Toplam", d.Kdv5Toplam);
                        cmd.Parameters.AddWithValue("@ToplamKdv", d.ToplamKdv);
                        cmd.Parameters.AddWithValue("@GenelToplam", d.GenelToplam);
                        cmd.Parameters.AddWithValue("@EvrakSeriNo", d.EvrakSeriNo);
                        cmd.Parameters.AddWithValue("@DovizKodu", d.DovizKodu);
                        cmd.Parameters.AddWithValue("@Kur", d.Kur);
                        cmd.Parameters.AddWithValue("@vadetarihi", d.VadeTarihi);
                        cmd.Parameters.AddWithValue("@vadegun", d.VadeGun);
                        cmd.Parameters.AddWithValue("@efatura", d.EFatura);
                        // If no row has this Id, the UPDATE affects zero rows without an error,
                        // and the steps below still run against DokumanId = d.Id.
                        cmd.ExecuteNonQuery();
                    }
                    // Serial numbers go first because this subquery finds them through the line
                    // items; once the next statement deletes the lines, the subquery would match
                    // nothing and these serial rows would be left behind.
                    cmd = new SQLiteCommand(@"DELETE FROM dokumankalemserino WHERE dokumankalemid IN (SELECT Id FROM dokumanKalemleri WHERE DokumanId = @id)", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        cmd.ExecuteNonQuery();
                    }
                    cmd = new SQLiteCommand(@"DELETE FROM dokumanKalemleri WHERE DokumanId = @id", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        cmd.ExecuteNonQuery();
                    }
                    // Every line is inserted again in list order. An empty Kalemler leaves the
                    // document with no lines after the deletes above.
                    foreach (DokumanRow row in d.Kalemler)
                    {
                        cmd = new SQLiteCommand(@"INSERT INTO dokumanKalemleri 
                    (DokumanId, StokId, Miktar, Birim, Carpan, Fiyat, Tutar, 
                    Iskonto, Aratoplam, KdvToplam, GenelToplam, KdvOrani,
                    StokKodu, StokCinsi, IskontoToplam, DovizKodu, Kur, Barkod, DepoKodu)
                    VALUES(@dokumanid, @stokid, @miktar, @birim, @carpan, @fiyat, @tutar, 
                    @iskonto, @araToplam, @kdvToplam, @genelToplam, @kdvOrani,
                    @StokKodu, @StokCinsi, @iskontotoplam, @DovizKodu, @Kur, @barkod, @DepoKodu)", conn);
                        using (cmd)
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@dokumanid", d.Id);
                            cmd.Parameters.AddWithValue("@stokid", row.StokId);
                            cmd.Parameters.AddWithValue("@miktar", row.Miktar);
                            cmd.Parameters.AddWithValue("@birim", row.Birim);
                            cmd.Parameters.AddWithValue("@carpan", row.Carpan);
                            cmd.Parameters.AddWithValue("@fiyat", row.Fiyat);
                            cmd.Parameters.AddWithValue("@tutar", row.Tutar);
                            cmd.Parameters.AddWithValue("@iskonto", row.IskontoYuzde);
                            cmd.Parameters.AddWithValue("@araToplam", row.AraTop);
                            cmd.Parameters.AddWithValue("@kdvToplam", row.KdvTutar);
                            cmd.Parameters.AddWithValue("@genelToplam", row.GenelToplam);
                            cmd.Parameters.AddWithValue("@kdvOrani", row.KdvOrani);
                            cmd.Parameters.AddWithValue("@StokKodu", row.StokKodu);
                            cmd.Parameters.AddWithValue("@StokCinsi", row.StokCinsi);
                            cmd.Parameters.AddWithValue("@iskontotoplam", row.IskontoTutar);
                            cmd.Parameters.AddWithValue("@DovizKodu", row.DovizKodu);
                            cmd.Parameters.AddWithValue("@Kur", row.Kur);
                            cmd.Parameters.AddWithValue("@barkod", row.Barkod);
                            cmd.Parameters.AddWithValue("@DepoKodu", row.DepoKodu);
                            cmd.ExecuteNonQuery();
                        }
                        // last_insert_rowid is per connection, so it must run on this same
                        // connection straight after the INSERT, before any other insert. The value
                        // becomes row.Id, which links the serial rows below and replaces the
                        // caller's old line Id.
                        cmd = new SQLiteCommand(@"SELECT last_insert_rowid();", conn);
                        using (cmd)
                        {
                            cmd.Transaction = trans;
                            row.Id = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                        // Serial numbers are written only for lines flagged SeriNoTakibi. Each
                        // entry in SeriNoListe becomes its own row, and duplicates are inserted as
                        // given.
                        if (row.SeriNoTakibi)
                        {
                            foreach (string seriNo in row.SeriNoListe)
                            {
                                cmd = new SQLiteCommand(@"INSERT INTO dokumankalemserino (dokumankalemid, serino) VALUES(@dokumankalemid, @serino)", conn);
                                using (cmd)
                                {
                                    cmd.Transaction = trans;
                                    cmd.Parameters.AddWithValue("@dokumankalemid", row.Id);
                                    cmd.Parameters.AddWithValue("@serino", seriNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    // Commit comes only after the header, the deletes and all line and serial
                    // inserts have succeeded.
                    trans.Commit();
                }
                catch (Exception)
                {
                    if (trans != null) trans.Rollback();
                    // A bare throw keeps the original exception and stack trace. DokumaniKaydet
                    // and DokumaniSil wrap theirs in a coded message instead.
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Inserts a new document header, takes its generated Id, then inserts each line and its
        /// serial numbers under that Id in one transaction. Line Ids are written back into the
        /// DokumanRow objects, but the header's new Id is only held locally and is not assigned to
        /// d.Id.
        /// </summary>
        public void DokumaniKaydet(Dokuman d)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                SQLiteTransaction trans = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    // New headers start with Gonderildi false and KayitTarihi at midnight today.
                    // The KDV rates are again taken from Program.Tanimlar rather than from the
                    // document.
                    SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO dokumanlar 
                (Tipi, Tarih, EvrakNo, DepoKodu, SubeKodu, CariId, KdvDahil, Gonderildi,
                CariHesapKodu, CariUnvan, Tutar, KalemIskonto, AraToplam, 
                Kdv1, Kdv2, Kdv3, Kdv4, Kdv5, Kdv1Toplam, Kdv2Toplam, Kdv3Toplam,
                Kdv4Toplam, Kdv5Toplam, ToplamKdv, GenelToplam, KayitTarihi, EvrakSeriNo,
                DovizKodu, Kur, VadeTarihi, VadeGun, Efatura)
                VALUES(@tip, @tarih, @evrakno, @depoKodu, @subeKodu, @Cariid, @kdv, @gonderildi,
                @HesapKodu, @Unvan, @Tutar, @Kalemiskonto, @AraToplam, 
                @Kdv1, @Kdv2, @Kdv3, @Kdv4, @Kdv5, @Kdv1Toplam, @Kdv2Toplam, @Kdv3Toplam,
                @Kdv4Toplam, @Kdv5Toplam, @ToplamKdv, @GenelToplam, datetime('now', 'start of day'), @EvrakSeriNo,
                @DovizKodu, @Kur, @vadetarihi, @vadegun, @efatura);", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@tip", d.Tip);
                        cmd.Parameters.AddWithValue("@tarih", Convert.ToDateTime(d.Tarih));
                        cmd.Parameters.AddWithValue("@evrakno", d.EvrakNo);
                        if (d.Cari != null)
                        {
                            cmd.Parameters.AddWithValue("@Cariid", d.Cari.Id);
                            cmd.Parameters.AddWithValue("@HesapKodu", d.Cari.HesapKodu);
                            cmd.Parameters.AddWithValue("@Unvan", d.Cari.Unvan);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@Cariid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@HesapKodu", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Unvan", DBNull.Value);
                        }
                        cmd.Parameters.AddWithValue("@depoKodu", d.DepoKodu);
                        cmd.Parameters.AddWithValue("@subeKodu", d.SubeKodu);
                        cmd.Parameters.AddWithValue("@kdv", d.KdvDahil);
                        // Writing false is what makes a freshly saved document show up in
                        // TumGonderilmemisDokumanlariGetir.
                        cmd.Parameters.AddWithValue("@gonderildi", false);
                        cmd.Parameters.AddWithValue("@Tutar", d.Tutar);
                        cmd.Parameters.AddWithValue("@Kalemiskonto", d.KalemIskonto);
                        cmd.Parameters.AddWithValue("@AraToplam", d.AraToplam);
                        cmd.Parameters.AddWithValue("@Kdv1", double.Parse(Program.Tanimlar["Kdv1"]));
                        cmd.Parameters.AddWithValue("@Kdv2", double.Parse(Program.Tanimlar["Kdv2"]));
                        cmd.Parameters.AddWithValue("@Kdv3", double.Parse(Program.Tanimlar["Kdv3"]));
                        cmd.Parameters.AddWithValue("@Kdv4", double.Parse(Program.Tanimlar["Kdv4"]));
                        cmd.Parameters.AddWithValue("@Kdv5", double.Parse(Program.Tanimlar["Kdv5"]));
                        cmd.Parameters.AddWithValue("@Kdv1Toplam", d.Kdv1Toplam);
                        cmd.Parameters.AddWithValue("@Kdv2Toplam", d.Kdv2Toplam);
                        cmd.Parameters.AddWithValue("@Kdv3Toplam", d.Kdv3Toplam);
                        cmd.Parameters.AddWithValue("@Kdv4Toplam", d.Kdv4Toplam);
                        cmd.Parameters.AddWithValue("@Kdv5Toplam", d.Kdv5Toplam);
                        cmd.Parameters.AddWithValue("@ToplamKdv", d.ToplamKdv);
                        cmd.Parameters.AddWithValue("@GenelToplam", d.GenelToplam);
                        cmd.Parameters.AddWithValue("@EvrakSeriNo", d.EvrakSeriNo);
                        cmd.Parameters.AddWithValue("@DovizKodu", d.DovizKodu);
                        cmd.Parameters.AddWithValue("@Kur", d.Kur);
                        cmd.Parameters.AddWithValue("@vadetarihi", d.VadeTarihi);
                        cmd.Parameters.AddWithValue("@vadegun", d.VadeGun);
                        cmd.Parameters.AddWithValue("@efatura", d.EFatura);
                        cmd.ExecuteNonQuery();
                    }
                    int id;
                    // Must run before any line insert; after the first line INSERT,
                    // last_insert_rowid would return that line's key instead of the header's.
                    cmd = new SQLiteCommand(@"SELECT last_insert_rowid();", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        id = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    foreach (DokumanRow row in d.Kalemler)
                    {
                        cmd = new SQLiteCommand(@"INSERT INTO dokumanKalemleri 
                    (DokumanId, StokId, Miktar, Birim, Carpan, Fiyat, Tutar, 
                    Iskonto, Aratoplam, KdvToplam, GenelToplam, KdvOrani,
                    StokKodu, StokCinsi, IskontoToplam, Barkod, DovizKodu, Kur, DepoKodu)
                    VALUES(@dokumanid, @stokid, @miktar, @birim, @carpan, @fiyat, @tutar, 
                    @iskonto, @araToplam, @kdvToplam, @genelToplam, @kdvOrani,
                    @StokKodu, @StokCinsi, @iskontoToplam, @barkod, @DovizKodu, @Kur, @DepoKodu)", conn);
                        using (cmd)
                        {
                            cmd.Transaction = trans;
                            // Every line points at the header Id just read, not at d.Id, which the
                            // caller may not have set for a new document.
                            cmd.Parameters.AddWithValue("@dokumanid", id);
                            cmd.Parameters.AddWithValue("@stokid", row.StokId);
                            cmd.Parameters.AddWithValue("@miktar", row.Miktar);
                            cmd.Parameters.AddWithValue("@birim", row.Birim);
                            cmd.Parameters.AddWithValue("@carpan", row.Carpan);
                            cmd.Parameters.AddWithValue("@fiyat", row.Fiyat);
                            cmd.Parameters.AddWithValue("@tutar", row.Tutar);
                            cmd.Parameters.AddWithValue("@iskonto", row.IskontoYuzde);
                            cmd.Parameters.AddWithValue("@araToplam", row.AraTop);
                            cmd.Parameters.AddWithValue("@kdvToplam", row.KdvTutar);
                            cmd.Parameters.AddWithValue("@genelToplam", row.GenelToplam);
                            cmd.Parameters.AddWithValue("@kdvOrani", row.KdvOrani);
                            cmd.Parameters.AddWithValue("@StokKodu", row.StokKodu);
                            cmd.Parameters.AddWithValue("@StokCinsi", row.StokCinsi);
                            cmd.Parameters.AddWithValue("@barkod", row.Barkod);
                            cmd.Parameters.AddWithValue("@iskontoToplam", row.IskontoTutar);
                            cmd.Parameters.AddWithValue("@DovizKodu", row.DovizKodu);
                            cmd.Parameters.AddWithValue("@Kur", row.Kur);
                            cmd.Parameters.AddWithValue("@DepoKodu", row.DepoKodu);
                            cmd.ExecuteNonQuery();
                        }
                        cmd = new SQLiteCommand(@"SELECT last_insert_rowid();", conn);
                        using (cmd)
                        {
                            cmd.Transaction = trans;
                            // Same per-connection rowid read as in the update path; the serial
                            // inserts below depend on this value.
                            row.Id = Convert.ToInt32(cmd.ExecuteScalar());
                        }
                        if (row.SeriNoTakibi)
                        {
                            foreach (string seriNo in row.SeriNoListe)
                            {
                                cmd = new SQLiteCommand(@"INSERT INTO dokumankalemserino
                    (dokumankalemid, serino)
                    VALUES(@dokumankalemid, @serino)", conn);
                                using (cmd)
                                {
                                    cmd.Transaction = trans;
                                    cmd.Parameters.AddWithValue("@dokumankalemid", row.Id);
                                    cmd.Parameters.AddWithValue("@serino", seriNo);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    // The original exception is kept as InnerException under the coded message
                    // 020. The rollback has already run by this point, so nothing from this save
                    // stays in the database.
                    throw new Exception("Hata Kodu - 020 : Doküman Kaydedilemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Returns every document whose Gonderildi is 0 as a BindingList, optionally limited by
        /// type. Lines are not loaded here; KalemleriGetir fetches them per document.
        /// </summary>
        public BindingList<Dokuman> TumGonderilmemisDokumanlariGetir(DokumanTipiListeleme listelemeTipi)
        {
            BindingList<Dokuman> dokumanlar = new BindingList<Dokuman>();
            Dokuman d = null;
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT 
                Id, Tipi, Tarih,
                EvrakNo, SubeKodu, DepoKodu, CariId, 
                CariHesapKodu, CariUnvan, KdvDahil, EvrakSeriNo,
                KayitTarihi, Kdv1, Kdv2, Kdv3, Kdv4, Kdv5,
                DovizKodu, Kur, Tutar, KalemIskonto, AraToplam,
                Kdv1Toplam, Kdv2Toplam, Kdv3Toplam, Kdv4Toplam, Kdv5Toplam,
                ToplamKdv, GenelToplam, VadeTarihi, VadeGun, Efatura
                FROM dokumanlar WHERE Gonderildi = 0", conn))
                    {
                        // Only the two listed enum values add a filter. Any other value leaves the
                        // query returning all unsent documents of every type.
                        switch (listelemeTipi)
                        {
                            case DokumanTipiListeleme.SADECEFATURAIRSALIYE:
                                // The filter is appended after "WHERE Gonderildi = 0", so it joins
                                // that condition with AND; the base text must keep ending in its
                                // WHERE clause for this to stay valid.
                                cmd.CommandText += " AND tipi <> 'SATISFISI'";
                                break;
                            case DokumanTipiListeleme.SADECESATISFISI:
                                cmd.CommandText += " AND tipi = 'SATISFISI'";
                                break;
                        }

                        SQLiteDataReader rd = cmd.ExecuteReader();

                        while (rd.Read())
                        {
                            d = new Dokuman();
                            d.Id = rd.GetInt32(0);
                            d.Tip = rd.GetString(1);
                            // The date is turned back into a culture-formatted short date string,
                            // which the save paths parse again with Convert.ToDateTime under the
                            // same culture.
                            d.Tarih = rd.GetDateTime(2).ToShortDateString();
                            d.EvrakNo = rd.IsDBNull(3) ? "" : rd.GetString(3);
                            d.SubeKodu = rd.IsDBNull(4) ? "" : rd.GetString(4);
                            d.DepoKodu = rd.IsDBNull(5) ? "" : rd.GetString(5);
                            // A Cari object is created only when CariId is present; a missing
                            // account code or title then becomes an empty string.
                            if (rd.IsDBNull(6) == false)
                            {
                                d.Cari = new Cari();
                                d.Cari.Id = rd.GetInt32(6);
                                d.Cari.HesapKodu = rd.IsDBNull(7) ? "" : rd.GetString(7);
                                d.Cari.Unvan = rd.IsDBNull(8) ? "" : rd.GetString(8);
                            }
                            // Read with no NULL check, so a NULL KdvDahil column throws for that
                            // row and ends the whole listing.
                            d.KdvDahil = rd.GetBoolean(9);
                            d.EvrakSeriNo = rd.IsDBNull(10) ? "" : rd.GetString(10);
                            // Rates and totals that are NULL load as 0, and a NULL currency code
                            // loads as an empty string.
                            d.Kdv1 = rd["Kdv1"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv1"]);
                            d.Kdv2 = rd["Kdv2"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv2"]);
                            d.Kdv3 = rd["Kdv3"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv3"]);
                            d.Kdv4 = rd["Kdv4"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv4"]);
                            d.Kdv5 = rd["Kdv5"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv5"]);
                            d.Kdv1Toplam = rd["Kdv1Toplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv1Toplam"]);
                            d.Kdv2Toplam = rd["Kdv2Toplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv2Toplam"]);
                            d.Kdv3Toplam = rd["Kdv3Toplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv3Toplam"]);
                            d.Kdv4Toplam = rd["Kdv4Toplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv4Toplam"]);
                            d.Kdv5Toplam = rd["Kdv5Toplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kdv5Toplam"]);
                            d.ToplamKdv = rd["ToplamKdv"] == DBNull.Value ? 0 : Convert.ToDouble(rd["ToplamKdv"]);
                            d.DovizKodu = rd["DovizKodu"] == DBNull.Value ? "" : (string)rd["DovizKodu"];
                            d.Kur = rd["Kur"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Kur"]);
                            d.Tutar = rd["Tutar"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Tutar"]);
                            d.KalemIskonto = rd["KalemIskonto"] == DBNull.Value ? 0 : Convert.ToDouble(rd["KalemIskonto"]);
                            d.AraToplam = rd["AraToplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["AraToplam"]);
                            d.GenelToplam = rd["GenelToplam"] == DBNull.Value ? 0 : Convert.ToDouble(rd["GenelToplam"]);
                            // Unlike the columns around it, VadeTarihi has no DBNull guard, so a
                            // NULL value here fails the conversion.
                            d.VadeTarihi = Convert.ToDateTime(rd["VadeTarihi"]);
                            d.VadeGun = rd["VadeGun"] == DBNull.Value ? 0 : Convert.ToInt32(rd["VadeGun"]);
                            d.EFatura = rd["Efatura"] == DBNull.Value ? false : Convert.ToBoolean(rd["Efatura"]);
                            dokumanlar.Add(d);
                        }
                    }
                    return dokumanlar;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Loads the lines of one document ordered by Id, together with the stock record's serial
        /// tracking flag, and then in a second pass fills SeriNoListe for each tracked line.
        /// </summary>
        public BindingList<DokumanRow> KalemleriGetir(int dokumanId)
        {
            BindingList<DokumanRow> rows = new BindingList<DokumanRow>();
            DokumanRow row = null;
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // The inner JOIN drops any line whose StokId has no matching row in stoklar.
                    // Ordering by line Id puts any repeated rows for the same line next to each
                    // other, which the kontrol check relies on.
                    SQLiteCommand cmd = new SQLiteCommand(@"SELECT dokumankalemleri.*, stoklar.serinotakibi
                        FROM dokumanKalemleri JOIN stoklar ON stoklar.id = dokumankalemleri.stokid WHERE dokumankalemleri.dokumanId = @id order by dokumankalemleri.id", conn);
                    using (cmd)
                    {
                        cmd.Parameters.AddWithValue("@id", dokumanId);
                        // Holds the Id of the line last added, so that a consecutive row with the
                        // same line Id is skipped. It starts at 0, so a line whose Id is 0 would
                        // also be skipped.
                        int kontrol = 0;
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            row = new DokumanRow();
                            row.Id = Convert.ToInt32(rd["Id"]);
                            if (kontrol == row.Id) continue;
                            else kontrol = row.Id;
                            row.StokId = Convert.ToInt32(rd["StokId"]);
                            row.StokCinsi = rd["StokCinsi"].ToString();
                            row.StokKodu = rd["StokKodu"].ToString();
                            row.Miktar = Convert.ToDouble(rd["Miktar"]);
                            row.Birim = rd["Birim"].ToString();
                            row.Carpan = Convert.ToDouble(rd["Carpan"]);
                            row.Fiyat = Convert.ToDouble(rd["Fiyat"]);
                            row.Tutar = Convert.ToDouble(rd["Tutar"]);
                            row.IskontoYuzde = Convert.ToDouble(rd["Iskonto"]);
                            row.AraTop = Convert.ToDouble(rd["AraToplam"]);
                            row.KdvTutar = Convert.ToDouble(rd["KdvToplam"]);
                            row.GenelToplam = Convert.ToDouble(rd["GenelToplam"]);
                            row.KdvOrani = Convert.ToDouble(rd["KdvOrani"]);
                            // Only one stored rate exists per line, so it is copied into SatisKdv
                            // as well.
                            row.SatisKdv = row.KdvOrani;
                            row.IskontoTutar = Convert.ToDouble(rd["IskontoToplam"]);
                            // A direct cast, so a NULL DovizKodu on a line throws here, while the
                            // other text columns use ToString and become empty.
                            row.DovizKodu = (string)rd["DovizKodu"];
                            row.Kur = Convert.ToDouble(rd["Kur"]);
                            row.DepoKodu = rd["DepoKodu"].ToString();
                            row.Barkod = rd["Barkod"].ToString();
                            // The flag comes from the joined stoklar row, so it reflects the stock
                            // record now rather than when the line was saved.
                            row.SeriNoTakibi = rd["serinotakibi"] == DBNull.Value ? false : Convert.ToBoolean(rd["serinotakibi"]);

                            rows.Add(row);
                        }
                    }
                    // Serial numbers are read only for lines whose stock is tracked; lines of
                    // untracked stock keep whatever SeriNoListe they start with.
                    foreach (DokumanRow r in rows)
                    {
                        if (r.SeriNoTakibi == false) continue;
                        cmd = new SQLiteCommand(@"SELECT serino
                        FROM dokumankalemserino WHERE dokumankalemid = @id", conn);
                        using (cmd)
                        {
                            cmd.Parameters.AddWithValue("@id", r.Id);
                            SQLiteDataReader rd = cmd.ExecuteReader();
                            while (rd.Read())
                            {
                                r.SeriNoListe.Add(rd["serino"].ToString());
                            }
                        }
                    }
                    return rows;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Deletes a document in child-to-parent order, first its serial numbers, then its lines,
        /// then the header, all inside one transaction, so a failure leaves the document complete.
        /// </summary>
        public void DokumaniSil(Dokuman d)
        {
            List<int> kalemIdleri = new List<int>();
            SQLiteTransaction trans = null;

            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.Serializable);
                    // Line Ids are collected into a list first because the serial rows are found
                    // by line Id, and those Ids can no longer be read once the lines are deleted.
                    SQLiteCommand cmd = new SQLiteCommand(@"select id from dokumanKalemleri WHERE dokumanId = @id", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        // The reader is disposed before the DELETE commands run on the same
                        // connection.
                        using (SQLiteDataReader rd = cmd.ExecuteReader())
                        {
                            while (rd.Read())
                            {
                                kalemIdleri.Add(Convert.ToInt32(rd["id"]));
                            }
                        }
                    }
                    // One DELETE per line; a document with no lines skips this loop and goes
                    // straight to the line and header deletes.
                    foreach (int kalemId in kalemIdleri)
                    {
                        cmd = new SQLiteCommand(@"DELETE FROM dokumankalemserino WHERE dokumankalemid= @id", conn);
                        using (cmd)
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", kalemId);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    cmd = new SQLiteCommand(@"DELETE FROM dokumanKalemleri WHERE dokumanId = @id", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        cmd.ExecuteNonQuery();
                    }
                    cmd = new SQLiteCommand(@"DELETE FROM dokumanlar WHERE Id = @id", conn);
                    using (cmd)
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", d.Id);
                        cmd.ExecuteNonQuery();
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    // The error is wrapped under code 021, with the original kept as
                    // InnerException, after the rollback.
                    throw new Exception("Hata Kodu - 021 : Doküman Silinemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Returns every purchase or sale price of one stock item, ordered by FiyatCinsi. The birim
        /// parameter is not used in the query, so all units come back.
        /// </summary>
        public List<Fiyat> FiyatlariGetir(string birim, int stokId, string alissatis)
        {
            List<Fiyat> fiyatlar = new List<Fiyat>();

            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // The LEFT JOIN keeps prices whose unit has no match in birimler; for those
                    // rows the carpan column is NULL and is loaded below as 1.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT fiyatlar.*, birimler.carpan from fiyatlar 
                    LEFT JOIN birimler ON birimler.miktar = fiyatlar.birim 
                    WHERE fiyatlar.StokId = @stokid AND fiyatlar.AlisSatis = @alissatis order by fiyatcinsi", conn))
                    {
                        cmd.Parameters.AddWithValue("@stokid", stokId);
                        cmd.Parameters.AddWithValue("@alissatis", alissatis);
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            // KdvDahil keeps only the first character of the stored value, so an
                            // empty string there throws. Carpan is a decimal here, whereas
                            // DokumanRow.Carpan is read as a double elsewhere.
                            fiyatlar.Add(new Fiyat()
                            {
                                Aciklama = rd["Aciklama"].ToString(),
                                Birim = rd["Birim"].ToString(),
                                DovizKodu = rd["DovizKodu"].ToString(),
                                FiyatCinsi = rd["FiyatCinsi"].ToString(),
                                Tarih = (DateTime)rd["Tarih"],
                                Vade = Convert.ToInt32(rd["Vade"]),
                                Tutar = Convert.ToDouble(rd["Fiyat"]),
                                KdvDahil = rd["KdvDahil"].ToString()[0],
                                Carpan = rd["carpan"] == DBNull.Value ? 1 : Convert.ToDecimal(rd["carpan"])
                            });
                        }
                        // The reader is closed explicitly before the connection closes in finally.
                        rd.Close();
                    }
                    return fiyatlar;
                }
                catch
                {
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds a new line from a stock Id: reads the stock record, sets quantity 1, chooses the
        /// purchase or sale KDV rate, then takes the first matching price and converts it to the
        /// document's tax basis. Returns null when no stock has that Id. The vade parameter is not
        /// read.
        /// </summary>
        public DokumanRow IddenSatirOlustur(int id, char alissatis, string fiyatCinsi, int vade, bool dokumanKdvDahil)
        {
            DokumanRow row = null;
            double miktar = 1;
            bool kdvDahil = false;
            // The price query ends in LIMIT 1 with no ORDER BY, so when several prices match,
            // which one is used is up to SQLite. The FiyatCinsi filter is added only for a
            // non-empty fiyatCinsi.
            string sql = @"SELECT * from fiyatlar 
                WHERE AlisSatis = @alissatis AND StokId = @stokid ";

            string whr = " AND FiyatCinsi = @fiyatcinsi";
            if (!string.IsNullOrEmpty(fiyatCinsi))
                sql += whr;
            sql += " LIMIT 1;";

            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // Id should match at most one stock row; if several did, the loop would keep
                    // the last one.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT * from stoklar
                WHERE Id = @id;", conn))
                    {
                        cmd.AddParameter("@id", id);
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            row = new DokumanRow();
                            row.StokId = Convert.ToInt32(rd["Id"]);
                            row.StokKodu = rd["Kodu"] == DBNull.Value ? "" : (string)rd["Kodu"];
                            row.StokCinsi = rd["Cinsi"] == DBNull.Value ? "" : (string)rd["Cinsi"];
                            row.Barkod = rd["BarkodKodu"] == DBNull.Value ? "" : (string)rd["BarkodKodu"];
                            row.Birim = rd["Birim"] == DBNull.Value ? "" : (string)rd["Birim"];
                            // A NULL Carpan becomes 0 here, while FiyatlariGetir uses 1 when no
                            // unit row matches.
                            row.Carpan = rd["Carpan"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Carpan"]);
                            row.IskontoYuzde = rd["Iskonto"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Iskonto"]);
                            // AlisKdv and SatisKdv have no NULL guard, so a stock row missing
                            // either rate throws.
                            row.AlisKdv = Convert.ToDouble(rd["AlisKdv"]);
                            row.SatisKdv = Convert.ToDouble(rd["SatisKdv"]);
                            row.SeriNoTakibi = rd["serinotakibi"] == DBNull.Value ? false : Convert.ToBoolean(rd["serinotakibi"]);
                            // 'A' picks the purchase rate; any other character, not only 'S',
                            // picks the sale rate.
                            if (alissatis == 'A')
                            {
                                row.KdvOrani = row.AlisKdv;
                            }
                            else
                            {
                                row.KdvOrani = row.SatisKdv;
                            }
                            row.Miktar = miktar;
                        }
                    }


                    // With no stock row, the price query is skipped and null is returned.
                    if (row != null)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                        {
                            // AlisSatis is compared as a one-character string, so the char is
                            // converted before it is bound.
                            cmd.Parameters.AddWithValue("@alissatis", alissatis.ToString());
                            cmd.Parameters.AddWithValue("@stokid", row.StokId);
                            if (!string.IsNullOrEmpty(fiyatCinsi))
                                cmd.Parameters.AddWithValue("@fiyatcinsi", fiyatCinsi);
                            SQLiteDataReader rd = cmd.ExecuteReader();
                            while (rd.Read())
                            {
                                row.Fiyat = Convert.ToDouble(rd["Fiyat"]);
                                // Only the exact value "D" counts as tax-inclusive; anything else,
                                // including NULL, is treated as exclusive. If no price row
                                // matches, Fiyat keeps the value DokumanRow starts with and
                                // kdvDahil stays false.
                                kdvDahil = rd["KdvDahil"].ToString() == "D" ? true : false;
                            }
                        }
                        // Conversion runs only when the price's basis differs from the document's.
                        // With an 18 rate, an inclusive 118 becomes 118 × 1/1.18 = 100.00 for an
                        // exclusive document, and an exclusive 100 becomes 100 × 1.18 = 118.00 for
                        // an inclusive one. Both results are rounded to 2 decimals.
                        if (kdvDahil != dokumanKdvDahil)
                        {
                            if (kdvDahil)
                            {
                                row.Fiyat = Math.Round(row.Fiyat * ((1 / (1 + (row.KdvOrani / 100)))), 2);
                            }
                            else
                            {
                                row.Fiyat = Math.Round(row.Fiyat * ((1 + (row.KdvOrani / 100))), 2);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
            return row;
        }
        /// <summary>
        /// Same as IddenSatirOlustur, but finds the stock by BarkodKodu, can read a quantity from
        /// the barcode itself, and also takes the price's currency. Returns null when no stock has
        /// the barcode.
        /// </summary>
        public DokumanRow BarkoddanSatirOlustur(string barkod, char alissatis, string fiyatCinsi, int vade, bool dokumanKdvDahil)
        {
            DokumanRow row = null;
            double miktar = 0;
            bool kdvDahil = false;
            // A barcode of at least 12 characters starting with 27, 28 or 29 carries its own item
            // code and quantity; every other barcode is looked up whole with quantity 1. A shorter
            // code with one of those prefixes is also looked up whole.
            if (barkod.Length >= 12 && (barkod.StartsWith("27", StringComparison.CurrentCulture)
                || barkod.StartsWith("28", StringComparison.CurrentCulture)
                || barkod.StartsWith("29", StringComparison.CurrentCulture)))
            {
                miktar = (Convert.ToDouble(barkod.Substring(7, 5)) / 1000);
                barkod = barkod.Substring(2, 5);
            }
            else miktar = 1;
            string sql = @"SELECT * from fiyatlar 
                WHERE AlisSatis = @alissatis AND StokId = @stokid ";

            string whr = " AND FiyatCinsi = @fiyatcinsi";
            if (!String.IsNullOrEmpty(fiyatCinsi)) sql += whr;
            sql += " LIMIT 1";

            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT * from stoklar
                WHERE BarkodKodu = @Kodu;", conn))
                    {
                        // After the prefix check, barkod may hold only the five-character item
                        // code, and that is the value matched against BarkodKodu.
                        cmd.Parameters.AddWithValue("@Kodu", barkod);
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            row = new DokumanRow();
                            row.StokId = Convert.ToInt32(rd["Id"]);
                            row.StokKodu = rd["Kodu"] == DBNull.Value ? "" : (string)rd["Kodu"];
                            row.StokCinsi = rd["Cinsi"] == DBNull.Value ? "" : (string)rd["Cinsi"];
                            row.Barkod = rd["BarkodKodu"] == DBNull.Value ? "" : (string)rd["BarkodKodu"];
                            row.Birim = rd["Birim"] == DBNull.Value ? "" : (string)rd["Birim"];
                            row.Carpan = rd["Carpan"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Carpan"]);
                            row.IskontoYuzde = rd["Iskonto"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Iskonto"]);
                            row.AlisKdv = Convert.ToDouble(rd["AlisKdv"]);
                            row.SatisKdv = Convert.ToDouble(rd["SatisKdv"]);
                            row.SeriNoTakibi = rd["serinotakibi"] == DBNull.Value ? false : Convert.ToBoolean(rd["serinotakibi"]);
                            if (alissatis == 'A')
                            {
                                row.KdvOrani = row.AlisKdv;
                            }
                            else
                            {
                                row.KdvOrani = row.SatisKdv;
                            }
                            // The quantity taken from the barcode, or 1, is kept on the row;
                            // unlike the Id path it is not always 1.
                            row.Miktar = miktar;
                        }
                    }


                    if (row != null)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
                        {
                            cmd.Parameters.AddWithValue("@alissatis", alissatis.ToString());
                            cmd.Parameters.AddWithValue("@stokid", row.StokId);
                            if (!String.IsNullOrEmpty(fiyatCinsi))
                                cmd.Parameters.AddWithValue("@fiyatcinsi", fiyatCinsi);
                            SQLiteDataReader rd = cmd.ExecuteReader();
                            while (rd.Read())
                            {
                                row.Fiyat = Convert.ToDouble(rd["Fiyat"]);
                                kdvDahil = rd["KdvDahil"].ToString() == "D" ? true : false;
                                // A NULL currency on the price falls back to the default DovizKodu
                                // in Program.Tanimlar. If no price row matches, DovizKodu is not
                                // set here at all.
                                row.DovizKodu = rd["DovizKodu"] == DBNull.Value ? Program.Tanimlar["DovizKodu"] : (string)rd["DovizKodu"];
                            }
                        }
                        // Same basis conversion as in IddenSatirOlustur: an inclusive 118 at an 18
                        // rate becomes 100.00 for an exclusive document, and an exclusive 100
                        // becomes 118.00 for an inclusive one.
                        if (kdvDahil != dokumanKdvDahil)
                        {
                            if (kdvDahil)
                            {
                                row.Fiyat = Math.Round(row.Fiyat * ((1 / (1 + (row.KdvOrani / 100)))), 2);
                            }
                            else
                            {
                                row.Fiyat = Math.Round(row.Fiyat * ((1 + (row.KdvOrani / 100))), 2);
                            }
                        }
                    }
                }
                catch
                {
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
            // Returns null when the barcode matched no stock row; otherwise the row carries a
            // price only if a matching price was found.
            return row;
        }
    }
}
