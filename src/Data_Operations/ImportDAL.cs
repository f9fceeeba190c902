/*
 * Copies reference data from a MySQL server into a local SQLite database and keeps a last-update
 * timestamp there. Each reading method (the ones named ...Al) opens its own MySQL connection, maps
 * every row into an entity, replaces NULLs with "", 0 or another default, and passes most strings
 * through DAL.UTF. Each writing method (...Aktar) opens its own SQLite connection and inserts what
 * a reader returned. Stocks, prices and cari rows are read in pages from offset and maxRow, and
 * each page is written by a transactional method that takes offset and total for progress text.
 * Progress goes to the shared Program.StatusMessage, and the stock and cari reads depend on
 * Program.Kullanici being set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using MySql.Data.MySqlClient;
using EvviVia.Entities;
using System.Windows.Forms;

namespace EvviVia.Data_Operations
{
    /// <summary>
    /// Has no fields. Every method builds its own connection from DAL.sqlConnString (SQLite) or
    /// DAL.mysqlConnString (MySQL), so calls share no connection or transaction, and one failing
    /// call leaves no state behind in the object.
    /// </summary>
    public class ImportDAL
    {
        /// <summary>
        /// Reads LastUpdateTime from tanimlar. The loop overwrites dt on every row, so if the table
        /// has several rows the value from the last row read wins. With no rows, or a NULL value,
        /// the result is DateTime.MinValue. Any failure, including opening the file, is rethrown as
        /// a coded exception that keeps the original as InnerException.
        /// </summary>
        public DateTime LastUpdateTime()
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                // Starts at MinValue so that an empty table gives a defined result and not an
                // unassigned variable.
                DateTime dt = DateTime.MinValue;
                try
                {
                    con.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT LastUpdateTime from tanimlar", con))
                    {
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // The NULL test uses the column name and the read uses index 0. Both
                            // point to the same value only because the query selects that one
                            // column, so adding columns in front of it would break this line.
                            dt = (reader["LastUpdateTime"] == DBNull.Value) ? DateTime.MinValue : reader.GetDateTime(0);
                        }
                    }
                    return dt;
                }
                catch (Exception Ex)
                {
                    // Wrapping hides the original exception type from callers, which must look at
                    // InnerException to tell, for example, a missing table from a bad date value.
                    throw new Exception("Hata Kodu - 007 : Last Upda Time Alınamadı! ", Ex);
                }
                finally
                {
                    // Runs on both the return path and the throw path. The surrounding using also
                    // disposes the connection, so the close happens before the wrapped exception
                    // reaches the caller.
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Stores dt with an UPDATE that has no WHERE clause, so every row of tanimlar gets the
        /// same timestamp. When tanimlar is empty no row is changed and nothing is inserted, so the
        /// value only persists after TanimlariAktar has written a row.
        /// </summary>
        public void UpdateTimeGuncelle(DateTime dt)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("UPDATE tanimlar SET LastUpdateTime = @LastUpdateTime", con))
                    {
                        // The value goes in as a parameter and is not formatted into the SQL text,
                        // so the DateTime is not turned into a culture-dependent string here.
                        cmd.AddParameter("@LastUpdateTime", dt);
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 045: Last Update Time Güncellenemedi!", Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Counts the rows of the local stoklar table whose YeniMi is 1. Rows where YeniMi is 0,
        /// NULL or any other value are left out.
        /// </summary>
        public int YeniStokSayisi()
        {
            int result=0;
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) from stoklar WHERE YeniMi = 1", con))
                    {
                        // COUNT(*) comes back boxed as whatever integer type the provider uses,
                        // and Convert.ToInt32 unboxes and narrows it. Counts above int.MaxValue
                        // would throw an OverflowException, which becomes error 046.
                        result = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    return result;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 046: Yeni Stok Sayısı Alınamadı!",Ex);
                }
                finally { con.Close(); }
            }
        }
        /// <summary>
        /// Loads every row of stokmuhgruptanimi with no aktif filter, unlike most other readers
        /// here. NULL ids become 0, NULL text columns become "", and the list keeps the server's
        /// row order.
        /// </summary>
        public List<MuhasebeGrubu> MuhasebeGruplariniAl()
        {
            List<MuhasebeGrubu> lst = new List<MuhasebeGrubu>();
            MuhasebeGrubu grp;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                id, aciklama, alis, satis, alisiade, satisiade, kod, kdv 
                FROM stokmuhgruptanimi", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        // The counter feeds only the status text. The post-increment makes the
                        // first row report 1, and after n rows the message shows n.
                        int counter = 1;
                        while (reader.Read())
                        {
                            grp = new MuhasebeGrubu();
                            // Convert.ToInt32 accepts any numeric column type, unlike the direct
                            // (int) casts used elsewhere in this class, so a BIGINT or DECIMAL id
                            // still maps without an InvalidCastException.
                            grp.Id = (reader["id"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["id"]);
                            grp.Aciklama = (reader["aciklama"] == DBNull.Value) ? "" : DAL.UTF((string)reader["aciklama"]);
                            // Convert.ToInt32 rounds a fractional kdv half to even: 18.5 becomes
                            // 18 and 19.5 becomes 20. KdvMiktar therefore never holds a fraction
                            // even if the column does.
                            grp.KdvMiktar = (reader["kdv"] == DBNull.Value) ? 0 : Convert.ToInt32(reader["kdv"]);
                            grp.Kod = (reader["kod"] == DBNull.Value) ? "" : DAL.UTF((string)reader["kod"]);
                            grp.Alis = (reader["alis"] == DBNull.Value) ? "" : DAL.UTF((string)reader["alis"]);
                            grp.Satis = (reader["satis"] == DBNull.Value) ? "" : DAL.UTF((string)reader["satis"]);
                            grp.AlisIade = (reader["alisiade"] == DBNull.Value) ? "" : DAL.UTF((string)reader["alisiade"]);
                            grp.SatisIade = (reader["satisiade"] == DBNull.Value) ? "" : DAL.UTF((string)reader["satisiade"]);
                            lst.Add(grp);
                            // Written once per row, so a UI that polls Program.StatusMessage sees
                            // the running count while the reader is still open.
                            Program.StatusMessage = counter++ + " grup alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 026 : Muhasebe Grupları Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Builds one Kullanici per row of rumuzlar that is aktif and has a non-empty UserID.
        /// Per-user settings and permission flags are computed on the server through stored
        /// functions that take Kodu, UserID or SubeKodu. The result holds every qualifying user,
        /// not only the one logged in.
        /// </summary>
        public List<Kullanici> KullanicilariAl()
        {
            List<Kullanici> lst = new List<Kullanici>();
            Kullanici k;
            // Declared outside the command block so it can be closed explicitly once all rows have
            // been read.
            MySqlDataReader reader = null;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, UserID, Kodu, SubeKodu, 
                GETRUMUZVARFUNC('DEPO','DEPOKODU',Kodu) DepoKodu,
                GETRUMUZVARFUNC('STOK','GRUPKODU1',Kodu) GrupKodu1,
                GETRUMUZVARFUNC('STOK','GRUPKODU2',Kodu) GrupKodu2,
                GETRUMUZVARFUNC('STOK','GRUPKODU3',Kodu) GrupKodu3,
                GETRUMUZVARFUNC('STOK','GRUPKODU4',Kodu) GrupKodu4,
                GETRUMUZVARFUNC('STOK','GRUPKODU5',Kodu) GrupKodu5,
                GETRUMUZVARFUNC('STOK','GRUPKODU6',Kodu) GrupKodu6,
                GETRUMUZVARFUNC('STOK','GRUPKODU7',Kodu) GrupKodu7,
                GETRUMUZVARFUNC('STOK','GRUPKODU8',Kodu) GrupKodu8,
                GETRUMUZVARFUNC('STOK','GRUPKODU9',Kodu) GrupKodu9,
                GETRUMUZVARFUNC('STOK','GRUPKODU10',Kodu) GrupKodu10,
                GETRUMUZVARFUNC('FATURA','ALIS FATURASI DURUMU',Kodu) AlisFaturaDurum,
                GETRUMUZVARFUNC('FATURA','ALIS IADE FATURASI DURUMU',Kodu) AlisIadeFaturaDurum,
                GETRUMUZVARFUNC('FATURA','SATIS FATURASI DURUMU',Kodu) SatisFaturaDurum,
                GETRUMUZVARFUNC('FATURA','SATIS IADE FATURASI DURUMU',Kodu) SatisIadeFaturaDurum,
                CHECKUSERCAN2('FATURA','YENI ALIS FATURASI',UserID) YeniAlisFat,
                CHECKUSERCAN2('FATURA','YENI ALIS IADE FATURASI',UserID) YeniAlisIadeFat,
                CHECKUSERCAN2('FATURA','YENI SATIS FATURASI',UserID) YeniSatisFat,
                CHECKUSERCAN2('FATURA','YENI SATIS IADE FATURASI',UserID) YeniSatisIadeFat,
                CHECKUSERCAN2('IRSALIYE','YENI ALIS IRSALIYESI',UserID) YeniAlisIrs,
                CHECKUSERCAN2('IRSALIYE','YENI ALIS IADE IRSALIYESI',UserID) YeniAlisIadeIrs,
                CHECKUSERCAN2('IRSALIYE','YENI SATIS IRSALIYESI',UserID) YeniSatisIrs,
                CHECKUSERCAN2('IRSALIYE','YENI SATIS IADE IRSALIYESI',UserID) YeniSatisIadeIrs,
                CHECKUSERCAN2('STOK','ALIS FIYATLARINI GOR',UserID) AlisFiyatiGor,
                GETRUMUZVARFUNC('KASA','KASAKODU',Kodu) KASA,
                GETRUMUZVARFUNC('ELTERMINALI','KULLANICI',Kodu) KULLANICI,
                GETRUMUZVARFUNC('ELTERMINALI','SIFRE',Kodu) SIFRE,
                GETRUMUZVARFUNC('STOK','ARAMA FILTER', Kodu) STOKARAMAFILTER,
                GETRUMUZVARFUNC('CARI','ARAMA FILTER', Kodu) CARIARAMAFILTER,
                GETSUBEVARFUNC(SubeKodu,'STOK','StokSatisFiyatKodu') FIYATKODU,
                GETKASAKODUVARFUNC(GETRUMUZVARFUNC('KASA','KASAKODU',Kodu),'CARI','DEFAULT CARIID') DEFAULTCARIID
                From rumuzlar WHERE IFNULL(UserID,'') <> '' AND aktif;", con))
                    {
                        // Column order in the select does not matter from here on, because every
                        // value below is read by its alias.
                        reader = cmd.ExecuteReader();

                        while (reader.Read())
                        {
                            k = new Kullanici();
                            // Id has no NULL check: a NULL Id makes Convert.ToInt32 throw and the
                            // whole load fails as error 027. UserID has no check either, but the
                            // WHERE clause already excludes NULL and empty values.
                            k.Id = Convert.ToInt32(reader["Id"]);
                            k.UserID = DAL.UTF((string)reader["UserID"]);
                            k.Kodu = (reader["Kodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["Kodu"]);
                            k.Sube = (reader["SubeKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SubeKodu"]);
                            k.Depo = (reader["DepoKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["DepoKodu"]);
                            // Index 0 holds GrupKodu1 and index 9 holds GrupKodu10. The
                            // assignments assume the Kullanici constructor has already created
                            // StokGrupKodu with at least ten slots.
                            k.StokGrupKodu[0] = (reader["GrupKodu1"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu1"]);
                            k.StokGrupKodu[1] = (reader["GrupKodu2"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu2"]);
                            k.StokGrupKodu[2] = (reader["GrupKodu3"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu3"]);
                            k.StokGrupKodu[3] = (reader["GrupKodu4"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu4"]);
                            k.StokGrupKodu[4] = (reader["GrupKodu5"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu5"]);
                            k.StokGrupKodu[5] = (reader["GrupKodu6"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu6"]);
                            k.StokGrupKodu[6] = (reader["GrupKodu7"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu7"]);
                            k.StokGrupKodu[7] = (reader["GrupKodu8"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu8"]);
                            k.StokGrupKodu[8] = (reader["GrupKodu9"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu9"]);
                            k.StokGrupKodu[9] = (reader["GrupKodu10"] == DBNull.Value) ? "" : DAL.UTF((string)reader["GrupKodu10"]);
                            k.FaturaAlisDurum = (reader["AlisFaturaDurum"] == DBNull.Value) ? "" : DAL.UTF((string)reader["AlisFaturaDurum"]);
                            k.FaturaAlisIadeDurum = (reader["AlisIadeFaturaDurum"] == DBNull.Value) ? "" : DAL.UTF((string)reader["AlisIadeFaturaDurum"]);
                            k.FaturaSatisDurum = (reader["SatisFaturaDurum"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SatisFaturaDurum"]);
                            k.FaturaSatisIadeDurum = (reader["SatisIadeFaturaDurum"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SatisIadeFaturaDurum"]);
                            // The direct (int) cast needs each permission function to return a
                            // non-NULL 32-bit integer; a NULL or a 64-bit result throws
                            // InvalidCastException. Any nonzero value counts as allowed, so 1 and
                            // -1 both give true and only 0 gives false.
                            k.YeniAlisFat = ((((int)reader["YeniAlisFat"]) == 0) ? false : true);
                            k.YeniAlisIadeFat = ((((int)reader["YeniAlisIadeFat"]) == 0) ? false : true);
                            k.YeniSatisFat = ((((int)reader["YeniSatisFat"]) == 0) ? false : true);
                            k.YeniSatisIadeFat = ((((int)reader["YeniSatisIadeFat"]) == 0) ? false : true);
                            k.YeniAlisIrs = ((((int)reader["YeniAlisIrs"]) == 0) ? false : true);
                            k.YeniAlisIadeIrs = ((((int)reader["YeniAlisIadeIrs"]) == 0) ? false : true);
                            k.YeniSatisIrs = ((((int)reader["YeniSatisIrs"]) == 0) ? false : true);
                            k.YeniSatisIadeIrs = ((((int)reader["YeniSatisIadeIrs"]) == 0) ? false : true);
                            k.AlisFiyatiGor = ((((int)reader["AlisFiyatiGor"]) == 0) ? false : true);
                            // KASA uses the same GETRUMUZVARFUNC lookup as DepoKodu, and the
                            // result is also fed into GETKASAKODUVARFUNC on the server to get the
                            // default cari id.
                            k.Kasa = (reader["KASA"] == DBNull.Value) ? "" : DAL.UTF((string)reader["KASA"]);
                            k.Sifre = (reader["SIFRE"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SIFRE"]);
                            k.StokSatisFiyatKodu = (reader["FIYATKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["FIYATKODU"]);
                            // Convert.ToString turns DBNull into "", so a NULL gives false. Only
                            // the exact uppercase "E" gives true, so "e" or " E" count as false.
                            // This value also skips DAL.UTF.
                            k.TerminalKullanicisiMi = (Convert.ToString(reader["KULLANICI"]) == "E") ? true : false;
                            // The two filter strings read through Program.Kullanici in this class
                            // get appended directly after a WHERE condition in the stock and cari
                            // queries. To keep the SQL valid, such a value must start with a
                            // connector like AND or be empty.
                            k.StokAramaFilter = (reader["STOKARAMAFILTER"] == DBNull.Value) ? "" : DAL.UTF((string)reader["STOKARAMAFILTER"]);
                            k.CariAramaFilter = (reader["CARIARAMAFIlTER"] == DBNull.Value) ? "" : DAL.UTF((string)reader["CARIARAMAFILTER"]);
                            // Convert.ToString turns DBNull into "", so a missing default gives
                            // null. A value like "42" becomes 42, and a non-numeric string throws
                            // FormatException, which fails the whole user load.
                            k.DefaultCariId = !string.IsNullOrEmpty(Convert.ToString(reader["DefaultCariId"]))
                                ? (int?)Convert.ToInt32((reader["DefaultCariId"]))
                                : null;

                            lst.Add(k);
                        }
                        // Closes the reader before the connection is closed in finally. If an
                        // exception is thrown first, this line is skipped and the reader is left
                        // to the connection close.
                        reader.Close();
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 027 : Kullanıcılar Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Maps active barkodtipleri rows from Id to BarkodTipi. A NULL Id becomes key 0. Because
        /// Dictionary.Add rejects duplicate keys, two NULL ids, or a NULL id plus a real id 0, end
        /// the whole call with error 030.
        /// </summary>
        public Dictionary<int, string> BarkodTipleriniAl()
        {
            Dictionary<int, string> dic = new Dictionary<int, string>();
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                    Id, BarkodTipi FROM barkodtipleri WHERE aktif", con))
                    {
                        // Sets the timeout in seconds, so 14400 allows the query up to four hours
                        // before the provider gives up.
                        cmd.CommandTimeout = 14400;
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {

                            // The (int) cast needs an INT column; a BIGINT or unsigned Id column
                            // would throw InvalidCastException here.
                            int id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            string tipi = (reader["BarkodTipi"] == DBNull.Value) ? "" : DAL.UTF((string)reader["BarkodTipi"]);
                            dic.Add(id, tipi);
                        }
                    }
                    return dic;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 030 : Barkod Tipleri Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Fetches server settings in one SELECT with no FROM clause, so exactly one row comes
        /// back. The values are returned as strings under fixed keys, and TanimlariAktar later
        /// parses them back. Any NULL among the five Kdv values or the rate fails the call, because
        /// GetDouble has no NULL check.
        /// </summary>
        public Dictionary<string /*Tanım*/, string /*Değer*/> TanimlariAl()
        {
            Dictionary<string /*Tanım*/, string /*Değer*/> dic = new Dictionary<string, string>();
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                    GETMYSANTOSVARFUNC('GENEL','Kdv1') Kdv1,
                    GETMYSANTOSVARFUNC('GENEL','Kdv2') Kdv2,
                    GETMYSANTOSVARFUNC('GENEL','Kdv3') Kdv3,
                    GETMYSANTOSVARFUNC('GENEL','Kdv4') Kdv4,
                    GETMYSANTOSVARFUNC('GENEL','Kdv5') Kdv5,
                    GETMYSANTOSVARFUNC('GENEL','DEFAULTDOVIZKODU') DOVIZKODU,
                    GETMYSANTOSVARFUNC('FATURA','URUN BAZINDA VADE HESAPLA') URUNBAZLIVADE,
                    GETMYSANTOSVARFUNC('GENEL','defaultkdvdahilharic') KDVDAHIL,
                    GETKURFUNC2(GETMYSANTOSVARFUNC('GENEL','DEFAULTDOVIZKODU'),'SS',NOW()); ", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // double.ToString uses the current culture, so 0.5 becomes "0,5" on a
                            // comma-decimal system. TanimlariAktar parses with the same culture,
                            // so the round trip only holds while both run under one culture.
                            dic.Add("Kdv1", reader.GetDouble(0).ToString());
                            dic.Add("Kdv2", reader.GetDouble(1).ToString());
                            dic.Add("Kdv3", reader.GetDouble(2).ToString());
                            dic.Add("Kdv4", reader.GetDouble(3).ToString());
                            dic.Add("Kdv5", reader.GetDouble(4).ToString());
                            dic.Add("DovizKodu", (reader["DOVIZKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["DOVIZKODU"]));
                            dic.Add("KdvDahil", (reader["KDVDAHIL"] == DBNull.Value) ? "" : DAL.UTF((string)reader["KDVDAHIL"]));
                            // Stored as the text "True" or "False" so that bool.Parse in
                            // TanimlariAktar accepts it. NULL and "H" both give "False", and any
                            // other value, including "", gives "True".
                            dic.Add("UrunBazliVade", reader["URUNBAZLIVADE"] == DBNull.Value ? "False"
                                : (DAL.UTF((string)(reader["URUNBAZLIVADE"]))) == "H" ? "False" : "True");
                            // Index 8 is the GETKURFUNC2 expression, which has no alias. It can
                            // only be read by position, so adding a column before it would shift
                            // this index.
                            dic.Add("DovizKuru", reader.GetDouble(8).ToString());
                        }
                        reader.Close();
                    }
                    return dic;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 032 : Tanımlar Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Counts active fiyatlar rows so a caller can size the paging loop over FiyatlariAl, which
        /// reads rows with the same WHERE aktif condition.
        /// </summary>
        public int AlinacakFiyatSayisi()
        {
            int sonuc = 0;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT COUNT(*) from fiyatlar WHERE aktif", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // COUNT(*) returns a single row, so the loop body runs once. The
                            // initial 0 is returned only if no row arrives at all.
                            sonuc = (reader.GetInt32(0));
                        }
                    }
                    return sonuc;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 036 : Stok Sayısı Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Counts all active cari rows without the user's CariAramaFilter. CarileriAl appends that
        /// filter, so this total and the number of rows CarileriAl can return agree only when the
        /// filter is empty.
        /// </summary>
        public int AlinacakCariSayisi()
        {
            int sonuc = 0;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT COUNT(*) from cari WHERE aktif", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            sonuc = (reader.GetInt32(0));
                        }
                    }
                    return sonuc;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 036 : Stok Sayısı Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Counts rows with the same FROM, inner join and WHERE as StoklariAl, so the result is a
        /// count of stock-barcode pairs, not of stocks. A stock with three barcodes counts as 3,
        /// and a stock with none is left out.
        /// </summary>
        public int AlinacakStokSayisi(bool overrideFilter)
        {
            int sonuc = 0;

            // Double quotes in the stored filter become single quotes so that string literals in
            // it use the quoting the query expects. Program.Kullanici and its filter must be
            // non-null here, or a NullReferenceException escapes before the try block.
            string filtre = Program.Kullanici.StokAramaFilter.Replace("\"", "'");

            // Passing true ignores the user's filter and counts every qualifying stock. Callers
            // must pass the same flag to StoklariAl so the count and the pages agree.
            if (overrideFilter)
                filtre = "";

            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    // The explicit IS NULL test is needed because stoktipi<>2 evaluates to unknown
                    // for NULL, which would otherwise drop stocks whose type is unset.
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT COUNT(*) from stok
                    JOIN stokbarkodlari ON (stok.Id = stokbarkodlari.stokID)
                    WHERE stok.aktif AND ( stok.stoktipi<>2 OR stok.stoktipi IS NULL) " + filtre, con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            sonuc = (reader.GetInt32(0));
                        }
                    }
                    return sonuc;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 036 : Stok Sayısı Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Reads one page of stock-barcode rows, ordered by stok.id and cut with LIMIT
        /// offset,maxRow. For example, offset 2000 and maxRow 1000 give rows 2001 to 3000 of the
        /// ordered set. The joins decide the unit and multiplier for each barcode: the barcode's
        /// own birim wins, then stok.birim, and the multiplier comes from the matching
        /// stokbirimtablosu row or else from stok.carpan.
        /// </summary>
        public List<Stok> StoklariAl(int offset, int maxRow, bool overrideFilter)
        {
            Stok stk;
            List<Stok> lst = new List<Stok>();
            // The filter gets the same quote replacement and override as in AlinacakStokSayisi,
            // which keeps the page totals consistent with that count.
            string filtre = Program.Kullanici.StokAramaFilter.Replace("\"", "'");
            if (overrideFilter)
                filtre = "";
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    // The stokbirimtablosu join condition evaluates to 0 (false) when the barcode
                    // has no unit. In that case no unit row matches, and carpan falls back to
                    // stok.carpan through ifnull.
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                    stok.id STOKID, 
                    stok.Kodu STOKKODU,
                    stok.Cinsi STOKCINSI,
                    stok.AlisKdv ALISKDV,
                    stok.Kdv SATISKDV,
                    stok.Iskonto ISKONTO, 
                    stok.AlisHesapKodu ALISKODU,
                    stok.AlisIadeHesapKodu ALISIADEKODU,
                    stok.SatisHesapKodu SATISKODU, 
                    stok.SatisIadeHesapKodu SATISIADEKODU,
                    stok.UpdateTime UPDATETIME,
                    stokmuhgrup.grupid MUHGRUPID,
                    stokmuhgrup.grupkodu MUHGRUPKODU,
                    stokbarkodlari.BarkodKodu,
                    stokbarkodlari.barkodtipi,
                    stok.SeriNoTakibi,
                    ifnull(stokbarkodlari.birim, stok.birim) birim,
                    ifnull(stokbirimtablosu.carpan, stok.carpan) carpan from stok
                    LEFT JOIN stokmuhgrup 
                        ON stok.Id = stokmuhgrup.stokid
                    JOIN stokbarkodlari 
                        ON stok.Id = stokbarkodlari.stokID
                    LEFT JOIN stokbirimtablosu ON 
                        (if(ifnull(stokbarkodlari.birim, '') = '', 0 , ifnull(stokbirimtablosu.birim, '') = ifnull(stokbarkodlari.birim, '')) 
                        AND stokbirimtablosu.stokid = stokbarkodlari.stokID)
                    WHERE stok.aktif AND ( stok.stoktipi<>2 OR stok.stoktipi IS NULL) " + 
                        filtre +
                    " ORDER BY stok.id LIMIT " + offset +
                    "," + maxRow, con))
                    {
                        // Four hours, in seconds, because one page of this multi-join query can
                        // run long on a large stock table.
                        cmd.CommandTimeout = 14400;
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            stk = new Stok();

                            stk.Id = (reader["STOKID"] == DBNull.Value) ? 0 : (int)reader["STOKID"];
                            stk.Kodu = (reader["STOKKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["STOKKODU"]);
                            stk.Cinsi = (reader["STOKCINSI"] == DBNull.Value) ? "" : DAL.UTF((string)reader["STOKCINSI"]);
                            // These (double) casts require DOUBLE columns; a DECIMAL or FLOAT
                            // column would throw InvalidCastException and fail the page as error
                            // 036.
                            stk.AlisKdv = (reader["ALISKDV"] == DBNull.Value) ? 0 : (double)reader["ALISKDV"];
                            stk.SatisKdv = (reader["SATISKDV"] == DBNull.Value) ? 0 : (double)reader["SATISKDV"];
                            stk.Iskonto = (reader["ISKONTO"] == DBNull.Value) ? 0 : (double)reader["ISKONTO"];
                            stk.AlisMuhHesapKodu = (reader["ALISKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["ALISKODU"]);
                            stk.AlisIadeMuhHesapKodu = (reader["ALISIADEKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["ALISIADEKODU"]);
                            stk.SatisMuhHesapKodu = (reader["SATISKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SATISKODU"]);
                            stk.SatisIadeMuhHesapKodu = (reader["SATISIADEKODU"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SATISIADEKODU"]);
                            stk.MuhGrupId = (reader["MUHGRUPID"] == DBNull.Value) ? 0 : (int)reader["MUHGRUPID"];
                            // Unlike the other text columns, MUHGRUPKODU skips DAL.UTF and is
                            // stored exactly as the reader returns it.
                            stk.MuhGrupKodu = (reader["MUHGRUPKODU"] == DBNull.Value) ? "" : (string)reader["MUHGRUPKODU"];
                            stk.BarkodTipi = (reader["BarkodTipi"] == DBNull.Value) ? "" : DAL.UTF((string)reader["BarkodTipi"]);
                            stk.Barkodu = (reader["BarkodKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["BarkodKodu"]);
                            // A NULL update time becomes the moment of import, not
                            // DateTime.MinValue, so such stocks look freshly updated.
                            stk.UpdateTime = (reader["UPDATETIME"] == DBNull.Value) ? DateTime.Now : (DateTime)reader["UPDATETIME"];
                            // The fallback is 1, so a missing multiplier leaves quantities
                            // unscaled. The unit list in BirimleriAl falls back to 0 instead.
                            stk.Carpan = (reader["carpan"] == DBNull.Value) ? 1 : (double)reader["carpan"];
                            stk.Birim = (reader["birim"] == DBNull.Value) ? "" : DAL.UTF((string)reader["birim"]);
                            // The && short-circuits so that Convert.ToBoolean never sees DBNull:
                            // NULL gives false, and any nonzero numeric value gives true.
                            stk.SeriNoTakibi = reader["serinotakibi"] != DBNull.Value && Convert.ToBoolean(reader["serinotakibi"]);
                            // The page offset is added so that progress keeps counting across
                            // pages. With offset 2000, the first row of the page reports 2001.
                            Program.StatusMessage = (offset + counter++) + " stok alındı.";

                            lst.Add(stk);
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 036 : Stoklar Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Loads active depolar rows. Each depot keeps its SubeKodu so DepolariAktar can store
        /// which sube it belongs to.
        /// </summary>
        public List<Depo> DepolariAl()
        {
            List<Depo> lst = new List<Depo>();
            Depo a;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, DepoKodu, SubeKodu from depolar
                WHERE aktif", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            a = new Depo();
                            a.Id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            a.Kodu = (reader["DepoKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["DepoKodu"]);
                            a.SubeKodu = ((reader["SubeKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SubeKodu"]));
                            lst.Add(a);
                            Program.StatusMessage = counter++ + " depo alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 034 : Depolar Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Loads active subeler rows as Sube objects holding only Id and Kodu.
        /// </summary>
        public List<Sube> SubeleriAl()
        {
            List<Sube> lst = new List<Sube>();
            Sube a;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, SubeKodu from subeler 
                WHERE aktif", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            a = new Sube();
                            a.Id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            a.Kodu = (reader["SubeKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["SubeKodu"]);
                            lst.Add(a);
                            Program.StatusMessage = counter++ + " şube alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 037 : Şubeler Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Loads active stokbirimler rows. A NULL Carpan becomes 0, unlike the stock multiplier
        /// fallback of 1.
        /// </summary>
        public List<Birim> BirimleriAl()
        {
            List<Birim> lst = new List<Birim>();
            Birim a;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, Birim, Carpan from stokbirimler
                WHERE aktif", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            a = new Birim();
                            a.Id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            a.Ad = (reader["Birim"] == DBNull.Value) ? "" : DAL.UTF((string)reader["Birim"]);
                            // The (double) cast needs a DOUBLE column; other numeric types throw
                            // InvalidCastException and the call fails with error 035.
                            a.Carpan = (reader["Carpan"] == DBNull.Value) ? 0 : (double)reader["Carpan"];
                            lst.Add(a);
                            Program.StatusMessage = counter++ + " birim alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 035 : Birimler Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Returns each active currency with the merkezbankasisatis value from its newest kurlar
        /// row. The inner subquery finds MAX(tarih) per dovizkodu, and joining back on both code
        /// and date picks that row. The outer GROUP BY keeps one row per code when two kurlar rows
        /// share the newest date. Currencies with no kurlar row at all are dropped by the inner
        /// join, and a NULL rate becomes 0.
        /// </summary>
        public Dictionary<string, decimal> DovizleriAl()
        {
            Dictionary<string, decimal> dic = new Dictionary<string, decimal>();
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT
  dovizler.dovizkodu,
  IFNULL(kur.merkezbankasisatis,0) fiyat
FROM dovizler
  JOIN (SELECT
      a.*
    FROM kurlar a
      INNER JOIN (SELECT dovizkodu,
          MAX(tarih) mxdate
        FROM kurlar
        GROUP BY dovizkodu) b
        ON a.dovizkodu = b.dovizkodu
        AND a.tarih = b.mxdate) AS kur

    ON kur.dovizkodu = dovizler.dovizkodu
WHERE dovizler.aktif group by dovizkodu
", con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // Add throws on a repeated key. The GROUP BY keeps codes unique, but a
                            // NULL code maps to "" and would clash with a real empty code.
                            dic.Add(
                                (reader["dovizkodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["dovizkodu"]),
                                (reader["Fiyat"] == DBNull.Value) ? 0 : Convert.ToDecimal(reader["Fiyat"]));

                        }
                    }
                    return dic;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 034 : Dövizler Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts one doviz row per entry, each in its own implicit transaction. A failure partway
        /// keeps the rows already written. The method does not clear doviz first, so rows from an
        /// earlier call stay in the table.
        /// </summary>
        public void DovizleriAktar(Dictionary<string, decimal> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(
                        @"INSERT INTO doviz 
                    (dovizkodu, kur)
                    VALUES(@dovizkodu, @kur)", con))
                        {
                            cmd.AddParameter("@dovizkodu", item.Key);
                            cmd.AddParameter("@kur", item.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 040 : Dövizler Aktarılamadı!", Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Reads one page of active fiyatlar rows with LIMIT offset,maxRow. For example, offset 0
        /// and maxRow 5000 return the first 5000 rows in the order the server delivers them.
        /// </summary>
        public List<Fiyat> FiyatlariAl(int offset, int maxRow)
        {
            List<Fiyat> lst = new List<Fiyat>();
            Fiyat fyt;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, Aciklama, StokId, FiyatCinsi, DovizKodu, 
                AlisSatis, Tarih, Birim, Vade, Fiyat, KdvDahil from fiyatlar WHERE aktif " +
                " LIMIT " + offset + "," + maxRow, con))
                    {
                        cmd.CommandTimeout = 0; //Sonsuz
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            fyt = new Fiyat();
                            fyt.Id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            fyt.Aciklama = (reader["Aciklama"] == DBNull.Value) ? "" : DAL.UTF((string)reader["Aciklama"]);
                            fyt.StokId = (reader["StokId"] == DBNull.Value) ? 0 : (int)reader["StokId"];
                            fyt.FiyatCinsi = (reader["FiyatCinsi"] == DBNull.Value) ? "" : DAL.UTF((string)reader["FiyatCinsi"]);
                            fyt.DovizKodu = (reader["DovizKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["DovizKodu"]);
                            fyt.AlisSatis = (reader["AlisSatis"] == DBNull.Value) ? "" : DAL.UTF((string)reader["AlisSatis"]);
                            fyt.Tarih = (reader["Tarih"] == DBNull.Value) ? DateTime.MinValue : (DateTime)reader["Tarih"];
                            fyt.Birim = (reader["Birim"] == DBNull.Value) ? "" : DAL.UTF((string)reader["Birim"]);
                            // The (int) and (double) casts require INT and DOUBLE columns; other
                            // numeric types throw InvalidCastException and fail the page as error
                            // 039.
                            fyt.Vade = (reader["Vade"] == DBNull.Value) ? 0 : (int)reader["Vade"];
                            fyt.Tutar = (reader["Fiyat"] == DBNull.Value) ? 0 : (double)reader["Fiyat"];
                            // NULL becomes 'D'. Convert.ToChar needs a string of exactly one
                            // character, so "" or a longer value such as "DH" throws
                            // FormatException.
                            fyt.KdvDahil = (reader["KdvDahil"] == DBNull.Value) ? 'D' : Convert.ToChar((string)reader["KdvDahil"]);

                            lst.Add(fyt);
                            // Reports a position across pages: with offset 5000, the first row of
                            // this page shows 5001.
                            Program.StatusMessage = (offset + counter++) + " fiyat alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 039 : Fiyatlar Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Writes one page of prices in a single SQLite transaction with one command that is reused
        /// for every row, rebinding its parameters each time, which is much faster than one
        /// implicit transaction per insert. If any insert throws, Commit is skipped and disposing
        /// the transaction rolls back the whole page. There is no catch, so callers get the raw
        /// provider exception and not a coded one.
        /// </summary>
        public void FiyatlariAktar(List<Fiyat> liste, int offset, int total)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();

                    using (var sqlTransaction = con.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        using (var cmd = con.CreateCommand())
                        {
                            // The INSERT has no column list, so the values go in by position. The
                            // local fiyatlar table must have exactly these eleven columns in this
                            // order, with id tenth, or values land in the wrong columns or the
                            // insert fails.
                            cmd.CommandText = "INSERT INTO fiyatlar VALUES ($aciklama,$stokid,$fiyatcinsi,$dovizkodu,$alissatis,$tarih,$birim,$vade,$tutar,$id,$kdvdahil)";

                            SQLiteParameter _1_aciklama = cmd.CreateParameter();
                            _1_aciklama.ParameterName = "$aciklama";
                            cmd.Parameters.Add(_1_aciklama);

                            SQLiteParameter _2_stokid = cmd.CreateParameter();
                            _2_stokid.ParameterName = "$stokid";
                            cmd.Parameters.Add(_2_stokid);

                            SQLiteParameter _3_fiyatcinsi = cmd.CreateParameter();
                            _3_fiyatcinsi.ParameterName = "$fiyatcinsi";
                            cmd.Parameters.Add(_3_fiyatcinsi);

                            SQLiteParameter _4_dovizkodu = cmd.CreateParameter();
                            _4_dovizkodu.ParameterName = "$dovizkodu";
                            cmd.Parameters.Add(_4_dovizkodu);

                            SQLiteParameter _5_alissatis = cmd.CreateParameter();
                            _5_alissatis.ParameterName = "$alissatis";
                            cmd.Parameters.Add(_5_alissatis);

                            SQLiteParameter _6_tarih = cmd.CreateParameter();
                            _6_tarih.ParameterName = "$tarih";
                            cmd.Parameters.Add(_6_tarih);

                            SQLiteParameter _7_birim = cmd.CreateParameter();
                            _7_birim.ParameterName = "$birim";
                            cmd.Parameters.Add(_7_birim);

                            SQLiteParameter _8_vade = cmd.CreateParameter();
                            _8_vade.ParameterName = "$vade";
                            cmd.Parameters.Add(_8_vade);

                            SQLiteParameter _9_tutar = cmd.CreateParameter();
                            _9_tutar.ParameterName = "$tutar";
                            cmd.Parameters.Add(_9_tutar);

                            SQLiteParameter _10_id = cmd.CreateParameter();
                            _10_id.ParameterName = "$id";
                            cmd.Parameters.Add(_10_id);

                            SQLiteParameter _11_kdvdahil = cmd.CreateParameter();
                            _11_kdvdahil.ParameterName = "$kdvdahil";
                            cmd.Parameters.Add(_11_kdvdahil);

                            // Parameters are bound by name, so the order of the assignments below
                            // does not matter. Every parameter is set on each pass, so no value
                            // carries over from the previous price.
                            foreach (var fiyat in liste)
                            {
                                _1_aciklama.Value = fiyat.Aciklama;
                                _5_alissatis.Value = fiyat.AlisSatis;
                                _7_birim.Value = fiyat.Birim;
                                _4_dovizkodu.Value = fiyat.DovizKodu;
                                _3_fiyatcinsi.Value = fiyat.FiyatCinsi;
                                _10_id.Value = fiyat.Id;
                                // The char is stored as a one-character string, for example 'D'
                                // becomes "D".
                                _11_kdvdahil.Value = fiyat.KdvDahil.ToString();
                                _2_stokid.Value = fiyat.StokId;
                                _6_tarih.Value = fiyat.Tarih;
                                _9_tutar.Value = fiyat.Tutar;
                                _8_vade.Value = fiyat.Vade;

                                cmd.ExecuteNonQuery();
                            }
                            sqlTransaction.Commit();
                        }
                    }
                    // Shows the offset argument exactly as the caller passed it, not offset plus
                    // the page size. Whether it reads as rows done or rows before this page
                    // depends on what the caller passes.
                    Program.StatusMessage = offset + " / " + total + " fiyat aktarıldı.";
                }
                finally { con.Close(); }
            }
        }
        /// <summary>
        /// Reads one page of active cari rows with the user's CariAramaFilter appended after WHERE
        /// aktif, then LIMIT offset,maxRow. Program.Kullanici must be set, or a
        /// NullReferenceException escapes before the try block.
        /// </summary>
        public List<Cari> CarileriAl(int offset, int maxRow)
        {
            // Uses the same quote replacement as the stock filter, but there is no override flag
            // here, so the filter always applies.
            string filtre = Program.Kullanici.CariAramaFilter.Replace("\"", "'");
            List<Cari> lst = new List<Cari>();
            Cari car;
            using (MySqlConnection con = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    con.Open();
                    using (MySqlCommand cmd = new MySqlCommand(
                    @"SELECT 
                Id, HesapKodu, Unvan, Muhafiyet, IskontoOrani, StokFiyatKodu, efaturakullanicisi, vergidairesi, vergihesapno,sehir,ilce,adres1 from cari WHERE aktif " + filtre +
                " LIMIT " + offset + "," + maxRow, con))
                    {
                        MySqlDataReader reader = cmd.ExecuteReader();
                        int counter = 1;
                        while (reader.Read())
                        {
                            car = new Cari();
                            car.Id = (reader["Id"] == DBNull.Value) ? 0 : (int)reader["Id"];
                            car.HesapKodu = (reader["HesapKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["HesapKodu"]);
                            car.Unvan = (reader["Unvan"] == DBNull.Value) ? "" : DAL.UTF((string)reader["Unvan"]);
                            // The (double) and (int) casts need DOUBLE and INT columns; the server
                            // column Muhafiyet is stored in the property Muafiyet.
                            car.Iskonto = (reader["IskontoOrani"] == DBNull.Value) ? 0 : (double)reader["IskontoOrani"];
                            car.Muafiyet = (reader["Muhafiyet"] == DBNull.Value) ? 0 : (int)reader["Muhafiyet"];
                            car.StokFiyatKodu = (reader["StokFiyatKodu"] == DBNull.Value) ? "" : DAL.UTF((string)reader["StokFiyatKodu"]);
                            car.VergiDairesi = (reader["vergidairesi"] == DBNull.Value) ? "" : DAL.UTF((string)reader["vergidairesi"]);
                            car.VergiHesapNo = (reader["vergihesapno"] == DBNull.Value) ? "" : DAL.UTF((string)reader["vergihesapno"]);
                            car.Adres = (reader["adres1"] == DBNull.Value) ? "" : DAL.UTF((string)reader["adres1"]);
                            car.Il = (reader["sehir"] == DBNull.Value) ? "" : DAL.UTF((string)reader["sehir"]);
                            car.Ilce = (reader["ilce"] == DBNull.Value) ? "" : DAL.UTF((string)reader["ilce"]);
                            // NULL means false; Convert.ToBoolean runs only on non-NULL values,
                            // and any nonzero number gives true.
                            car.EfaturaKullanicisi = reader["efaturakullanicisi"] != DBNull.Value && Convert.ToBoolean(reader["efaturakullanicisi"]);
                            lst.Add(car);
                            // Unlike the stock and price pages, the offset is not added, so every
                            // page restarts its count at 1.
                            Program.StatusMessage = counter++ + " cari alındı.";
                        }
                    }
                    return lst;
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 039 : Cariler Alınamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// For each user, inserts a kullanicilar row and then a kullanicilar_ek row, both keyed by
        /// UserID and not by the numeric Id. No transaction spans the two inserts, so a failure on
        /// the second leaves a user row without its extra row, and users already written stay in
        /// the table.
        /// </summary>
        public void KullanicilariAktar(List<Kullanici> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        #region Kullancı Kaydet
                        using (SQLiteCommand cmd = new SQLiteCommand(
                        @"INSERT INTO kullanicilar
                    (UserID, RumuzKodu, DepoKodu, KasaKodu, 
                    SubeKodu, Sifre, StokSatisFiyatKodu, 
                    TerminalKullanicisi, StokAramaFilter, CariAramaFilter,
                    StokGrupKodu1, StokGrupKodu2, StokGrupKodu3,
                    StokGrupKodu4, StokGrupKodu5, StokGrupKodu6,
                    StokGrupKodu7, StokGrupKodu8, StokGrupKodu9,
                    StokGrupKodu10, AlisFaturaDurum, AlisIadeFaturaDurum,
                    SatisFaturaDurum, SatisIadeFaturaDurum,
                    YeniAlisFat, YeniAlisIadeFat, YeniSatisFat, YeniSatisIadeFat,
                    YeniAlisIrs, YeniAlisIadeIrs, YeniSatisIrs, YeniSatisIadeIrs,
                    AlisFiyatiGor)
                    VALUES(@Userid, @RumuzKodu, @Depo, @Kasa, 
                    @Sube, @Sifre, @StokSatisFiyatKodu,
                    @TerminalKullanicisi, @StokAramaFilter, @CariAramaFilter,
                    @StokGrupKodu1, @StokGrupKodu2, @StokGrupKodu3,
                    @StokGrupKodu4, @StokGrupKodu5, @StokGrupKodu6,
                    @StokGrupKodu7, @StokGrupKodu8, @StokGrupKodu9,
                    @StokGrupKodu10, @AlisFaturaDurum, @AlisiadeFaturaDurum,
                    @SatisFaturaDurum, @SatisiadeFaturaDurum,
                    @yenialisfat, @yenialisiadefat, @yenisatisfat, @yenisatisiadefat,
                    @yenialisirs, @yenialisiadeirs, @yenisatisirs, @yenisatisiadeirs,
                    @alisfiyatigor)", con))
                        {
                            cmd.AddParameter("@Userid", item.UserID);
                            cmd.AddParameter("@RumuzKodu", item.Kodu);
                            cmd.AddParameter("@Depo", item.Depo);
                            cmd.AddParameter("@Kasa", item.Kasa);
                            cmd.AddParameter("@Sube", item.Sube);
                            cmd.AddParameter("@Sifre", item.Sifre);
                            cmd.AddParameter("@StokSatisFiyatKodu", item.StokSatisFiyatKodu);
                            // Booleans, including the nine permission flags below, are passed as
                            // bool values, and AddParameter decides how they are stored in SQLite.
                            cmd.AddParameter("@TerminalKullanicisi", item.TerminalKullanicisiMi);
                            cmd.AddParameter("@StokAramaFilter", item.StokAramaFilter);
                            cmd.AddParameter("@CariAramaFilter", item.CariAramaFilter);
                            // Reads slots 0 to 9 of StokGrupKodu, so every Kullanici in the list
                            // must carry the ten-slot array that KullanicilariAl fills.
                            cmd.AddParameter("@StokGrupKodu1", item.StokGrupKodu[0]);
                            cmd.AddParameter("@StokGrupKodu2", item.StokGrupKodu[1]);
                            cmd.AddParameter("@StokGrupKodu3", item.StokGrupKodu[2]);
                            cmd.AddParameter("@StokGrupKodu4", item.StokGrupKodu[3]);
                            cmd.AddParameter("@StokGrupKodu5", item.StokGrupKodu[4]);
                            cmd.AddParameter("@StokGrupKodu6", item.StokGrupKodu[5]);
                            cmd.AddParameter("@StokGrupKodu7", item.StokGrupKodu[6]);
                            cmd.AddParameter("@StokGrupKodu8", item.StokGrupKodu[7]);
                            cmd.AddParameter("@StokGrupKodu9", item.StokGrupKodu[8]);
                            cmd.AddParameter("@StokGrupKodu10", item.StokGrupKodu[9]);
                            cmd.AddParameter("@AlisFaturaDurum", item.FaturaAlisDurum);
                            cmd.AddParameter("@AlisiadeFaturaDurum", item.FaturaAlisIadeDurum);
                            cmd.AddParameter("@SatisFaturaDurum", item.FaturaSatisDurum);
                            cmd.AddParameter("@SatisiadeFaturaDurum", item.FaturaSatisIadeDurum);
                            cmd.AddParameter("@yenialisfat", item.YeniAlisFat);
                            cmd.AddParameter("@yenialisiadefat", item.YeniAlisIadeFat);
                            cmd.AddParameter("@yenisatisfat", item.YeniSatisFat);
                            cmd.AddParameter("@yenisatisiadefat", item.YeniSatisIadeFat);
                            cmd.AddParameter("@yenialisirs", item.YeniAlisIrs);
                            cmd.AddParameter("@yenialisiadeirs", item.YeniAlisIadeIrs);
                            cmd.AddParameter("@yenisatisirs", item.YeniSatisIrs);
                            cmd.AddParameter("@yenisatisiadeirs", item.YeniSatisIadeIrs);
                            cmd.AddParameter("@alisfiyatigor", item.AlisFiyatiGor);
                            cmd.ExecuteNonQuery();

                        }
                        #endregion
                        #region Kullanici Ek kaydet
                        // The ek row links to the user through UserID, matching the first insert's
                        // UserID column, so both tables are looked up by the same key.
                        using (SQLiteCommand cmd = new SQLiteCommand("INSERT INTO kullanicilar_ek (kullaniciid, boscariid) VALUES(@id, @boscariid)", con))
                        {
                            cmd.AddParameter("@id", item.UserID);
                            // DefaultCariId is an int? and is null when the server had no default
                            // cari for the user's kasa.
                            cmd.AddParameter("@boscariid", item.DefaultCariId);
                            cmd.ExecuteNonQuery();
                        }
                        #endregion
                    }
                    // Set only after every user has been written. If an exception is thrown, the
                    // status keeps its earlier text.
                    Program.StatusMessage = "Kullanıcılar aktarıldı.";
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 049 : Kullanıcılar Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts each accounting group as its own statement with no enclosing transaction. The
        /// kdv value is stored in the local KdvOrani column.
        /// </summary>
        public void MuhasebeGruplariniAktar(List<MuhasebeGrubu> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(
                    @"INSERT INTO muhasebegruplari
                    (Id, Aciklama, KdvOrani, Kod, Alis, Satis, AlisIade, SatisIade)
                    VALUES(@id, @aciklama, @kdv, @kod, @alis, @satis, @alisiade, @satisiade)", con))
                        {
                            cmd.AddParameter("@id", item.Id);
                            cmd.AddParameter("@aciklama", item.Aciklama);
                            cmd.AddParameter("@kdv", item.KdvMiktar);
                            cmd.AddParameter("@kod", item.Kod);
                            cmd.AddParameter("@alis", item.Alis);
                            cmd.AddParameter("@satis", item.Satis);
                            cmd.AddParameter("@alisiade", item.AlisIade);
                            cmd.AddParameter("@satisiade", item.SatisIade);
                            cmd.ExecuteNonQuery();
                        }

                        // IndexOf scans from the start of the list on each pass, so n items cost
                        // about n²/2 comparisons. For a three-item list the messages read 1 / 3, 2
                        // / 3, 3 / 3. If two items compare equal, both report the first one's
                        // position.
                        int counter = liste.IndexOf(item) + 1;
                        int total = liste.Count;
                        Program.StatusMessage = counter + " / " + total + " grup aktarıldı.";
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 038 : Muhasebe Grupları Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts one depolar row per depot, keeping each depot's SubeKodu in the DepoSube column.
        /// Rows are written one statement at a time with no transaction, so a failure keeps the
        /// depots already inserted.
        /// </summary>
        public void DepolariAktar(List<Depo> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO depolar 
                    (Id, DepoKodu ,DepoSube)
                    VALUES(@id, @kodu, @sube)", con))
                        {
                            cmd.AddParameter("@id", item.Id);
                            cmd.AddParameter("@kodu", item.Kodu);
                            cmd.AddParameter("@sube", item.SubeKodu);
                            cmd.ExecuteNonQuery();
                        }

                        // Progress comes from the item's list position, found with IndexOf as in
                        // the accounting groups; equal items report the first one's position.
                        int counter = liste.IndexOf(item) + 1;
                        int total = liste.Count;
                        Program.StatusMessage = counter + " / " + total + " depo aktarıldı.";
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 040 : Depolar Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts one subeler row per sube, one statement at a time with no transaction; a failure
        /// keeps the earlier rows and is rethrown as error 041.
        /// </summary>
        public void SubeleriAktar(List<Sube> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO subeler 
                    (Id, Kodu)
                    VALUES(@id, @kodu)", con))
                        {
                            cmd.AddParameter("@id", item.Id);
                            cmd.AddParameter("@kodu", item.Kodu);
                            cmd.ExecuteNonQuery();
                        }

                        int counter = liste.IndexOf(item) + 1;
                        int total = liste.Count;
                        Program.StatusMessage = counter + " / " + total + " şube aktarıldı.";
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 041 : Şubeler Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts one birimler row per unit, storing the unit name Ad in the local Miktar column
        /// and the multiplier in Carpan. Rows are written one at a time with no transaction, and a
        /// failure is rethrown as error 042.
        /// </summary>
        public void BirimleriAktar(List<Birim> liste)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    foreach (var item in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(@"INSERT INTO birimler 
                    (Id, Miktar, Carpan)
                    VALUES(@id, @miktar, @carpan)", con))
                        {
                            cmd.AddParameter("@id", item.Id);
                            cmd.AddParameter("@miktar", item.Ad);
                            cmd.AddParameter("@carpan", item.Carpan);
                            cmd.ExecuteNonQuery();
                        }

                        int counter = liste.IndexOf(item) + 1;
                        int total = liste.Count;
                        Program.StatusMessage = counter + " / " + total + " birim aktarıldı.";
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 042 : Birimler Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Writes one page of stock-barcode rows in a single transaction with one reused command,
        /// as in FiyatlariAktar. A failing row rolls back the whole page and is rethrown as error
        /// 044. Nothing is deleted beforehand, so each call only adds rows to stoklar.
        /// </summary>
        public void StoklariSilmedenAktar(List<Stok> liste, int offset, int total)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();

                    using (var sqlTransaction = con.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        using (var cmd = con.CreateCommand())
                        {
                            // The values go in by position: the local stoklar table must have
                            // these nineteen columns in exactly this order, with updatetime
                            // fifteenth, id sixteenth and serinotakibi last.
                            cmd.CommandText = "INSERT INTO stoklar VALUES ($kodu,$cinsi,$muhgrupid,$alismuhkod,$satismuhkod,$alisiademuhkod,$satisiademuhkod,$iskonto,$aliskdv,$satiskdv,$yeni,$muhgrupkodu,$barkodu,$barkodtipi,$updatetime,$id,$birim,$carpan,$serinotakibi)";

                            SQLiteParameter _kod = cmd.CreateParameter();
                            _kod.ParameterName = "$kodu";
                            cmd.Parameters.Add(_kod);

                            SQLiteParameter _cinsi = cmd.CreateParameter();
                            _cinsi.ParameterName = "$cinsi";
                            cmd.Parameters.Add(_cinsi);

                            SQLiteParameter _muhgrupid = cmd.CreateParameter();
                            _muhgrupid.ParameterName = "$muhgrupid";
                            cmd.Parameters.Add(_muhgrupid);

                            SQLiteParameter _alisMuhKod = cmd.CreateParameter();
                            _alisMuhKod.ParameterName = "$alismuhkod";
                            cmd.Parameters.Add(_alisMuhKod);

                            SQLiteParameter _satisMuhKod = cmd.CreateParameter();
                            _satisMuhKod.ParameterName = "$satismuhkod";
                            cmd.Parameters.Add(_satisMuhKod);

                            SQLiteParameter _alisiadeMuhKod = cmd.CreateParameter();
                            _alisiadeMuhKod.ParameterName = "$alisiademuhkod";
                            cmd.Parameters.Add(_alisiadeMuhKod);

                            SQLiteParameter _satisiadeMuhKod = cmd.CreateParameter();
                            _satisiadeMuhKod.ParameterName = "$satisiademuhkod";
                            cmd.Parameters.Add(_satisiadeMuhKod);

                            SQLiteParameter _iskonto = cmd.CreateParameter();
                            _iskonto.ParameterName = "$iskonto";
                            cmd.Parameters.Add(_iskonto);

                            SQLiteParameter _alisKdv = cmd.CreateParameter();
                            _alisKdv.ParameterName = "$aliskdv";
                            cmd.Parameters.Add(_alisKdv);

                            SQLiteParameter _satisKdv = cmd.CreateParameter();
                            _satisKdv.ParameterName = "$satiskdv";
                            cmd.Parameters.Add(_satisKdv);

                            SQLiteParameter _yeni = cmd.CreateParameter();
                            _yeni.ParameterName = "$yeni";
                            cmd.Parameters.Add(_yeni);

                            SQLiteParameter _muhGrupKod = cmd.CreateParameter();
                            _muhGrupKod.ParameterName = "$muhgrupkodu";
                            cmd.Parameters.Add(_muhGrupKod);

                            SQLiteParameter _barkod = cmd.CreateParameter();
                            _barkod.ParameterName = "$barkodu";
                            cmd.Parameters.Add(_barkod);

                            SQLiteParameter _barkodTipi = cmd.CreateParameter();
                            _barkodTipi.ParameterName = "$barkodtipi";
                            cmd.Parameters.Add(_barkodTipi);

                            SQLiteParameter _id = cmd.CreateParameter();
                            _id.ParameterName = "$id";
                            cmd.Parameters.Add(_id);

                            SQLiteParameter _birim = cmd.CreateParameter();
                            _birim.ParameterName = "$birim";
                            cmd.Parameters.Add(_birim);

                            SQLiteParameter _carpan = cmd.CreateParameter();
                            _carpan.ParameterName = "$carpan";
                            cmd.Parameters.Add(_carpan);

                            SQLiteParameter _updateTime = cmd.CreateParameter();
                            _updateTime.ParameterName = "$updatetime";
                            cmd.Parameters.Add(_updateTime);

                            SQLiteParameter _serinotakibi = cmd.CreateParameter();
                            _serinotakibi.ParameterName = "$serinotakibi";
                            cmd.Parameters.Add(_serinotakibi);


                            // Bound by name, so the alphabetical assignment order below need not
                            // follow the VALUES order. Every parameter is reset on each pass, so
                            // nothing leaks between rows.
                            foreach (var stk in liste)
                            {

                                _alisiadeMuhKod.Value = stk.AlisIadeMuhHesapKodu;
                                _alisKdv.Value = stk.AlisKdv;
                                _alisMuhKod.Value = stk.AlisMuhHesapKodu;
                                _barkodTipi.Value = stk.BarkodTipi;
                                _barkod.Value = stk.Barkodu;
                                _birim.Value = stk.Birim;
                                _carpan.Value = stk.Carpan;
                                _cinsi.Value = stk.Cinsi;
                                _id.Value = stk.Id;
                                _iskonto.Value = stk.Iskonto;
                                _kod.Value = stk.Kodu;
                                _muhgrupid.Value = stk.MuhGrupId;
                                _muhGrupKod.Value = stk.MuhGrupKodu;
                                _satisiadeMuhKod.Value = stk.SatisIadeMuhHesapKodu;
                                _satisKdv.Value = stk.SatisKdv;
                                _satisMuhKod.Value = stk.SatisMuhHesapKodu;
                                // StoklariAl never sets Yeni, so rows read there are stored with
                                // whatever default the Stok type gives that property.
                                _serinotakibi.Value = stk.SeriNoTakibi;
                                _updateTime.Value = stk.UpdateTime;
                                _yeni.Value = stk.Yeni;
                                cmd.ExecuteNonQuery();
                            }
                            sqlTransaction.Commit();
                        }
                    }

                    // Reports the caller's offset and total after Commit, so the message appears
                    // only once the page is durable.
                    Program.StatusMessage = offset + " / " + total + " stok aktarıldı.";

                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 044 : Stoklar Aktarılamadı!", Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Inserts a single tanimlar row from the dictionary built by TanimlariAl. All nine keys
        /// must be present, or the indexer throws KeyNotFoundException and the call fails as error
        /// 045. It is an insert and not an update, so calling it twice leaves two rows, and
        /// LastUpdateTime then reads whichever row comes last.
        /// </summary>
        public void TanimlariAktar(Dictionary<string, string> tanimlar)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(
                @"INSERT INTO tanimlar 
                    (Kdv1, Kdv2, Kdv3, Kdv4, Kdv5, KdvDahil, DovizKodu, DovizKuru, UrunBazliVade) 
                    VALUES(@kdv1, @kdv2, @kdv3, @kdv4, @kdv5, @kdvDahil, @dovizKodu, @dovizKuru, @urunbazlivade)", con))
                    {
                        // double.Parse uses the current culture, matching the ToString in
                        // TanimlariAl. For example, "0,18" read back on a comma-decimal system
                        // gives 0.18, but the same string under a dot-decimal culture gives 18.
                        cmd.AddParameter("@kdv1", double.Parse(tanimlar["Kdv1"]));
                        cmd.AddParameter("@kdv2", double.Parse(tanimlar["Kdv2"]));
                        cmd.AddParameter("@kdv3", double.Parse(tanimlar["Kdv3"]));
                        cmd.AddParameter("@kdv4", double.Parse(tanimlar["Kdv4"]));
                        cmd.AddParameter("@kdv5", double.Parse(tanimlar["Kdv5"]));
                        cmd.AddParameter("@kdvDahil", tanimlar["KdvDahil"]);
                        cmd.AddParameter("@dovizKodu", tanimlar["DovizKodu"]);
                        cmd.AddParameter("@dovizKuru", double.Parse(tanimlar["DovizKuru"]));
                        // bool.Parse accepts "True" or "False" in any letter case, which are the
                        // only two values TanimlariAl writes for this key.
                        cmd.AddParameter("@urunbazlivade", bool.Parse(tanimlar["UrunBazliVade"]));
                        cmd.ExecuteNonQuery();
                    }
                    Program.StatusMessage = "Tanımlar aktarıldı.";
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 045 : Tanımlar Aktarılamadı!", Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Writes one page of cari rows in a single transaction with one reused command, as in
        /// FiyatlariAktar. An error rolls back the page and reaches the caller unwrapped, because
        /// there is no catch.
        /// </summary>
        public void CarileriAktar(List<Cari> liste, int offset, int total)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();

                    using (var sqlTransaction = con.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        using (var cmd = con.CreateCommand())
                        {
                            // Positional insert: the local cariler table must have these twelve
                            // columns in this order, starting with id and ending with il and ilce.
                            cmd.CommandText = "INSERT INTO cariler VALUES ($id,$hesapkodu,$unvan,$muafiyet,$iskonto,$stokfiyatkodu,$efatura,$vergidairesi,$vergino,$adres,$il,$ilce)";

                            SQLiteParameter _id = cmd.CreateParameter();
                            _id.ParameterName = "$id";
                            cmd.Parameters.Add(_id);

                            SQLiteParameter _hesapKodu = cmd.CreateParameter();
                            _hesapKodu.ParameterName = "$hesapkodu";
                            cmd.Parameters.Add(_hesapKodu);

                            SQLiteParameter _unvan = cmd.CreateParameter();
                            _unvan.ParameterName = "$unvan";
                            cmd.Parameters.Add(_unvan);

                            SQLiteParameter _muafiyet = cmd.CreateParameter();
                            _muafiyet.ParameterName = "$muafiyet";
                            cmd.Parameters.Add(_muafiyet);

                            SQLiteParameter _iskonto = cmd.CreateParameter();
                            _iskonto.ParameterName = "$iskonto";
                            cmd.Parameters.Add(_iskonto);

                            SQLiteParameter _stokFiyatKodu = cmd.CreateParameter();
                            _stokFiyatKodu.ParameterName = "$stokfiyatkodu";
                            cmd.Parameters.Add(_stokFiyatKodu);

                            SQLiteParameter _eFatkul = cmd.CreateParameter();
                            _eFatkul.ParameterName = "$efatura";
                            cmd.Parameters.Add(_eFatkul);

                            SQLiteParameter _vergiDairesi = cmd.CreateParameter();
                            _vergiDairesi.ParameterName = "$vergidairesi";
                            cmd.Parameters.Add(_vergiDairesi);

                            SQLiteParameter _vergiNo = cmd.CreateParameter();
                            _vergiNo.ParameterName = "$vergino";
                            cmd.Parameters.Add(_vergiNo);

                            SQLiteParameter _adres1 = cmd.CreateParameter();
                            _adres1.ParameterName = "$adres";
                            cmd.Parameters.Add(_adres1);

                            SQLiteParameter _il = cmd.CreateParameter();
                            _il.ParameterName = "$il";
                            cmd.Parameters.Add(_il);

                            SQLiteParameter _ilce = cmd.CreateParameter();
                            _ilce.ParameterName = "$ilce";
                            cmd.Parameters.Add(_ilce);

                            foreach (var cari in liste)
                            {
                                _adres1.Value = cari.Adres;
                                // EfaturaKullanicisi is a bool, and AlinacakCariSayisi's total
                                // only matches this page stream when no CariAramaFilter is set.
                                _eFatkul.Value = cari.EfaturaKullanicisi;
                                _hesapKodu.Value = cari.HesapKodu;
                                _id.Value = cari.Id;
                                _il.Value = cari.Il;
                                _ilce.Value = cari.Ilce;
                                _iskonto.Value = cari.Iskonto;
                                _muafiyet.Value = cari.Muafiyet;
                                _stokFiyatKodu.Value = cari.StokFiyatKodu;
                                _unvan.Value = cari.Unvan;
                                _vergiDairesi.Value = cari.VergiDairesi;
                                _vergiNo.Value = cari.VergiHesapNo;

                                cmd.ExecuteNonQuery();
                            }
                            sqlTransaction.Commit();
                        }
                    }
                    // As with prices and stocks, the text shows the offset argument as passed,
                    // followed by the total.
                    Program.StatusMessage = offset + " / " + total + " cari aktarıldı.";
                }
                finally { con.Close(); }
            }
        }

        /// <summary>
        /// Inserts each barcode type as its own statement with no transaction; the dictionary key
        /// goes to Id and the name to Tip. A failure keeps the rows already written and is rethrown
        /// as error 048.
        /// </summary>
        public void BarkodTipleriniAktar(Dictionary<int, string> tipler)
        {
            using (SQLiteConnection con = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    con.Open();
                    // Enumeration order of a Dictionary is not defined by contract, so the
                    // insertion order of the types can differ from the server's row order.
                    foreach (var tip in tipler)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(
                    @"INSERT INTO barkodtipleri 
                    (Id, Tip) VALUES
                    (@id, @tip)", con))
                        {
                            cmd.AddParameter("@id", tip.Key);
                            cmd.AddParameter("@tip", tip.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception Ex)
                {
                    throw new Exception("Hata Kodu - 048 : Barkod Tipleri Aktarılamadı!",Ex);
                }
                finally
                {
                    con.Close();
                }
            }
        }
    }
}
