/*
 * Stores shortage documents in SQLite: an eksikler header row with date, depot and branch codes,
 * plus eksikkalemleri line rows linked to it by DokumanId. BarkoddanSatirOlustur turns a scanned
 * barcode into a line by looking it up in stoklar. EksikBildir inserts a new header with its
 * lines, EksikGuncelle rewrites an existing one and EksikSil removes one, while the two read
 * methods list unsent headers and the lines of one header. Each method opens its own connection
 * from DAL.sqlConnString and closes it in finally. The writing methods group their statements in
 * one transaction and rethrow failures wrapped with a numbered Turkish message.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Data.SQLite;

namespace EvviVia.Data_Operations
{
    class EksikDAL
    {
        /// <summary>
        /// Builds a line for the stock whose BarkodKodu equals the scanned code, or returns null
        /// when none matches; barkod must not be null. The quantity defaults to 1 unless the
        /// barcode carries an embedded quantity, decoded below.
        /// </summary>
        public Entities.Kalem BarkoddanSatirOlustur(string barkod, char alissatis)
        {
            //Barkod kontrol
            Entities.Kalem kalem = null;
            double miktar = 0;
            if (barkod.Length >= 12 && (barkod.StartsWith("27") || barkod.StartsWith("28") || barkod.StartsWith("29")))
            {
                miktar = Convert.ToDouble(barkod.Substring(7, 5)) / 1000;
                barkod = barkod.Substring(2, 5);
            }
            else
            {
                miktar = 1;
            }

            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT * from stoklar
                WHERE BarkodKodu = @Kodu;"
                        , conn))
                    {
                        cmd.Parameters.AddWithValue("@Kodu", barkod);
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        // Each matching row overwrites kalem, so with duplicate barcodes the last
                        // row read wins; with no row kalem stays null.
                        while (rd.Read())
                        {
                            kalem = new Entities.Kalem();
                            kalem.StokId = Convert.ToInt32(rd["Id"]);
                            kalem.StokKodu = rd["Kodu"] == DBNull.Value ? "" : (string)rd["Kodu"];
                            kalem.StokCinsi = rd["Cinsi"] == DBNull.Value ? "" : (string)rd["Cinsi"];
                            kalem.Barkod = rd["BarkodKodu"] == DBNull.Value ? "" : (string)rd["BarkodKodu"];
                            kalem.Birim = rd["Birim"] == DBNull.Value ? "" : (string)rd["Birim"];
                            // A missing multiplier becomes 0 here, whereas KalemleriGetir reads a
                            // missing one as 1.
                            kalem.Carpan = rd["Carpan"] == DBNull.Value ? 0 : Convert.ToDouble(rd["Carpan"]);
                            kalem.Miktar = miktar;
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }

            }
            return kalem;
        }

        /// <summary>
        /// Saves edits to an existing document by updating its header and then replacing all of its
        /// lines: every stored line is deleted, and each line in item.Kalemler is inserted again.
        /// Everything runs in one transaction, so a failure at any step leaves the old header and
        /// lines intact.
        /// </summary>
        public void EksikGuncelle(Entities.Eksik item)
        {

            SQLiteTransaction trans = null;

            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {
                try
                {

                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    //Ana kaydı update et
                    using (SQLiteCommand cmd = new SQLiteCommand(@"UPDATE eksikler 
                SET Tarih = @Tarih,
                DepoKodu = @DepoKodu,
                SubeKodu = @SubeKodu WHERE Id = @id", conn))
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", item.Id);
                        // Tarih is held as text, such as the short date produced by
                        // TumGonderilmemisEksikleriGetir, and is parsed with the current culture.
                        // An unparsable value throws inside the try and rolls the transaction
                        // back.
                        cmd.Parameters.AddWithValue("@Tarih", Convert.ToDateTime(item.Tarih));
                        cmd.Parameters.AddWithValue("@DepoKodu", item.DepoKodu);
                        cmd.Parameters.AddWithValue("@SubeKodu", item.SubeKodu);

                        cmd.ExecuteNonQuery();
                    }


                    //Kalemleri sil
                    using (SQLiteCommand cmd = new SQLiteCommand(@"DELETE FROM eksikkalemleri WHERE DokumanId = @id", conn))
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", item.Id);
                        cmd.ExecuteNonQuery();
                    }


                    //kalemler
                    Entities.Kalem k = null;
                    // An empty Kalemler list leaves the header with no lines.
                    foreach (Entities.Kalem satir in item.Kalemler)
                    {
                        k = satir;
                        using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO eksikkalemleri 
                    (DokumanId, StokId, Miktar, Birim, StokKodu, StokCinsi, Carpan, Barkod)
                    VALUES(@dokumanid, @stokid, @miktar, @birim, @StokKodu, @StokCinsi, @carpan, @barkod)", conn))
                        {

                            cmd.Transaction = trans;

                            cmd.Parameters.AddWithValue("@dokumanid", item.Id);
                            cmd.Parameters.AddWithValue("@stokid", k.StokId);
                            cmd.Parameters.AddWithValue("@miktar", k.Miktar);
                            cmd.Parameters.AddWithValue("@birim", k.Birim);
                            cmd.Parameters.AddWithValue("@StokKodu", k.StokKodu);
                            cmd.Parameters.AddWithValue("@StokCinsi", k.StokCinsi);
                            cmd.Parameters.AddWithValue("@carpan", k.Carpan);
                            cmd.Parameters.AddWithValue("@barkod", k.Barkod);
                            cmd.ExecuteNonQuery();
                        }
                    }


                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // trans is still null when Open or BeginTransaction itself failed, so there is
                    // nothing to roll back.
                    if (trans != null) trans.Rollback();
                    throw new Exception("Hata Kodu - 024 : Eksik Güncellenemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }//using

        }
        /// <summary>
        /// Creates a new document. It inserts the header, reads back the header's generated row id,
        /// and inserts each line with that id as DokumanId, all in one transaction so a failing
        /// line leaves no header behind.
        /// </summary>
        public void EksikBildir(Entities.Eksik e)
        {
            int dokumanid;

            SQLiteTransaction trans = null;
            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {

                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    //Başlık INSERT
                    using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO eksikler
                (DepoKodu, SubeKodu, Tarih)
                VALUES(@depoKodu, @subeKodu, @tarih);", conn))
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@tarih", Convert.ToDateTime(e.Tarih));
                        cmd.Parameters.AddWithValue("@depoKodu", e.DepoKodu);
                        cmd.Parameters.AddWithValue("@subeKodu", e.SubeKodu);
                        cmd.ExecuteNonQuery();
                    }

                    //DokumanId
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT last_insert_rowid();", conn))
                    {
                        cmd.Transaction = trans;
                        dokumanid = Convert.ToInt32(cmd.ExecuteScalar()); /* Yeni kaydın dokumanId'si */
                    }

                    //Kalemler
                    Entities.Kalem k = null;
                    foreach (Entities.Kalem satir in e.Kalemler)
                    {
                        k = satir;
                        using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO eksikkalemleri 
                    (StokId, StokKodu, StokCinsi, Miktar, Birim, DokumanId, Carpan, Barkod)
                    VALUES (@Stokid, @StokKodu, @StokCinsi, @Miktar, @Birim, @Dokumanid, @carpan, @barkod)", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@Stokid", k.StokId);
                            cmd.Parameters.AddWithValue("@StokKodu", k.StokKodu);
                            cmd.Parameters.AddWithValue("@StokCinsi", k.StokCinsi);
                            cmd.Parameters.AddWithValue("@Miktar", k.Miktar);
                            cmd.Parameters.AddWithValue("@Birim", k.Birim);
                            cmd.Parameters.AddWithValue("@Dokumanid", dokumanid);
                            cmd.Parameters.AddWithValue("@carpan", k.Carpan);
                            cmd.Parameters.AddWithValue("@barkod", k.Barkod);
                            cmd.ExecuteNonQuery();
                        }
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (trans != null) trans.Rollback();
                    throw new Exception("Hata Kodu - 023 : Eksik Kaydedilemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            } //using
        }

        /// <summary>
        /// Lists headers whose Gonderildi column is 0, without their lines; the lines of each
        /// header come from KalemleriGetir.
        /// </summary>
        public BindingList<Entities.Eksik> TumGonderilmemisEksikleriGetir()
        {

            BindingList<Entities.Eksik> liste = new BindingList<Entities.Eksik>();
            Entities.Eksik tmp = null;

            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT 
                Id, SubeKodu, DepoKodu, Tarih from 
                eksikler WHERE Gonderildi = 0", conn))
                    {
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            tmp = new Entities.Eksik();
                            // Ordinals 0–3 follow the column order of the SELECT above, so
                            // reordering that column list requires changing these indexes.
                            tmp.Id = rd.GetInt32(0);
                            tmp.SubeKodu = rd.IsDBNull(1) ? "" : rd.GetString(1);
                            tmp.DepoKodu = rd.IsDBNull(2) ? "" : rd.GetString(2);
                            // The date is turned into a short date string in the current culture,
                            // the same text EksikGuncelle later parses back. A NULL Tarih makes
                            // GetDateTime throw, which surfaces as error 025.
                            tmp.Tarih = rd.GetDateTime(3).ToShortDateString();
                            liste.Add(tmp);
                        }

                    }
                    // Returning inside try still runs the finally block, so the connection is
                    // closed before the caller receives the list.
                    return liste;
                }
                catch (Exception ex)
                {

                    throw new Exception("Hata Kodu - 025 : Gönderilmemiş Eksikler Okunamadı!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads all lines of the document whose id is eksikId, in an order the query does not fix,
        /// and returns an empty list when there are none.
        /// </summary>
        public BindingList<Entities.Kalem> KalemleriGetir(int eksikId)
        {
            BindingList<Entities.Kalem> liste = new BindingList<Entities.Kalem>();
            Entities.Kalem tmp = null;

            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT *
                from eksikkalemleri 
                WHERE dokumanId = @id", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", eksikId);
                        SQLiteDataReader rd = cmd.ExecuteReader();
                        while (rd.Read())
                        {
                            tmp = new Entities.Kalem();
                            tmp.Id = Convert.ToInt32(rd["Id"]);
                            tmp.StokId = Convert.ToInt32(rd["StokId"]);
                            tmp.StokKodu = rd["StokKodu"] == DBNull.Value ? "" : rd["StokKodu"].ToString();
                            tmp.StokCinsi = rd["StokCinsi"] == DBNull.Value ? "" : rd["StokCinsi"].ToString();
                            // Miktar has no null fallback, so a NULL value throws and is reported
                            // as error 031.
                            tmp.Miktar = Convert.ToDouble(rd["Miktar"]);
                            // A missing unit falls back to ADET and a missing multiplier to 1.
                            tmp.Birim = rd["Birim"] == DBNull.Value ? "ADET" : rd["Birim"].ToString();
                            tmp.Carpan = rd["Carpan"] == DBNull.Value ? 1 : Convert.ToDouble(rd["Carpan"]);
                            // ParentId is taken from the argument, not from the row, which ties
                            // each line to the requested document.
                            tmp.ParentId = eksikId;
                            tmp.Barkod = rd["Barkod"] == DBNull.Value ? "" : rd["Barkod"].ToString();
                            liste.Add(tmp);
                        }
                    }
                    return liste;
                }
                catch (Exception ex)
                {

                    throw new Exception("Hata Kodu - 031 : Eksik Kalemleri Getirilemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }


        /// <summary>
        /// Deletes a document by its Id alone: lines first, then the header, in one transaction so
        /// neither is removed without the other. An Id that matches no rows deletes nothing and
        /// raises no error.
        /// </summary>
        public void EksikSil(Entities.Eksik e)
        {
            SQLiteTransaction trans = null;

            using (SQLiteConnection conn = new SQLiteConnection(Data_Operations.DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);


                    //kalemler
                    using (SQLiteCommand cmd = new SQLiteCommand(@"DELETE FROM eksikkalemleri WHERE dokumanId = @id", conn))
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", e.Id);
                        cmd.ExecuteNonQuery();
                    }

                    //baslik
                    using (SQLiteCommand cmd = new SQLiteCommand(@"DELETE FROM eksikler WHERE Id = @id", conn))
                    {
                        cmd.Transaction = trans;
                        cmd.Parameters.AddWithValue("@id", e.Id);
                        cmd.ExecuteNonQuery();
                    }

                    trans.Commit();
                }
                catch (Exception ex)
                {

                    if (trans != null) trans.Rollback();
                    throw new Exception("Hata Kodu - 029 : Eksik Silinemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }

            } //using



        }


    }
}
