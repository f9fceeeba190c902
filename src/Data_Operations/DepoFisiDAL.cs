/*
 * Saves, replaces, deletes and reads warehouse transfer slips in SQLite, with slip headers in
 * depofisleri and their lines in depofiskalemleri linked by DokumanId. Every method opens its own
 * connection from DAL.sqlConnString and closes it in finally, so calls share no state and can come
 * in any order. The three write methods run inside one transaction that is rolled back on any
 * exception, then rethrown wrapped in a coded message. Before saving, warehouse codes are turned
 * into ids from depolar: the incoming warehouse goes to DepoId/DepoKodu and the outgoing one to
 * KarsiDepoId/KarsiDepoKodu, and the reader maps them back the same way. A barcode helper builds
 * one line from a stock row, splitting scale barcodes into item code and quantity.
 */
using System;
using System.Data.SQLite;
using System.ComponentModel;
using EvviVia.Entities;

namespace EvviVia.Data_Operations
{
    /// <summary>
    /// Has no fields; each method is self-contained and disposes everything it opens.
    /// </summary>
    class DepoFisiDAL
    {
        /// <summary>
        /// Rewrites every header column of the slip with Id = item.Id and replaces all its lines,
        /// all in one transaction, so readers never see a half-edited slip.
        /// </summary>
        public void DepoTransferFisiGuncelle(DepoTransferFisi item)
        {
            // Declared outside try so the catch can roll back; it stays null if Open or
            // BeginTransaction throws, which is why the rollback checks for null.
            SQLiteTransaction tran = null;
            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    cn.Open();
                    tran = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    
                    //Depo Idyi Almak.
                    int CikanDepoId;
                    using (SQLiteCommand cmdCikanDepoId = new SQLiteCommand("SELECT Id from depolar WHERE DepoKodu = @DepoKodu", cn))
                    {
                        // Binds the lookup to the open transaction so all statements commit or
                        // roll back together; every later command does the same.
                        cmdCikanDepoId.Transaction = tran;
                        cmdCikanDepoId.Parameters.AddWithValue("@DepoKodu", item.CikanDepoKodu);
                        // When no warehouse has this code, ExecuteScalar returns null and
                        // Convert.ToInt32(null) gives 0, so an unknown code is saved as id 0
                        // instead of raising an error.
                        CikanDepoId = Convert.ToInt32(cmdCikanDepoId.ExecuteScalar());
                    }
                    int GirenDepoId;
                    using (SQLiteCommand cmdGirenDepoId = new SQLiteCommand("SELECT Id from depolar WHERE DepoKodu = @DepoKodu", cn))
                    {
                        cmdGirenDepoId.Transaction = tran;
                        cmdGirenDepoId.Parameters.AddWithValue("@DepoKodu", item.GirenDepoKodu);
                        GirenDepoId = Convert.ToInt32(cmdGirenDepoId.ExecuteScalar());
                    }



                    using (SQLiteCommand cmdUpdateFis = new SQLiteCommand(@"UPDATE depofisleri 
                SET FisNo = @FisNo,
                DepoId = @Depoid,
                DepoKodu = @DepoKodu,
                KarsiDepoId = @KarsiDepoid,
                KarsiDepoKodu = @KarsiDepoKodu,
                SubeKodu = @SubeKodu,
                TeslimAlanRumuz = @TeslimAlanRumuz,
                AmbarCikisFisNo = @AmbarCikisFisNo,
                GirenRumuzKodu = @GirenRumuzKodu,
                Tarih = @Tarih WHERE Id = @id", cn))
                    {
                        cmdUpdateFis.Transaction = tran;
                        cmdUpdateFis.Parameters.AddWithValue("@id", item.Id);
                        cmdUpdateFis.Parameters.AddWithValue("@FisNo", item.FisNo);
                        // Incoming warehouse is the slip's own DepoId and the outgoing one is the
                        // counterpart (Karsi) column; TumGonderilmemisDepoFisleriniGetir relies on
                        // this same mapping.
                        cmdUpdateFis.Parameters.AddWithValue("@Depoid", GirenDepoId);
                        cmdUpdateFis.Parameters.AddWithValue("@DepoKodu", item.GirenDepoKodu);
                        cmdUpdateFis.Parameters.AddWithValue("@KarsiDepoid", CikanDepoId);
                        cmdUpdateFis.Parameters.AddWithValue("@KarsiDepoKodu", item.CikanDepoKodu);
                        cmdUpdateFis.Parameters.AddWithValue("@SubeKodu", item.Sube);
                        cmdUpdateFis.Parameters.AddWithValue("@TeslimAlanRumuz", item.TeslimAlan);
                        cmdUpdateFis.Parameters.AddWithValue("@AmbarCikisFisNo", item.AmbarCikisNo);
                        // Taken from the logged-in user, not from item, so whoever saves the edit
                        // is recorded in GirenRumuzKodu.
                        cmdUpdateFis.Parameters.AddWithValue("@GirenRumuzKodu", Program.Kullanici.Kodu);
                        // Tarih is held as text and parsed with the current culture; a string that
                        // cannot be parsed throws here and the whole edit is rolled back.
                        cmdUpdateFis.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(item.Tarih));
                        cmdUpdateFis.ExecuteNonQuery();
                    }

                    // Lines are replaced rather than matched one by one: all old rows go first,
                    // then every entry in item.Kalemler is inserted, so deleted lines vanish and
                    // edited ones come back as new rows. Reversing the order would wipe the
                    // freshly inserted lines.
                    using (SQLiteCommand cmdDeleteLines = new SQLiteCommand("DELETE FROM depofiskalemleri WHERE DokumanId = @id", cn))
                    {
                        cmdDeleteLines.Transaction = tran;
                        cmdDeleteLines.Parameters.AddWithValue("@id", item.Id);
                        cmdDeleteLines.ExecuteNonQuery();
                    }
                    // An empty Kalemler leaves the slip with no lines; a null one throws and rolls
                    // back the header update too.
                    foreach (Kalem satir in item.Kalemler)
                    {
                        using (SQLiteCommand cmdSatirEkle = new SQLiteCommand(@"INSERT INTO 
                    depofiskalemleri
                    (StokId, StokKodu, StokCinsi, Miktar, Birim, DokumanId, Carpan, Barkod)
                    VALUES (@Stokid, @StokKodu, @StokCinsi, @Miktar, @Birim, @Dokumanid, @carpan, @barkod)", cn))
                        {
                            cmdSatirEkle.Transaction = tran;
                            cmdSatirEkle.Parameters.AddWithValue("@Stokid", satir.StokId);
                            cmdSatirEkle.Parameters.AddWithValue("@StokKodu", satir.StokKodu);
                            cmdSatirEkle.Parameters.AddWithValue("@StokCinsi", satir.StokCinsi);
                            cmdSatirEkle.Parameters.AddWithValue("@Miktar", satir.Miktar);
                            cmdSatirEkle.Parameters.AddWithValue("@Birim", satir.Birim);
                            cmdSatirEkle.Parameters.AddWithValue("@Dokumanid", item.Id);
                            cmdSatirEkle.Parameters.AddWithValue("@carpan", satir.Carpan);
                            cmdSatirEkle.Parameters.AddWithValue("@barkod", satir.Barkod);
                            cmdSatirEkle.ExecuteNonQuery();
                        }
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    // Code 010; the database exception stays available as InnerException.
                    throw new Exception("Hata Kodu - 010 : Depo Fişi Güncellenemedi!", ex);
                }
                finally
                {
                    // Runs on both success and failure; the using block disposes the connection
                    // afterwards as well.
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Inserts a new slip header and its lines; d.Id is ignored, and the lines are tied to the
        /// id the database assigns to the new header.
        /// </summary>
        public void DepoTransferFisiKaydet(DepoTransferFisi d)
        {
            SQLiteTransaction tran = null;
            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {

                    cn.Open();
                    // Uses the provider's default isolation level, unlike the update and delete
                    // methods, which ask for ReadCommitted.
                    tran = cn.BeginTransaction();
                    int fisId;


                    //Depoların Id Sini Almak.
                    int KarsiDepoId;
                    using (SQLiteCommand cmdCikanDepoId = new SQLiteCommand("SELECT Id from depolar WHERE DepoKodu = @DepoKodu", cn))
                    {
                        cmdCikanDepoId.Transaction = tran;
                        cmdCikanDepoId.Parameters.AddWithValue("@DepoKodu", d.CikanDepoKodu);
                        KarsiDepoId = Convert.ToInt32(cmdCikanDepoId.ExecuteScalar());
                    }

                    int DepoId;
                    using (SQLiteCommand cmdGirenDepoId = new SQLiteCommand("SELECT Id from depolar WHERE DepoKodu = @DepoKodu", cn))
                    {
                        cmdGirenDepoId.Transaction = tran;
                        cmdGirenDepoId.Parameters.AddWithValue("@DepoKodu", d.GirenDepoKodu);
                        DepoId = Convert.ToInt32(cmdGirenDepoId.ExecuteScalar());
                    }


                    // Depo Fişini Kaydet
                    using (SQLiteCommand cmdFis = new SQLiteCommand(@"INSERT INTO depofisleri
                (FisNo, DepoId, DepoKodu, KarsiDepoId, KarsiDepoKodu, 
                SubeKodu, TeslimAlanRumuz, AmbarCikisFisNo, GirenRumuzKodu, Tarih)
                VALUES(@FisNo, @Depoid, @DepoKodu, @KarsiDepoid, @KarsiDepoKodu, 
                @SubeKodu, @TeslimAlanRumuz, @AmbarCikisFisNo, @GirenRumuzKodu, @Tarih);", cn))
                    {
                        cmdFis.Transaction = tran;
                        cmdFis.Parameters.AddWithValue("@FisNo", d.FisNo);
                        cmdFis.Parameters.AddWithValue("@Depoid", DepoId);
                        cmdFis.Parameters.AddWithValue("@DepoKodu", d.GirenDepoKodu);
                        cmdFis.Parameters.AddWithValue("@KarsiDepoid", KarsiDepoId);
                        cmdFis.Parameters.AddWithValue("@KarsiDepoKodu", d.CikanDepoKodu);
                        cmdFis.Parameters.AddWithValue("@SubeKodu", d.Sube);
                        cmdFis.Parameters.AddWithValue("@TeslimAlanRumuz", d.TeslimAlan);
                        cmdFis.Parameters.AddWithValue("@AmbarCikisFisNo", d.AmbarCikisNo);
                        cmdFis.Parameters.AddWithValue("@GirenRumuzKodu", Program.Kullanici.Kodu);
                        cmdFis.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(d.Tarih));

                        cmdFis.ExecuteNonQuery();
                    }


                    //Depo Fişi Id Sini Almak
                    using (SQLiteCommand cmdSonEklenenFisId = new SQLiteCommand("SELECT last_insert_rowid();", cn))
                    {
                        cmdSonEklenenFisId.Transaction = tran;
                        // The rowid comes back as a 64-bit value; Convert.ToInt32 throws if it
                        // exceeds the int range, which rolls back the save.
                        fisId = Convert.ToInt32(cmdSonEklenenFisId.ExecuteScalar());
                    }

                    // Depo Fişi Kalemlerini Kaydet
                    foreach (Kalem k in d.Kalemler)
                    {
                        using (SQLiteCommand cmdLine = new SQLiteCommand(@"INSERT INTO 
                    depofiskalemleri
                    (StokId, StokKodu, StokCinsi, Miktar, Birim, DokumanId, Carpan, Barkod)
                    VALUES (@Stokid, @StokKodu, @StokCinsi, @Miktar, @Birim, @Dokumanid, @carpan, @barkod)", cn))
                        {
                            cmdLine.Transaction = tran;
                            cmdLine.Parameters.AddWithValue("@Stokid", k.StokId);
                            cmdLine.Parameters.AddWithValue("@StokKodu", k.StokKodu);
                            cmdLine.Parameters.AddWithValue("@StokCinsi", k.StokCinsi);
                            cmdLine.Parameters.AddWithValue("@Miktar", k.Miktar);
                            cmdLine.Parameters.AddWithValue("@Birim", k.Birim);
                            // Lines point at the newly generated header id, not at d.Id.
                            cmdLine.Parameters.AddWithValue("@Dokumanid", fisId);
                            cmdLine.Parameters.AddWithValue("@carpan", k.Carpan);
                            cmdLine.Parameters.AddWithValue("@barkod", k.Barkod);
                            cmdLine.ExecuteNonQuery();
                        }
                    }
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    // Code 012; any failure, including the lookups, discards the header and every
                    // line already inserted.
                    throw new Exception("Hata Kodu - 012 : Depo Transfer Fişi Kaydedilemedi!", ex);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Removes a slip's lines and header by d.Id in one transaction; an Id with no rows deletes
        /// nothing and raises no error.
        /// </summary>
        public void DepoFisiSil(DepoTransferFisi d)
        {
            
            SQLiteTransaction tran =null;
            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    cn.Open();
                    tran = cn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    // Lines are removed before the header; because both deletes share the
                    // transaction, either both take effect or neither does.
                    using (SQLiteCommand cmdLineDelete = new SQLiteCommand("DELETE FROM depofiskalemleri WHERE dokumanId = @id", cn))
                    {
                        cmdLineDelete.Transaction = tran;
                        cmdLineDelete.Parameters.AddWithValue("@id", d.Id);
                        cmdLineDelete.ExecuteNonQuery();
                    }
                    using (SQLiteCommand cmdFisDelete = new SQLiteCommand("DELETE FROM depofisleri WHERE Id = @id", cn))
                    {
                        cmdFisDelete.Transaction = tran;
                        cmdFisDelete.Parameters.AddWithValue("@id", d.Id);
                        cmdFisDelete.ExecuteNonQuery();
                    }

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    if (tran != null) tran.Rollback();
                    // Code 009; the caller gets the wrapped exception after rollback.
                    throw new Exception("Hata Kodu - 009 : Depo Fişi Silinemedi!", ex);
                }
                finally
                {
                    cn.Close();
                }
            }
        }


        /// <summary>
        /// Returns headers whose Gonderildi is 0, as a BindingList that can be bound straight to UI
        /// controls; Kalemler is not filled, so lines must be loaded separately with
        /// KalemleriGetir(f.Id). With no matches the list is empty, never null.
        /// </summary>
        public BindingList<DepoTransferFisi> TumGonderilmemisDepoFisleriniGetir()
        {
            BindingList<DepoTransferFisi> list = new BindingList<DepoTransferFisi>();
            DepoTransferFisi f = null;
            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    cn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT 
                    Id, FisNo, SubeKodu, DepoKodu, KarsiDepoKodu, DepoId, KarsiDepoId,
                    TeslimAlanRumuz, AmbarCikisFisNo, GirenRumuzKodu, Tarih from 
                    depofisleri WHERE Gonderildi = 0", cn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            f = new DepoTransferFisi();
                            // NULL columns become 0 for ids and "" for text, so callers never see
                            // DBNull.
                            f.Id = dr["Id"] == DBNull.Value ? 0 : Convert.ToInt32(dr["Id"]);
                            f.FisNo = dr["FisNo"] == DBNull.Value ? "" : (string)dr["FisNo"];
                            f.Sube = dr["SubeKodu"] == DBNull.Value ? "" : (string)dr["SubeKodu"];
                            // Reverses the write mapping: DepoKodu/DepoId fill the incoming side
                            // and KarsiDepoKodu/KarsiDepoId the outgoing side.
                            f.GirenDepoKodu = dr["DepoKodu"] == DBNull.Value ? "" : (string)dr["DepoKodu"];
                            f.CikanDepoKodu = dr["KarsiDepoKodu"] == DBNull.Value ? "" : (string)dr["KarsiDepoKodu"];
                            f.GirenDepoId = dr["DepoId"] == DBNull.Value ? 0 : Convert.ToInt32(dr["DepoId"]);
                            f.CikanDepoId = dr["KarsiDepoId"] == DBNull.Value ? 0 : Convert.ToInt32(dr["KarsiDepoId"]);
                            f.TeslimAlan = dr["TeslimAlanRumuz"] == DBNull.Value ? "" : (string)dr["TeslimAlanRumuz"];
                            f.AmbarCikisNo = dr["AmbarCikisFisNo"] == DBNull.Value ? "" : (string)dr["AmbarCikisFisNo"];
                            // A stored date is cut to its short date text in the current culture,
                            // dropping the time; NULL becomes DateTime.MinValue formatted the same
                            // way, e.g. 1/1/0001 under en-US. The cast requires the provider to
                            // return the column as DateTime.
                            f.Tarih = dr["Tarih"] != DBNull.Value ? ((DateTime)dr["Tarih"]).ToShortDateString() : DateTime.MinValue.ToShortDateString();

                            list.Add(f);
                        }
                    }
                    return list;
                }
                catch (Exception ex)
                {
                    // Code 008; connection and query errors both end up here.
                    throw new Exception("Hata Kodu - 008 : Depo Fişleri Okunamadı.", ex);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Loads the lines of one slip, adding each stock's SatisKdv through a LEFT JOIN so a line
        /// whose stock row is missing still appears with SatisKdv 0.
        /// </summary>
        public BindingList<Kalem> KalemleriGetir(int depoFisId)
        {
            BindingList<Kalem> list = new BindingList<Kalem>();
            Kalem k = null;
            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    cn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT
                d.Id, d.StokId, d.StokKodu, d.StokCinsi, 
                d.Miktar, d.Birim, d.Carpan, d.Barkod, s.SatisKdv
                from depofiskalemleri d
                LEFT JOIN (SELECT s.SatisKdv, s.Id from stoklar s GROUP BY s.Id, s.SatisKdv) AS s ON s.Id = d.StokId
                WHERE d.dokumanId = @id", cn))
                    {
                        cmd.Parameters.AddWithValue("@id", depoFisId);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            k = new Kalem();
                            // Id, StokId and Miktar have no DBNull check; a NULL in any of them
                            // makes Convert throw InvalidCastException, which surfaces as code
                            // 011.
                            k.Id = Convert.ToInt32(dr["Id"]);
                            k.StokId = Convert.ToInt32(dr["StokId"]);
                            k.StokKodu = dr["StokKodu"] == DBNull.Value ? "" : dr["StokKodu"].ToString();
                            k.StokCinsi = dr["StokCinsi"] == DBNull.Value ? "" : dr["StokCinsi"].ToString();
                            k.Miktar = Convert.ToDouble(dr["Miktar"]);
                            // Missing values default to unit "ADET", multiplier 1 and tax 0.
                            k.Birim = dr["Birim"] == DBNull.Value ? "ADET" : dr["Birim"].ToString();
                            // ParentId comes from the argument rather than from the row, as every
                            // row returned matched that id.
                            k.ParentId = depoFisId;
                            k.Carpan = dr["Carpan"] == DBNull.Value ? 1 : Convert.ToDouble(dr["Carpan"]);
                            k.SatisKdv = dr["SatisKdv"] == DBNull.Value ? 0 : Convert.ToDouble(dr["SatisKdv"]);
                            k.Barkod = dr["Barkod"] == DBNull.Value ? "" : dr["Barkod"].ToString();
                            list.Add(k);
                        }
                    }
                    return list;
                }
                catch (Exception ex)
                {
                    throw new Exception("Hata Kodu - 011 : Fiş Kalemleri Okunamadı!", ex);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Builds an unsaved line from a scanned barcode; returns null when no stock row matches,
        /// so callers must check before adding it.
        /// </summary>
        public Kalem BarkoddanSatirOlustur(string barkod, char alissatis)
        {
            Kalem kln = null;
            double gelenmiktar = 0;// Terazi Barkodları İçin
            //Terazi Barkodu Okutuldumu Else isminm miktarı 1 olsun sadece
            if (barkod.Length >= 12 && (barkod.StartsWith("27") || barkod.StartsWith("28") || barkod.StartsWith("29")))
            {
                // A non-digit in the quantity part throws here, before the try, so the error is
                // not wrapped.
                gelenmiktar = Convert.ToDouble(barkod.Substring(7, 5)) / 1000;
                barkod = barkod.Substring(2, 5);
            }
            else
            {
                // Any other barcode is searched as it is, with quantity 1.
                gelenmiktar = 1;
            }

            using (SQLiteConnection cn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    cn.Open();
                    // For scale barcodes the stock's BarkodKodu must hold the 5-character item
                    // code, not the full printed barcode.
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT * from stoklar
                WHERE BarkodKodu = @Kodu;", cn))
                    {
                        cmd.Parameters.AddWithValue("@Kodu", barkod);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // If several stock rows share the barcode, each overwrites kln and the
                        // last row read wins.
                        while (dr.Read())
                        {
                            kln = new Kalem();
                            kln.StokId = Convert.ToInt32(dr["Id"]);
                            kln.StokKodu = dr["Kodu"] == DBNull.Value ? "" : (string)dr["Kodu"];
                            kln.StokCinsi = dr["Cinsi"] == DBNull.Value ? "" : (string)dr["Cinsi"];
                            kln.Barkod = dr["BarkodKodu"] == DBNull.Value ? "" : (string)dr["BarkodKodu"];
                            kln.Birim = dr["Birim"] == DBNull.Value ? "" : (string)dr["Birim"];
                            // NULL multiplier becomes 0 here, whereas KalemleriGetir turns it into
                            // 1.
                            kln.Carpan = dr["Carpan"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Carpan"]);
                            kln.Miktar = gelenmiktar;
                        }
                    }
                }
                finally
                {
                    cn.Close();
                }
            }
            return kln;
        }
    }
}
