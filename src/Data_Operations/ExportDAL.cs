/*
 * Sends data captured on the terminal from the local SQLite database to the central MySQL
 * database, and keeps the local stock table in step with the ids the server assigns. New stock
 * cards are read from SQLite and either created on MySQL or matched to an existing card by
 * barcode; the local stock row and every local line that points at it are then rewritten to the
 * server id. Invoices, waybills, sales slips, shortage lists and warehouse transfer slips each go
 * through a ...Gonder method. Each of these opens one MySQL connection and transaction, writes a
 * header row, and passes the new header id, the transaction and the connection to a per-line
 * helper, committing only after every line is written. Document numbers are read and advanced
 * through server-side functions and procedures inside that same transaction. The ...Gonder methods
 * return null on success, and on failure they roll back, flag the document as not sent and return
 * an error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using EvviVia.Entities;

namespace EvviVia.Data_Operations
{
    //Export işlemleri DAL
    public class ExportDAL
    {
        /// <summary>
        /// Moves one local stock card from its temporary local id to the id and field values of the
        /// server card. It updates stoklar and the three local line tables that carry StokId
        /// (dokumankalemleri, eksikkalemleri, depofiskalemleri) in a single SQLite transaction, so
        /// either all four tables switch to the new id or none do. It uses its own connection and
        /// transaction, separate from any MySQL transaction the caller holds, so its commit is
        /// final before the caller commits. Any failure rolls back and is rethrown as a wrapped
        /// exception carrying code 042.
        /// </summary>
        public void YeniStoguLocaldeGuncelle(int eskiStokId, Entities.Stok remoteStok)
        {


            // Declared outside the try so the catch block can see it; it is still null if Open or
            // BeginTransaction throws, which is why the rollback is guarded.
            SQLiteTransaction t = null;
            using (var conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // Every command below is bound to this transaction through cmd.Transaction, so
                    // the four UPDATEs commit or roll back together.
                    t = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    // The row is found by the old id (@eskiid) while Id itself is overwritten with
                    // the server id. YeniMi is cleared to 0, which drops the row from the "WHERE
                    // YeniMi = 1" scan in YeniStoklariJBIdaAc, so the same card is not sent twice.
                    string sqlStr = @"
                UPDATE stoklar 
                SET Id = @yeniid,
                Kodu = @kodu,
                Cinsi = @cinsi,
                MuhasebeGrupId = @muhgrupid,
                AlisHesapKodu = @aliskodu,
                SatisHesapKodu = @satiskodu,
                AlisIadeHesapKodu = @alisiadekodu,
                SatisIadeHesapKodu = @satisiadekodu,
                Iskonto = @iskonto,
                AlisKdv = @aliskdv,
                SatisKdv = @satiskdv,
                MuhasebeGrupKodu = @muhgrupkodu,
                BarkodKodu = @barkodkodu,
                BarkodTipi = @barkodtipi,
                UpdateTime = @updatetime,
                Birim = @birim,
                Carpan = @carpan, 
                YeniMi = 0 WHERE Id = @eskiid";
                    using (var cmd = new SQLiteCommand(sqlStr, conn))
                    {
                        cmd.Transaction = t;
                        cmd.AddParameter("@yeniid", remoteStok.Id);
                        cmd.AddParameter("@kodu", remoteStok.Kodu);
                        cmd.AddParameter("@cinsi", remoteStok.Cinsi);
                        cmd.AddParameter("@muhgrupid", remoteStok.MuhGrupId);
                        cmd.AddParameter("@aliskodu", remoteStok.AlisMuhHesapKodu);
                        cmd.AddParameter("@satiskodu", remoteStok.SatisMuhHesapKodu);
                        cmd.AddParameter("@alisiadekodu", remoteStok.AlisIadeMuhHesapKodu);
                        cmd.AddParameter("@satisiadekodu", remoteStok.SatisIadeMuhHesapKodu);
                        cmd.AddParameter("@iskonto", remoteStok.Iskonto);
                        cmd.AddParameter("@aliskdv", remoteStok.AlisKdv);
                        cmd.AddParameter("@satiskdv", remoteStok.SatisKdv);
                        cmd.AddParameter("@muhgrupkodu", remoteStok.MuhGrupKodu);
                        cmd.AddParameter("@barkodkodu", remoteStok.Barkodu);
                        cmd.AddParameter("@barkodtipi", remoteStok.BarkodTipi);
                        // The update time is taken from DAL.ServerTime() at the moment of the
                        // update, not from remoteStok.UpdateTime.
                        cmd.AddParameter("@updatetime", DAL.ServerTime());
                        cmd.AddParameter("@birim", remoteStok.Birim);
                        cmd.AddParameter("@carpan", remoteStok.Carpan);
                        cmd.AddParameter("@eskiid", eskiStokId);
                        cmd.ExecuteNonQuery();
                    }

                    // Line tables are updated after stoklar but inside the same transaction. Each
                    // one copies the new id, code, description, unit and multiplier onto every
                    // line that still points at eskiStokId, so existing documents keep showing the
                    // server's stock data.
                    SQLiteCommand myCommand = new SQLiteCommand(@"
                UPDATE dokumankalemleri SET 
                StokId = @stokid,
                StokKodu = @stokkodu,
                StokCinsi = @stokcinsi,
                Birim = @birim, 
                Carpan = @carpan WHERE StokId = @eskistokid", conn);
                    try
                    {
                        // Without this assignment the command would not run inside t.
                        myCommand.Transaction = t;

                        myCommand.AddParameter("@stokid", remoteStok.Id);
                        myCommand.AddParameter("@stokkodu", remoteStok.Kodu);
                        myCommand.AddParameter("@stokcinsi", remoteStok.Cinsi);
                        myCommand.AddParameter("@birim", remoteStok.Birim);
                        myCommand.AddParameter("@carpan", remoteStok.Carpan);
                        myCommand.AddParameter("@eskistokid", eskiStokId);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }

                    // The same field set is copied onto shortage lines that reference the old id;
                    // the reused myCommand variable points at a fresh command object.
                    myCommand = new SQLiteCommand(@"
                UPDATE eksikkalemleri SET 
                StokId = @stokid,
                StokKodu = @stokkodu,
                StokCinsi = @stokcinsi,
                Birim = @birim, 
                Carpan = @carpan WHERE StokId = @eskistokid", conn);
                    try
                    {
                        myCommand.Transaction = t;

                        myCommand.AddParameter("@stokid", remoteStok.Id);
                        myCommand.AddParameter("@stokkodu", remoteStok.Kodu);
                        myCommand.AddParameter("@stokcinsi", remoteStok.Cinsi);
                        myCommand.AddParameter("@birim", remoteStok.Birim);
                        myCommand.AddParameter("@carpan", remoteStok.Carpan);
                        myCommand.AddParameter("@eskistokid", eskiStokId);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }

                    // The same field set is copied onto warehouse transfer slip lines. This is the
                    // last of the four updates before the commit.
                    myCommand = new SQLiteCommand(@"
                UPDATE depofiskalemleri SET 
                StokId = @stokid,
                StokKodu = @stokkodu,
                StokCinsi = @stokcinsi,
                Birim = @birim, 
                Carpan = @carpan WHERE StokId = @eskistokid", conn);
                    try
                    {
                        myCommand.Transaction = t;

                        myCommand.AddParameter("@stokid", remoteStok.Id);
                        myCommand.AddParameter("@stokkodu", remoteStok.Kodu);
                        myCommand.AddParameter("@stokcinsi", remoteStok.Cinsi);
                        myCommand.AddParameter("@birim", remoteStok.Birim);
                        myCommand.AddParameter("@carpan", remoteStok.Carpan);
                        myCommand.AddParameter("@eskistokid", eskiStokId);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }
                    // Reached only if all four UPDATEs ran without throwing. An UPDATE that
                    // matches zero rows does not throw, so a card with no lines still commits.
                    t.Commit();
                }
                catch (Exception ex)
                {
                    // Undoes whichever of the four updates already ran, so stoklar and the line
                    // tables stay consistent with each other.
                    if (t != null) t.Rollback();
                    // The original exception is kept as InnerException, so callers can still read
                    // the underlying SQLite error behind the fixed 042 text.
                    throw new Exception("Hata Kodu - 042 : Stok Durumu (Yeni) Güncellenemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Aktarım esnasında yeni olan stokların DRARIZA'ye aktarım işini yapan metod
        /// </summary>
        public bool YeniStoklariJBIdaAc()
        {
            // Works in two phases: it first reads every local card flagged YeniMi = 1 into this
            // list with the SQLite connection, and closes that connection before any MySQL work
            // starts.
            List<Stok> ylist = new List<Stok>();
            using (var conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (var cmd = new SQLiteCommand("SELECT * from stoklar " +
                                                       " WHERE YeniMi = 1", conn))
                    {
                        // Numeric columns that are NULL become 0, and a NULL MuhasebeGrupId stays
                        // null. YeniStokOlustur relies on that null to skip the accounting group
                        // insert. UpdateTime falls back to DateTime.MinValue. Yeni is set to true
                        // because the query only returns flagged rows.
                        var rdr = cmd.ExecuteReader();
                        while (rdr.Read())
                        {
                            ylist.Add(new Stok
                            {
                                AlisIadeMuhHesapKodu = rdr["AlisIadeHesapKodu"].ToString(),
                                AlisKdv = rdr["AlisKdv"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["AlisKdv"]),
                                AlisMuhHesapKodu = rdr["AlisHesapKodu"].ToString(),
                                BarkodTipi = rdr["BarkodTipi"].ToString(),
                                Barkodu = rdr["BarkodKodu"].ToString(),
                                Birim = rdr["Birim"].ToString(),
                                Carpan = rdr["Carpan"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["Carpan"]),
                                Cinsi = rdr["Cinsi"].ToString(),
                                Id = rdr["Id"] == DBNull.Value ? 0 : Convert.ToInt32(rdr["Id"]),
                                Iskonto = rdr["Iskonto"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["Iskonto"]),
                                Kodu = rdr["Kodu"].ToString(),
                                MuhGrupId = rdr["MuhasebeGrupId"] == DBNull.Value ? (int?)null : Convert.ToInt32(rdr["MuhasebeGrupId"]),
                                MuhGrupKodu = rdr["MuhasebeGrupKodu"].ToString(),
                                SatisIadeMuhHesapKodu = rdr["SatisIadeHesapKodu"].ToString(),
                                SatisKdv = rdr["SatisKdv"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["SatisKdv"]),
                                SatisMuhHesapKodu = rdr["SatisHesapKodu"].ToString(),
                                UpdateTime = rdr["UpdateTime"] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(rdr["UpdateTime"]),
                                Yeni = true,
                            });
                        }
                        rdr.Close();
                    }
                }
                catch
                {
                    // Any read failure is replaced by this fixed message, and the second phase
                    // never starts.
                    throw new Exception("Yeni Stoklar Aktarılırken SQL'den Okunamadı!");
                }
                finally
                {
                    conn.Close();
                }
            }

            // Second phase: every collected card is pushed to MySQL over one connection.
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                // Hold on to the transaction, so we can roll back if needs be
                MySqlTransaction myTransaction = null;
                try
                {
                    conn.Open();
                    // Each card gets its own transaction. Cards committed in earlier iterations
                    // stay committed on the server if a later one fails. YeniStokOlustur also
                    // rewrites the local SQLite row for each card before this Commit runs.
                    foreach (var s in ylist)
                    {
                        myTransaction = conn.BeginTransaction();
                        YeniStokOlustur(s, myTransaction, conn);
                        myTransaction.Commit();
                    }
                    // Also returns true when the list is empty, because no MySQL statement is
                    // executed in that case.
                    return true;
                }
                catch
                {
                    // Rolls back only the transaction of the card that was being processed when
                    // the failure happened; the exception is then rethrown unchanged.
                    if (myTransaction != null)
                        myTransaction.Rollback();
                    throw;
                }

                finally
                {
                    conn.Close();
                }
            }
        }

        /// <param name="s">Gönderilmiş olan yeni stok </param>
        /// <param name="tr">Hangi sql transactionuna dahil olacağını gösterir</param>
        /// <param name="conn">Hangi sql bağlandısına dahil olacağını gösterir</param>
        public Stok YeniStokOlustur(Stok s, MySqlTransaction tr, MySqlConnection conn)
        {
            // Creates a server stock card for a new local card, or adopts the existing server card
            // when its barcode is already known there, then rewrites the local SQLite data through
            // YeniStoguLocaldeGuncelle. It returns the card as it now stands. On the create path
            // this is the same object s with its Id changed. On the match path it is a new Stok
            // built from the server row. Every MySQL command joins tr on conn, so the caller
            // decides whether the server changes are committed.
            int id = 0;
            string birim = "";
            string carpan = "";
            // Reads the default unit and default multiplier through the server function
            // GETMYSANTOSVARFUNC. These are used for the stock row on the create path, and they
            // decide whether an extra unit row is needed.
            MySqlCommand myCommand = new MySqlCommand(@"
                SELECT 
                GETMYSANTOSVARFUNC('STOK','defaultbirim'), 
                GETMYSANTOSVARFUNC('STOK','defaultcarpan') ", conn);
            MySqlDataReader rdr;
            try
            {
                myCommand.Transaction = tr;
                rdr = myCommand.ExecuteReader();
                // Only one row is expected. A NULL unit becomes "ADET" and a NULL multiplier
                // becomes "1"; carpan stays a string until it is parsed for the insert.
                while (rdr.Read())
                {
                    birim = rdr[0] == DBNull.Value ? "ADET" : DAL.UTF(rdr[0].ToString());
                    carpan = rdr[1] == DBNull.Value ? "1" : rdr[1].ToString();
                }
                rdr.Close();
            }
            finally
            {
                if (myCommand != null) myCommand.Dispose();
            }

            // The barcode decides between the two paths: a hit means the card already exists on
            // the server under some other local record.
            myCommand = new MySqlCommand(@"
                SELECT StokId
                From stokbarkodlari
                WHERE BarkodKodu = @barkod", conn);
            try
            {
                myCommand.Transaction = tr;
                myCommand.Parameters.AddWithValue("@barkod", DAL.Latin1(s.Barkodu));
                rdr = myCommand.ExecuteReader();

                // When several rows share the barcode, the StokId of the last row read wins. With
                // no rows, id stays 0 and the create path is taken.
                while (rdr.Read())
                {
                    id = rdr["StokId"] == DBNull.Value ? 0 : Convert.ToInt32(rdr["StokId"]);
                }
                rdr.Close();
            }
            finally
            {
                if (myCommand != null) myCommand.Dispose();
            }

            if (id == 0)//Barkod MySql'de Kayıtlı değil
            {
                // The INSERT and "Select last_insert_id()" are sent as one batch, so ExecuteScalar
                // returns the new stok.Id from the same session.
                myCommand = new MySqlCommand(@"
                INSERT INTO stok 
                (Kodu, Cinsi, Kdv, AlisKdv, Iskonto,
                AlisHesapKodu, AlisIadeHesapKodu, SatisHesapKodu, SatisIadeHesapKodu, 
                Birim, Carpan, CreateTime, UpdateTime, CreateUser, UpdateUser) 
                VALUES
                (@Kodu, @Cinsi, @Kdv, @AlisKdv, @Iskonto,
                @AlisKodu, @AlisiadeKodu, @SatisKodu, @SatisiadeKodu, 
                @birim, @carpan, NOW(), NOW(), @user, @user);
                Select last_insert_id();", conn);

                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@Kodu", DAL.Latin1(s.Kodu));
                    myCommand.Parameters.AddWithValue("@Cinsi", DAL.Latin1(s.Cinsi));
                    // The server's single Kdv column receives the sales VAT rate, while AlisKdv
                    // holds the purchase rate.
                    myCommand.Parameters.AddWithValue("@Kdv", s.SatisKdv);
                    myCommand.Parameters.AddWithValue("@AlisKdv", s.AlisKdv);
                    myCommand.Parameters.AddWithValue("@Iskonto", s.Iskonto);
                    myCommand.Parameters.AddWithValue("@AlisKodu", DAL.Latin1(s.AlisMuhHesapKodu));
                    myCommand.Parameters.AddWithValue("@AlisiadeKodu", DAL.Latin1(s.AlisIadeMuhHesapKodu));
                    myCommand.Parameters.AddWithValue("@SatisKodu", DAL.Latin1(s.SatisMuhHesapKodu));
                    myCommand.Parameters.AddWithValue("@SatisiadeKodu", DAL.Latin1(s.SatisIadeMuhHesapKodu));
                    // The stock row is created with the server default unit and multiplier, not
                    // with the unit of the scanned barcode. The barcode's own unit is written to
                    // stokbarkodlari further down.
                    myCommand.Parameters.AddWithValue("@birim", DAL.Latin1(birim));
                    // double.Parse uses the current culture, so a default of "1" becomes 1.0.
                    myCommand.Parameters.AddWithValue("@carpan", double.Parse(carpan));
                    // CreateUser and UpdateUser both receive the current user's UserID with the
                    // fixed suffix "@elterminali".
                    myCommand.Parameters.AddWithValue("@user", DAL.Latin1(Program.Kullanici.UserID + "@elterminali"));
                    id = Convert.ToInt32(myCommand.ExecuteScalar());
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }

                // The accounting group link is written only when the local card had a group.
                // MuhGrupId is null when the local column was NULL.
                if (s.MuhGrupId != null)
                {
                    myCommand = new MySqlCommand(@"   
                INSERT INTO stokmuhgrup 
                (StokId, GrupId, StokKodu, GrupKodu) VALUES
                (@StokId, @GrupId, @StokKodu, @GrupKodu)", conn);
                    try
                    {
                        myCommand.Transaction = tr;
                        myCommand.Parameters.AddWithValue("@StokId", id);
                        myCommand.Parameters.AddWithValue("@GrupId", s.MuhGrupId.Value);
                        myCommand.Parameters.AddWithValue("@StokKodu", DAL.Latin1(s.Kodu));
                        myCommand.Parameters.AddWithValue("@GrupKodu", DAL.Latin1(s.MuhGrupKodu));
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }
                }

                // Links the scanned barcode to the new stock id with the barcode type and the
                // local unit s.Birim. The match path later reads this unit back through
                // ifnull(stokbarkodlari.birim, stok.birim).
                myCommand = new MySqlCommand(@"
                INSERT INTO stokbarkodlari 
                (StokId, BarkodKodu, BarkodTipi, Birim) VALUES
                (@StokId, @BarkodKodu, @BarkodTipi, @birim)", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@StokId", id);
                    myCommand.Parameters.AddWithValue("@BarkodKodu", DAL.Latin1(s.Barkodu));
                    myCommand.Parameters.AddWithValue("@BarkodTipi", DAL.Latin1(s.BarkodTipi));
                    myCommand.Parameters.AddWithValue("@birim", DAL.Latin1(s.Birim));
                    myCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                // An extra unit row is added only when the local unit differs from the server
                // default. For example, a default of "ADET" and a local unit of "KOLI" with Carpan
                // 12 adds (id, "KOLI", 12). A local unit equal to the default adds nothing, and
                // the stock's own multiplier applies.
                if (s.Birim != birim)
                {
                    myCommand = new MySqlCommand(@"
                INSERT INTO stokbirimtablosu 
                (StokId, Birim, Carpan) VALUES
                (@stokid, @birim, @carpan)", conn);
                    try
                    {
                        myCommand.Transaction = tr;
                        myCommand.Parameters.AddWithValue("@stokid", id);
                        myCommand.Parameters.AddWithValue("@birim", DAL.Latin1(s.Birim));
                        myCommand.Parameters.AddWithValue("@carpan", s.Carpan);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }
                }
                // The old local id must be kept before s.Id is overwritten, because
                // YeniStoguLocaldeGuncelle looks up the local rows by it. The SQLite update
                // commits on its own connection before the caller commits tr.
                var tempId = s.Id;
                s.Id = id;
                YeniStoguLocaldeGuncelle(tempId, s);
                return s;
            }
            else //Barkod MySql'de Kayıtlı ise
            {
                // Existing-barcode path: no server rows are written; the server card's data
                // replaces the local card.
                Stok yeni = null;
                // The unit comes from the barcode row, falling back to the stock's unit. The
                // multiplier comes from a stokbirimtablosu row whose unit matches the barcode
                // unit, falling back to stok.carpan. The if() in the join yields 0 when the
                // barcode unit is empty or NULL, so no unit row joins and the stock multiplier is
                // used. LEFT JOIN stokmuhgrup keeps cards that have no accounting group.
                myCommand = new MySqlCommand(@"
                SELECT 
                stok.Kodu, stok.Cinsi, stok.Kdv, stok.AlisKdv, stok.Iskonto,
                stok.AlisHesapKodu, stok.AlisIadeHesapKodu, stok.SatisHesapKodu, 
                stok.SatisIadeHesapKodu, stokbarkodlari.BarkodKodu, 
                stokbarkodlari.BarkodTipi,
                stokmuhgrup.grupid MuhasebeGrupId, stokmuhgrup.grupkodu MuhasebeGrupKodu,
                ifnull(stokbarkodlari.birim, stok.birim) birim,
                ifnull(stokbirimtablosu.carpan, stok.carpan) carpan from stok
                LEFT JOIN stokmuhgrup ON stok.Id = stokmuhgrup.stokid
                JOIN stokbarkodlari ON (stok.Id = stokbarkodlari.stokID)
                LEFT JOIN stokbirimtablosu ON (if(ifnull(stokbarkodlari.birim, '') = '',0, ifnull(stokbirimtablosu.birim, '') = ifnull(stokbarkodlari.birim, ''))
                AND stokbirimtablosu.stokid = stokbarkodlari.stokID)
                WHERE stok.Id = @StokId AND stokbarkodlari.BarkodKodu = @barkod;", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@StokId", id);
                    myCommand.Parameters.AddWithValue("@barkod", DAL.Latin1(s.Barkodu));
                    rdr = myCommand.ExecuteReader();
                    // One row is expected for the id and barcode pair. If several match, the last
                    // one wins; if none match, yeni stays null.
                    while (rdr.Read())
                    {
                        yeni = new Stok
                        {
                            Id = id,
                            Kodu = rdr["Kodu"] == DBNull.Value ? "" : DAL.UTF((string)rdr["Kodu"]),
                            Cinsi = rdr["Cinsi"] == DBNull.Value ? "" : DAL.UTF((string)rdr["Cinsi"]),
                            MuhGrupId = rdr["MuhasebeGrupId"] == DBNull.Value ? 0 : Convert.ToInt32(rdr["MuhasebeGrupId"]),
                            AlisMuhHesapKodu = rdr["AlisHesapKodu"] == DBNull.Value ? "" : (string)rdr["AlisHesapKodu"],
                            SatisMuhHesapKodu = rdr["SatisHesapKodu"] == DBNull.Value ? "" : (string)rdr["SatisHesapKodu"],
                            AlisIadeMuhHesapKodu = rdr["AlisIadeHesapKodu"] == DBNull.Value ? "" : (string)rdr["AlisIadeHesapKodu"],
                            SatisIadeMuhHesapKodu = rdr["SatisIadeHesapKodu"] == DBNull.Value ? "" : (string)rdr["SatisIadeHesapKodu"],
                            Iskonto = rdr["Iskonto"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["Iskonto"]),
                            AlisKdv = rdr["AlisKdv"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["AlisKdv"]),
                            SatisKdv = rdr["Kdv"] == DBNull.Value ? 0 : Convert.ToDouble(rdr["Kdv"]),
                            BarkodTipi = rdr["BarkodTipi"] == DBNull.Value ? "" : (string)rdr["BarkodTipi"],
                            Barkodu = rdr["BarkodKodu"] == DBNull.Value ? "" : (string)rdr["BarkodKodu"],
                            MuhGrupKodu = rdr["MuhasebeGrupKodu"] == DBNull.Value ? "" : (string)rdr["MuhasebeGrupKodu"],
                            Yeni = false,
                            Birim = rdr["birim"] == DBNull.Value ? "ADET" : DAL.UTF((string)rdr["birim"]),
                            Carpan = rdr["carpan"] == DBNull.Value ? 1 : Convert.ToDouble(rdr["carpan"])
                        };
                    }
                    rdr.Close();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
                // s.Id is still the local id here, so the local rows are found under it and
                // switched to the server id held in yeni.Id.
                YeniStoguLocaldeGuncelle(s.Id, yeni); //Stok, SQLitede Güncelleniyor
                return yeni;
            }
        }

        /// <summary>
        /// Writes one invoice line as a stokhareket row and, for serial-tracked items, one
        /// stokserihareket row per serial number, all inside the caller's transaction. Amount
        /// columns without the Doviz prefix are in local currency (value × Kur), and the Doviz*
        /// columns hold the line's original currency values. The direction of the quantities
        /// depends on tip, the document type with its last character already removed by
        /// FaturaGonder.
        /// </summary>
        public void FaturaKalemiKaydet(DokumanRow kalem, Dokuman d, int faturaId, string tip, MySqlTransaction tr, MySqlConnection conn)
        {
            int stokHareketId = 0;
            using (
                MySqlCommand myCommand =
                    new MySqlCommand(
                        @"INSERT INTO stokhareket
                (Stokid, Kodu, Cinsi,
                Tarih, IslemTipi, EvrakNo,
                BGirenMiktar, BCikanMiktar, GirenMiktar, CikanMiktar,
                Birim, Carpan,
                Fiyat, Tutar,
                Iskonto1, IskontoTutari1,
                Kdv, KdvDahil,
                Toplamiskonto,
                AraToplam, KdvTutari, BrutGenelToplam, GenelToplam,
                DovizKODU, KUR,
                DOVIZFIYAT, DOVIZTutar,
                DOVIZIskontoTutari1, DOVIZToplamiskonto,
                DOVIZAraToplam, DOVIZKdvTutari, DOVIZBrutGenelToplam, DOVIZGenelToplam,
                TeslimTarihi, DepoKodu, FaturaID, KaynakModul,
                CariId, KasaKodu, Tip, SubeKodu, SAAT, barkodkodu) VALUES
                (@StokId, @Kodu, @Cinsi,
                @Tarih, @IslemTipi, @EvrakNo,
                @BGirenMiktar, @BCikanMiktar,
                @GirenMiktar, @CikanMiktar,
                @Birim, @Carpan, @Fiyat, @Tutar,
                @Iskonto1,@IskontoTutari1,
                @Kdv, @KdvDahil, @Toplamiskonto,
                @AraToplam, @KdvTutari, @BrutGenelToplam, @GenelToplam,
                @DovizKodu, @Kur, @DovizFiyat, @DovizTutar,
                @DovizIskontoTutari1, @DovizToplamiskonto, @DovizAraToplam,
                @DovizKdvTutari, @DovizBrutGenelToplam, @DovizGenelToplam,
                @TeslimTarihi, @DepoKodu, @FaturaID,
                @KaynakModul, @CariId, @KasaKodu, @Tip,
                @SubeKodu,CURTIME(),@barkodkodu );Select last_insert_id();", conn))
            {
                myCommand.Transaction = tr;
                // Parameters are added in bulk; the four quantity parameters are added below, once
                // the direction is known from tip.
                myCommand.Parameters.AddRange(new[]{new MySqlParameter("@StokId",kalem.StokId),
                new MySqlParameter("@Kodu",DAL.Latin1(kalem.StokKodu)),
                new MySqlParameter("@Cinsi",DAL.Latin1(kalem.StokCinsi)),
                new MySqlParameter("@Tarih",Convert.ToDateTime(d.Tarih)),
                new MySqlParameter("@IslemTipi","FATURA"),
                new MySqlParameter("@EvrakNo",DAL.Latin1(d.EvrakSeriNo + d.EvrakNo)),
                new MySqlParameter("@Birim",DAL.Latin1(kalem.Birim)),
                new MySqlParameter("@Carpan",kalem.Carpan),
                new MySqlParameter("@Fiyat",kalem.Fiyat),
                new MySqlParameter("@Tutar",kalem.Tutar *kalem.Kur),
                new MySqlParameter("@Iskonto1",kalem.IskontoYuzde),
                new MySqlParameter("@IskontoTutari1",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@Kdv",kalem.KdvOrani),
                new MySqlParameter("@KdvDahil",d.KdvDahil ? "D" : "H"),
                new MySqlParameter("@Toplamiskonto",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@AraToplam",kalem.AraTop*kalem.Kur),
                new MySqlParameter("@KdvTutari",kalem.KdvTutar*kalem.Kur),
                new MySqlParameter("@BrutGenelToplam",kalem.GenelToplam*kalem.Kur),
                new MySqlParameter("@GenelToplam",kalem.GenelToplam*kalem.Kur),
                new MySqlParameter("@DovizKodu",DAL.Latin1(kalem.DovizKodu)),
                new MySqlParameter("@Kur",kalem.Kur),
                new MySqlParameter("@DovizFiyat",kalem.Fiyat),
                new MySqlParameter("@DovizTutar",kalem.Tutar),
                new MySqlParameter("@DovizIskontoTutari1",kalem.IskontoTutar),
                new MySqlParameter("@DovizToplamiskonto",kalem.IskontoTutar),
                new MySqlParameter("@DovizAraToplam",kalem.AraTop),
                new MySqlParameter("@DovizKdvTutari",kalem.KdvTutar),
                new MySqlParameter("@DovizBrutGenelToplam",kalem.GenelToplam),
                new MySqlParameter("@DovizGenelToplam",kalem.GenelToplam),
                new MySqlParameter("@TeslimTarihi",Convert.ToDateTime(d.Tarih)),
                new MySqlParameter("@DepoKodu",DAL.Latin1(d.DepoKodu)),
                new MySqlParameter("@FaturaID",faturaId),
                new MySqlParameter("@KaynakModul","FATURA"),
                new MySqlParameter("@CariId",d.Cari.Id),
                new MySqlParameter("@KasaKodu",DAL.Latin1(Program.Kullanici.Kasa)),
                new MySqlParameter("@Tip",tip),
                new MySqlParameter("@SubeKodu",DAL.Latin1(d.SubeKodu)),
                new MySqlParameter("@barkodkodu",DAL.Latin1(kalem.Barkod))});

                // "AI" and "S" are written as stock leaving the warehouse, and every other type as
                // stock entering it. The B* columns hold the quantity in the line's unit, and the
                // plain columns hold it times Carpan. Example: Miktar 3, Carpan 12 for tip "S"
                // gives BCikanMiktar 3 and CikanMiktar 36, with both Giren columns 0.
                if (tip == "AI" || tip == "S")
                {
                    myCommand.Parameters.AddWithValue("@BCikanMiktar", kalem.Miktar);
                    myCommand.Parameters.AddWithValue("@BGirenMiktar", 0);
                    myCommand.Parameters.AddWithValue("@CikanMiktar", kalem.Miktar * kalem.Carpan);
                    myCommand.Parameters.AddWithValue("@GirenMiktar", 0);
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@BCikanMiktar", 0);
                    myCommand.Parameters.AddWithValue("@BGirenMiktar", kalem.Miktar);
                    myCommand.Parameters.AddWithValue("@CikanMiktar", 0);
                    myCommand.Parameters.AddWithValue("@GirenMiktar", kalem.Miktar * kalem.Carpan);
                }
                // The batched last_insert_id() returns the new stokhareket id, which links the
                // serial number rows below to this movement.
                stokHareketId = Convert.ToInt32(myCommand.ExecuteScalar());
            }

            // Only serial-tracked lines write serial rows; each entry in SeriNoListe becomes its
            // own row.
            if (kalem.SeriNoTakibi)
            {
                foreach (var seri in kalem.SeriNoListe)
                {
                    using (
                        MySqlCommand myCommand =
                            new MySqlCommand(@"INSERT INTO stokserihareket
                (stokid,shid,serino,tip) VALUES
                (@stokid, @shid, @serino,
                @tip);", conn))
                    {
                        myCommand.Transaction = tr;
                        myCommand.Parameters.AddRange(new[]
                                                          {
                                                              new MySqlParameter("@stokid",kalem.StokId),
                                                              new MySqlParameter("@shid",stokHareketId),
                                                              new MySqlParameter("@serino",DAL.Latin1(seri)),
                                                              new MySqlParameter("@tip",d.Tip[0].ToString())
                                                          });
                        myCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Sends a sales slip: one terminal_satisfisi header, then one terminal_satisfiskalem row
        /// per line with a non-zero quantity, all in one MySQL transaction. The document is flagged
        /// as sent before the commit. It returns null on success, or a message with the document id
        /// and the error text on failure.
        /// </summary>
        public string SatisFisiGonder(Dokuman dokuman)
        {
            // Declared outside the try so the catch can roll back; it stays null if Open fails.
            MySqlTransaction transaction = null;
            int satisFisid = 0;

            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO terminal_satisfisi 
                (tarih, cariid, hesapkodu, unvan,
                depokodu, dovizkodu, kur, kdvdahil, tutar,
                kalemiskonto, aratoplam, Kdv1, Kdv2, Kdv3, Kdv4, Kdv5,
                Kdv1Toplam, Kdv2Toplam, Kdv3Toplam, Kdv4Toplam,
                Kdv5Toplam, ToplamKdv, GenelToplam, kasakodu, RumuzKodu, SubeKodu) VALUES
                (@tarih, @cariid, @hesapkodu, @unvan,
                @depokodu, @dovizkodu, @kur, @kdvdahil,
                @tutar, @kalemiskonto, @aratoplam, @Kdv1, @Kdv2, @Kdv3,   
                @Kdv4, @Kdv5, @Kdv1Toplam, @Kdv2Toplam, @Kdv3Toplam,
                @Kdv4Toplam, @Kdv5Toplam, @ToplamKdv, @GenelToplam,
                @KasaKodu,@RumuzKodu,@SubeKodu);
                Select last_insert_id();", conn))
                    {
                        myCommand.Transaction = transaction;
                        myCommand.Parameters.AddWithValue("@tarih", Convert.ToDateTime(dokuman.Tarih));
                        // A slip without a customer is booked to the user's default customer id,
                        // with NULL account code and title.
                        if (dokuman.Cari != null)
                        {
                            myCommand.Parameters.AddWithValue("@cariid", dokuman.Cari.Id);
                            myCommand.Parameters.AddWithValue("@hesapkodu", DAL.Latin1(dokuman.Cari.HesapKodu));
                            myCommand.Parameters.AddWithValue("@unvan", DAL.Latin1(dokuman.Cari.Unvan));
                        }
                        else
                        {
                            myCommand.Parameters.AddWithValue("@cariid", Program.Kullanici.DefaultCariId);
                            myCommand.Parameters.AddWithValue("@hesapkodu", DBNull.Value);
                            myCommand.Parameters.AddWithValue("@unvan", DBNull.Value);
                        }

                        myCommand.Parameters.AddWithValue("@depokodu", DAL.Latin1(dokuman.DepoKodu));
                        myCommand.Parameters.AddWithValue("@dovizkodu", DAL.Latin1(dokuman.DovizKodu));
                        myCommand.Parameters.AddWithValue("@kur", dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@kdvdahil", dokuman.KdvDahil);
                        myCommand.Parameters.AddWithValue("@tutar", dokuman.Tutar * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@kalemiskonto", dokuman.KalemIskonto * dokuman.Kur);
                        // The five VAT rate fields and their totals are always written as 0 for
                        // sales slips; the lines also carry zero VAT.
                        myCommand.Parameters.AddWithValue("@Kdv1", 0);
                        myCommand.Parameters.AddWithValue("@Kdv2", 0);
                        myCommand.Parameters.AddWithValue("@Kdv3", 0);
                        myCommand.Parameters.AddWithValue("@Kdv4", 0);
                        myCommand.Parameters.AddWithValue("@Kdv5", 0);
                        myCommand.Parameters.AddWithValue("@Kdv1Toplam", 0);
                        myCommand.Parameters.AddWithValue("@Kdv2Toplam", 0);
                        myCommand.Parameters.AddWithValue("@Kdv3Toplam", 0);
                        myCommand.Parameters.AddWithValue("@Kdv4Toplam", 0);
                        myCommand.Parameters.AddWithValue("@Kdv5Toplam", 0);
                        myCommand.Parameters.AddWithValue("@ToplamKdv", 0);
                        // The grand total and the subtotal are the same net amount converted with
                        // Kur. Example: Tutar 100, KalemIskonto 10, Kur 1 stores 90 in both
                        // columns.
                        myCommand.Parameters.AddWithValue("@GenelToplam", ((dokuman.Tutar - dokuman.KalemIskonto) * dokuman.Kur));
                        myCommand.Parameters.AddWithValue("@aratoplam", ((dokuman.Tutar - dokuman.KalemIskonto) * dokuman.Kur));
                        myCommand.Parameters.AddWithValue("@KasaKodu", DAL.Latin1(Program.Kullanici.Kasa));
                        myCommand.Parameters.AddWithValue("@RumuzKodu", DAL.Latin1(Program.Kullanici.Kodu));
                        myCommand.Parameters.AddWithValue("@SubeKodu", DAL.Latin1(dokuman.SubeKodu));

                        satisFisid = Convert.ToInt32(myCommand.ExecuteScalar());
                    }

                    // Lines with Miktar 0 are skipped, so they are neither sent nor counted
                    // against the header.
                    foreach (var d in dokuman.Kalemler)
                    {
                        if (d.Miktar == 0)
                            continue;// 0 Miktarlı kalemler eksiksiz aktarımda sıkıntıytaratıyor.
                        SatisFisKalemiKaydet(d, dokuman, satisFisid, transaction, conn);
                    }

                    // The sent flag is set before Commit. If the commit then throws, the catch
                    // resets the flag to 0.
                    DAL.GonderildiIsaretle(dokuman, 1);

                    transaction.Commit();
                    return null;
                }
                catch (Exception ex)
                {
                    // The rollback can itself throw, for example when transaction is still null
                    // because Open failed. The inner catch still returns the same message instead
                    // of letting that second error escape.
                    try
                    {
                        transaction.Rollback();
                        DAL.GonderildiIsaretle(dokuman, 0);
                        return "\n-Satış Fişi Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                    catch
                    {
                        return "\n-Satış Fişi Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes one sales slip line to terminal_satisfiskalem inside the caller's transaction.
        /// Quantities are always outgoing, VAT is always 0, and the subtotal and totals are the
        /// line amount minus the line discount, converted with Kur in the local columns.
        /// </summary>
        public void SatisFisKalemiKaydet(DokumanRow kalem, Dokuman d, int satisFisId,
            MySqlTransaction tr, MySqlConnection conn)
        {
            int mysqlid = 0;
            using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO terminal_satisfiskalem
                (Stokid, Kodu, Cinsi,
                Tarih, BCikanMiktar, CikanMiktar,
                Birim, Carpan,
                Fiyat, Tutar,
                Iskonto1, IskontoTutari1,
                Kdv, KdvDahil,
                Toplamiskonto,
                AraToplam, KdvTutari, BrutGenelToplam, GenelToplam,
                DovizKODU, KUR,
                DOVIZFIYAT, DOVIZTutar,
                DOVIZIskontoTutari1, DOVIZToplamiskonto,
                DOVIZAraToplam, DOVIZKdvTutari, DOVIZBrutGenelToplam, DOVIZGenelToplam,
                DepoKodu, satisfisid, KasaKodu, SubeKodu, barkodkodu) VALUES
                (@StokId, @Kodu, @Cinsi,
                @Tarih,  @BCikanMiktar, @CikanMiktar,
                @Birim, @Carpan, @Fiyat, @Tutar,
                @Iskonto1,@IskontoTutari1,
                @Kdv, @KdvDahil, @Toplamiskonto,
                @AraToplam, @KdvTutari, @BrutGenelToplam, @GenelToplam,
                @DovizKodu, @Kur, @DovizFiyat, @DovizTutar,
                @DovizIskontoTutari1, @DovizToplamiskonto, @DovizAraToplam,
                @DovizKdvTutari, @DovizBrutGenelToplam, @DovizGenelToplam,
                @DepoKodu, @satisfisid,
                @KasaKodu, @SubeKodu,@barkodkodu );Select last_insert_id();", conn))
            {
                myCommand.Transaction = tr;
                myCommand.Parameters.AddRange(new[]{new MySqlParameter("@StokId",kalem.StokId),
                new MySqlParameter("@Kodu",DAL.Latin1(kalem.StokKodu)),
                new MySqlParameter("@Cinsi",DAL.Latin1(kalem.StokCinsi)),
                new MySqlParameter("@Tarih",Convert.ToDateTime(d.Tarih)),                
                new MySqlParameter("@Birim",DAL.Latin1(kalem.Birim)),
                new MySqlParameter("@Carpan",kalem.Carpan),
                new MySqlParameter("@Fiyat",kalem.Fiyat),
                new MySqlParameter("@Tutar",kalem.Tutar *kalem.Kur),
                new MySqlParameter("@Iskonto1",kalem.IskontoYuzde),
                new MySqlParameter("@IskontoTutari1",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@Kdv",(object)0),
                new MySqlParameter("@KdvDahil",d.KdvDahil),
                new MySqlParameter("@Toplamiskonto",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@AraToplam",(kalem.Tutar - kalem.IskontoTutar)*kalem.Kur),
                new MySqlParameter("@KdvTutari",(object)0),
                new MySqlParameter("@BrutGenelToplam",(kalem.Tutar-kalem.IskontoTutar)*kalem.Kur),
                new MySqlParameter("@GenelToplam",(kalem.Tutar-kalem.IskontoTutar) *kalem.Kur),
                new MySqlParameter("@DovizKodu",DAL.Latin1(kalem.DovizKodu)),
                new MySqlParameter("@Kur",kalem.Kur),
                new MySqlParameter("@DovizFiyat",kalem.Fiyat),
                new MySqlParameter("@DovizTutar",kalem.Tutar),
                new MySqlParameter("@DovizIskontoTutari1",kalem.IskontoTutar),
                new MySqlParameter("@DovizToplamiskonto",kalem.IskontoTutar),
                new MySqlParameter("@DovizAraToplam",kalem.Tutar - kalem.IskontoTutar),
                new MySqlParameter("@DovizKdvTutari",(object)0),
                new MySqlParameter("@DovizBrutGenelToplam",kalem.Tutar-kalem.IskontoTutar),
                new MySqlParameter("@DovizGenelToplam",kalem.Tutar-kalem.IskontoTutar),
                new MySqlParameter("@DepoKodu",DAL.Latin1(kalem.DepoKodu)),    
                new MySqlParameter("@satisfisid",satisFisId),            
                new MySqlParameter("@KasaKodu",DAL.Latin1(Program.Kullanici.Kasa)),
                new MySqlParameter("@SubeKodu",DAL.Latin1(d.SubeKodu)),
                new MySqlParameter("@barkodkodu",DAL.Latin1(kalem.Barkod))});
                // Sales slip lines only leave stock, so only the Cikan quantities exist:
                // BCikanMiktar is in the line unit and CikanMiktar is that amount times Carpan.
                myCommand.Parameters.AddWithValue("@BCikanMiktar", kalem.Miktar);
                myCommand.Parameters.AddWithValue("@CikanMiktar", kalem.Miktar * kalem.Carpan);

                mysqlid = Convert.ToInt32(myCommand.ExecuteScalar());
            }
        }

        /// <summary>
        /// Sends a waybill: an irsaliye header, its lines through IrsaliyeKalemiKaydet, and, when a
        /// number was allocated here, the advanced counter. All of this happens in one transaction,
        /// so a failure leaves both the document and the counter unchanged on the server.
        /// kullaniciBazinda chooses between a per-user and a per-branch counter. Callers can get it
        /// from IrsaliyeNoKullaniciBazindaMi.
        /// </summary>
        public string IrsaliyeGonder(Dokuman dokuman, bool kullaniciBazinda)
        {
            MySqlTransaction transaction = null;
            int irsaliyeId = 0;
            string evrakNo = "";
            string evrakSeriNo = "";
            bool yeniEvrakNo = false;
            // The last character of dokuman.Tip is dropped to get the server type code; this
            // shortened value drives the number allocation, the header's Tip and the line
            // direction.
            string tip = dokuman.Tip.Substring(0, dokuman.Tip.Length - 1);

            evrakSeriNo = dokuman.EvrakSeriNo;
            evrakNo = dokuman.EvrakNo;
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();

                    // Only "AI" and "S" documents get an automatic number, and only when both the
                    // number and the series are empty. A document that already carries either
                    // value keeps it as typed.
                    if (tip == "AI" || tip == "S")
                    {
                        if (string.IsNullOrEmpty(dokuman.EvrakNo) && string.IsNullOrEmpty(dokuman.EvrakSeriNo))
                        {
                            string fullEvrakNo = IrsaliyeNoGetir(kullaniciBazinda, transaction, conn);
                            evrakSeriNo = dokuman.EvrakSeriNo = fullEvrakNo.Split('/')[0];
                            // IrsaliyeNoGetir returns "series/last number". For example, "A/41"
                            // gives series "A" and number "42". Both are written back onto dokuman
                            // so the lines' EvrakNo (series + number) matches the header.
                            evrakNo = dokuman.EvrakNo = (int.Parse(fullEvrakNo.Split('/')[1]) + 1).ToString();
                            yeniEvrakNo = true;
                        }
                    }

                    using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO irsaliye
                (irsaliyeNo, irsaliyeTarihi,
                CariId, HesapKodu, Unvan,
                DepoKodu, KasaKodu, SubeKodu, RumuzKodu,
                DovizKodu, Kur, KdvDahil,
                Tutar, KalemIskonto, AraToplam,
                Kdv1, Kdv2, Kdv3, Kdv4, Kdv5,
                Kdv1Toplam, Kdv2Toplam, Kdv3Toplam, Kdv4Toplam, Kdv5Toplam,
                ToplamKdv, GenelToplam,
                DTutar, DKalemIskonto, DAraToplam,
                DKdv1Toplam, DKdv2Toplam, DKdv3Toplam, DKdv4Toplam, DKdv5Toplam,
                DToplamKdv, DGenelToplam,
                Tip, KaynakModul, serino,
                sevktarihi, DuzenlenmeSaati, OzelKod, VadeGun, VadeTarihi ) VALUES

                (@IrsaliyeNo, @IrsaliyeTarihi,
                @CariId, @HesapKodu, @Unvan,
                @DepoKodu, @KasaKodu, @SubeKodu, @RumuzKodu,
                @DovizKodu, @Kur, @KdvDahil,
                @Tutar, @KalemIskonto, @AraToplam,
                @Kdv1, @Kdv2, @Kdv3, @Kdv4, @Kdv5,
                @Kdv1Toplam, @Kdv2Toplam, @Kdv3Toplam, @Kdv4Toplam, @Kdv5Toplam,
                @ToplamKdv, @GenelToplam,
                @DTutar, @DKalemIskonto, @DAraToplam,
                @DKdv1Toplam, @DKdv2Toplam, @DKdv3Toplam, @DKdv4Toplam, @DKdv5Toplam,
                @DToplamKdv, @DGenelToplam,
                @Tip, @KaynakModul, @serino,
                @sevktarihi, CURTIME(), 'ELTERMINALI', @vadegun , @vadetarihi );
                Select last_insert_id();", conn))
                    {
                        myCommand.Transaction = transaction;
                        // The header reads dokuman.Cari directly, so a customer is required here.
                        // The header amounts follow the same pattern as the lines: local columns
                        // times Kur, and D* columns unconverted.
                        myCommand.Parameters.AddRange(new[] {
                    new MySqlParameter("@IrsaliyeTarihi",Convert.ToDateTime(dokuman.Tarih)),
                    new MySqlParameter("@CariId",dokuman.Cari.Id),
                    new MySqlParameter("@HesapKodu",DAL.Latin1(dokuman.Cari.HesapKodu)),
                    new MySqlParameter("@Unvan",DAL.Latin1(dokuman.Cari.Unvan)),
                    new MySqlParameter("@DepoKodu",DAL.Latin1(dokuman.DepoKodu)),
                    new MySqlParameter("@KasaKodu",DAL.Latin1(Program.Kullanici.Kasa)),
                    new MySqlParameter("@SubeKodu",DAL.Latin1(dokuman.SubeKodu)),
                    new MySqlParameter("@RumuzKodu",DAL.Latin1(Program.Kullanici.Kodu)),
                    new MySqlParameter("@DovizKodu",DAL.Latin1(dokuman.DovizKodu)),
                    new MySqlParameter("@Kur",dokuman.Kur),
                    new MySqlParameter("@KdvDahil",dokuman.KdvDahil ?"D":"H"),
                    new MySqlParameter("@Tutar",dokuman.Tutar*dokuman.Kur),
                    new MySqlParameter("@KalemIskonto",dokuman.KalemIskonto*dokuman.Kur),
                    new MySqlParameter("@AraToplam",dokuman.AraToplam *dokuman.Kur),
                    new MySqlParameter("@Kdv1",dokuman.Kdv1),
                    new MySqlParameter("@Kdv2",dokuman.Kdv2),
                    new MySqlParameter("@Kdv3",dokuman.Kdv3),
                    new MySqlParameter("@Kdv4",dokuman.Kdv4),
                    new MySqlParameter("@Kdv5",dokuman.Kdv5),
                    new MySqlParameter("@Kdv1Toplam",dokuman.Kdv1Toplam *dokuman.Kur),
                    new MySqlParameter("@Kdv2Toplam",dokuman.Kdv2Toplam*dokuman.Kur),
                    new MySqlParameter("@Kdv3Toplam",dokuman.Kdv3Toplam*dokuman.Kur),
                    new MySqlParameter("@Kdv4Toplam",dokuman.Kdv4Toplam *dokuman.Kur),
                    new MySqlParameter("@Kdv5Toplam",dokuman.Kdv5Toplam *dokuman.Kur),
                    new MySqlParameter("@ToplamKdv",dokuman.ToplamKdv *dokuman.Kur),
                    new MySqlParameter("@GenelToplam",dokuman.GenelToplam*dokuman.Kur),               
                    new MySqlParameter("@DTutar",dokuman.Tutar),
                    new MySqlParameter("@DKalemIskonto",dokuman.KalemIskonto),
                    new MySqlParameter("@DAraToplam",dokuman.AraToplam),
                    new MySqlParameter("@DKdv1Toplam",dokuman.Kdv1Toplam),
                    new MySqlParameter("@DKdv2Toplam",dokuman.Kdv2Toplam),
                    new MySqlParameter("@DKdv3Toplam",dokuman.Kdv3Toplam),
                    new MySqlParameter("@DKdv4Toplam",dokuman.Kdv4Toplam),
                    new MySqlParameter("@DKdv5Toplam",dokuman.Kdv5Toplam),
                    new MySqlParameter("@DToplamKdv",dokuman.ToplamKdv),
                    new MySqlParameter("@DGenelToplam",dokuman.GenelToplam),
                    new MySqlParameter("@Tip",tip),
                    new MySqlParameter("@KaynakModul","IRSALIYE"),    
                    new MySqlParameter("@sevktarihi",Convert.ToDateTime(dokuman.Tarih)),
                    new MySqlParameter("@vadetarihi",dokuman.VadeTarihi),
                    new MySqlParameter("@vadegun",dokuman.VadeGun)
                    });
                        // Added after the bulk list because evrakNo and evrakSeriNo may have just
                        // been allocated above.
                        myCommand.Parameters.AddWithValue("@IrsaliyeNo", DAL.Latin1(evrakNo));
                        myCommand.Parameters.AddWithValue("@serino", DAL.Latin1(evrakSeriNo));

                        irsaliyeId = Convert.ToInt32(myCommand.ExecuteScalar());
                    }

                    foreach (var d in dokuman.Kalemler)
                    {
                        // Zero-quantity lines are skipped, as in the other document types.
                        if (d.Miktar == 0)
                            continue;// 0 Miktarlı kalemler eksiksiz aktarımda sıkıntıytaratıyor.
                        IrsaliyeKalemiKaydet(d, dokuman, irsaliyeId, tip, transaction, conn);
                    }

                    // The counter is stored only after the header and every line have been
                    // written, so a failed line leaves it untouched once the rollback runs. The
                    // stored value is the number just used, for example 42, and the next
                    // allocation then yields 43.
                    if (yeniEvrakNo)
                        IrsaliyeNoUpdate(kullaniciBazinda, int.Parse(evrakNo), transaction, conn);
                    DAL.GonderildiIsaretle(dokuman, 1);

                    transaction.Commit();
                    return null;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Rolls back the header, the lines and the counter update together, then
                        // resets the local sent flag. If either step throws, the inner catch
                        // returns the same message.
                        transaction.Rollback();
                        DAL.GonderildiIsaretle(dokuman, 0);
                        return "\n-Dokuman Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                    catch
                    {
                        return "\n-Dokuman Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Sends an invoice: the fatura header with the customer's tax details, one stokhareket
        /// line per non-zero line through FaturaKalemiKaydet, and the counter advance when a number
        /// was allocated here. Everything happens in one MySQL transaction and follows the same
        /// success and failure contract as IrsaliyeGonder, using EvrakNoGetir and FaturaNoUpdate
        /// for numbering.
        /// </summary>
        public string FaturaGonder(Dokuman dokuman, bool kullaniciBazinda)
        {
            MySqlTransaction transaction = null;
            int faturaId = 0;
            string evrakNo = "";
            string evrakSeriNo = "";
            string vergiDairesi = "";
            string vergiHesapNo = "";
            bool yeniEvrakNo = false;
            string tip = dokuman.Tip.Substring(0, dokuman.Tip.Length - 1);
            string recStatus = "";
            // The record status comes from the user's settings for the four invoice types. Any
            // other tip leaves recStatus empty, and the integration flags below are then "H".
            if (tip == "AI")
                recStatus = Program.Kullanici.FaturaAlisIadeDurum;
            else if (tip == "A")
                recStatus = Program.Kullanici.FaturaAlisDurum;
            else if (tip == "SI")
                recStatus = Program.Kullanici.FaturaSatisIadeDurum;
            else if (tip == "S")
                recStatus = Program.Kullanici.FaturaSatisDurum;

            evrakSeriNo = dokuman.EvrakSeriNo;
            evrakNo = dokuman.EvrakNo;
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    // Same numbering rule as waybills: automatic only for "AI" and "S", and only
                    // when both the number and the series are empty. Example: "B/7" from
                    // EvrakNoGetir gives series "B" and number "8".
                    if (tip == "AI" || tip == "S")
                    {
                        if (string.IsNullOrEmpty(dokuman.EvrakNo) && string.IsNullOrEmpty(dokuman.EvrakSeriNo))
                        {
                            string fullEvrakNo = EvrakNoGetir(kullaniciBazinda, transaction, conn);
                            evrakSeriNo = dokuman.EvrakSeriNo = fullEvrakNo.Split('/')[0];
                            evrakNo = dokuman.EvrakNo = (int.Parse(fullEvrakNo.Split('/')[1]) + 1).ToString();
                            yeniEvrakNo = true;
                        }
                    }
                    // Tax office and tax number are copied from the server customer row into the
                    // invoice. If the customer row is missing, both stay empty strings.
                    using (MySqlCommand myCommand = new MySqlCommand("SELECT VergiDairesi, VergiHesapNo from cari WHERE Id = @cariid", conn))
                    {
                        myCommand.Transaction = transaction;
                        myCommand.Parameters.AddWithValue("@cariid", dokuman.Cari.Id);

                        MySqlDataReader rdr = myCommand.ExecuteReader();
                        while (rdr.Read())
                        {
                            vergiDairesi = rdr[0].ToString();
                            vergiHesapNo = rdr[1].ToString();
                        }
                        rdr.Close();
                    }

                    using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO fatura
                (FaturaNo, FaturaTarihi, CariId, HesapKodu, Unvan,
                DepoKodu, DovizKodu, Kur, KdvDahil, Tutar,
                KalemIskonto, AraToplam, Kdv1, Kdv2, Kdv3, Kdv4, Kdv5,
                Kdv1Toplam, Kdv2Toplam, Kdv3Toplam, Kdv4Toplam,
                Kdv5Toplam, ToplamKdv, GenelToplam, DTutar,
                DKalemIskonto, DAraToplam, DKdv1Toplam, DKdv2Toplam,
                DKdv3Toplam, DKdv4Toplam, DKdv5Toplam, DToplamKdv,
                DGenelToplam, Tip, KaynakModul, KasaKodu, kayittarihi,
                DuzenlenmeSaati, RumuzKodu, SubeKodu, serino, OzelKod, RecStatus, vadetarihi, vadegun, efatura, vergidairesi, vergihesapno,
carientegreedildi,stokentegreedildi,kasaentegreedildi) VALUES
                (@FaturaNo, @FaturaTarihi, @CariId, @HesapKodu, @Unvan,
                @DepoKodu, @DovizKodu, @Kur, @KdvDahil,
                @Tutar, @KalemIskonto, @AraToplam, @Kdv1, @Kdv2, @Kdv3,   
                @Kdv4, @Kdv5, @Kdv1Toplam, @Kdv2Toplam, @Kdv3Toplam,
                @Kdv4Toplam, @Kdv5Toplam, @ToplamKdv, @GenelToplam,
                @DTutar, @DKalemIskonto, @DAraToplam, @DKdv1Toplam,
                @DKdv2Toplam, @DKdv3Toplam, @DKdv4Toplam, @DKdv5Toplam,   
                @DToplamKdv, @DGenelToplam, @Tip, @KaynakModul,
                @KasaKodu, CURDATE(), CURTIME(), @RumuzKodu,    
                @SubeKodu, @serino, 'ELTERMINALI', @RecStatus, @vadetarihi, @vadegun, @efatura, @vergidairesi, @vergihesapno, @carientegreedildi,@stokentegreedildi,@kasaentegreedildi);
                Select last_insert_id();", conn))
                    {
                        myCommand.Transaction = transaction;

                        // These two parameters use evrakNo and evrakSeriNo, which may have been
                        // allocated above, rather than reading from dokuman.
                        myCommand.Parameters.AddWithValue("@FaturaNo", DAL.Latin1(evrakNo));
                        myCommand.Parameters.AddWithValue("@serino", DAL.Latin1(evrakSeriNo));
                        myCommand.Parameters.AddWithValue("@FaturaTarihi", Convert.ToDateTime(dokuman.Tarih));
                        myCommand.Parameters.AddWithValue("@CariId", dokuman.Cari.Id);
                        myCommand.Parameters.AddWithValue("@HesapKodu", DAL.Latin1(dokuman.Cari.HesapKodu));
                        myCommand.Parameters.AddWithValue("@Unvan", DAL.Latin1(dokuman.Cari.Unvan));
                        myCommand.Parameters.AddWithValue("@DepoKodu", DAL.Latin1(dokuman.DepoKodu));
                        myCommand.Parameters.AddWithValue("@DovizKodu", DAL.Latin1(dokuman.DovizKodu));
                        myCommand.Parameters.AddWithValue("@Kur", dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@KdvDahil", dokuman.KdvDahil ? "D" : "H");
                        myCommand.Parameters.AddWithValue("@Tutar", dokuman.Tutar * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@KalemIskonto", dokuman.KalemIskonto * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@AraToplam", dokuman.AraToplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@Kdv1", dokuman.Kdv1);
                        myCommand.Parameters.AddWithValue("@Kdv2", dokuman.Kdv2);
                        myCommand.Parameters.AddWithValue("@Kdv3", dokuman.Kdv3);
                        myCommand.Parameters.AddWithValue("@Kdv4", dokuman.Kdv4);
                        myCommand.Parameters.AddWithValue("@Kdv5", dokuman.Kdv5);
                        myCommand.Parameters.AddWithValue("@Kdv1Toplam", dokuman.Kdv1Toplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@Kdv2Toplam", dokuman.Kdv2Toplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@Kdv3Toplam", dokuman.Kdv3Toplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@Kdv4Toplam", dokuman.Kdv4Toplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@Kdv5Toplam", dokuman.Kdv5Toplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@ToplamKdv", dokuman.ToplamKdv * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@GenelToplam", dokuman.GenelToplam * dokuman.Kur);
                        myCommand.Parameters.AddWithValue("@DTutar", dokuman.Tutar);
                        myCommand.Parameters.AddWithValue("@DKalemIskonto", dokuman.KalemIskonto);
                        myCommand.Parameters.AddWithValue("@DAraToplam", dokuman.AraToplam);
                        myCommand.Parameters.AddWithValue("@DKdv1Toplam", dokuman.Kdv1Toplam);
                        myCommand.Parameters.AddWithValue("@DKdv2Toplam", dokuman.Kdv2Toplam);
                        myCommand.Parameters.AddWithValue("@DKdv3Toplam", dokuman.Kdv3Toplam);
                        myCommand.Parameters.AddWithValue("@DKdv4Toplam", dokuman.Kdv4Toplam);
                        myCommand.Parameters.AddWithValue("@DKdv5Toplam", dokuman.Kdv5Toplam);
                        myCommand.Parameters.AddWithValue("@DToplamKdv", dokuman.ToplamKdv);
                        myCommand.Parameters.AddWithValue("@DGenelToplam", dokuman.GenelToplam);
                        myCommand.Parameters.AddWithValue("@Tip", tip);
                        myCommand.Parameters.AddWithValue("@KaynakModul", "FATURA");
                        myCommand.Parameters.AddWithValue("@KasaKodu", DAL.Latin1(Program.Kullanici.Kasa));
                        myCommand.Parameters.AddWithValue("@rumuzkodu", DAL.Latin1(Program.Kullanici.Kodu));
                        myCommand.Parameters.AddWithValue("@SubeKodu", DAL.Latin1(dokuman.SubeKodu));
                        myCommand.Parameters.AddWithValue("@RecStatus", DAL.Latin1(recStatus));
                        myCommand.Parameters.AddWithValue("@vadetarihi", dokuman.VadeTarihi);
                        myCommand.Parameters.AddWithValue("@vadegun", dokuman.VadeGun);
                        myCommand.Parameters.AddWithValue("@efatura", dokuman.EFatura);
                        myCommand.Parameters.AddWithValue("@vergidairesi", vergiDairesi);
                        myCommand.Parameters.AddWithValue("@vergihesapno", vergiHesapNo);
                        // The three integration flags follow recStatus together: "E" when it
                        // equals "OK", otherwise "H".
                        myCommand.Parameters.AddWithValue("@carientegreedildi", recStatus == "OK" ? "E" : "H");
                        myCommand.Parameters.AddWithValue("@stokentegreedildi", recStatus == "OK" ? "E" : "H");
                        myCommand.Parameters.AddWithValue("@kasaentegreedildi", recStatus == "OK" ? "E" : "H");

                        faturaId = Convert.ToInt32(myCommand.ExecuteScalar());
                    }

                    // Each line goes through FaturaKalemiKaydet with the shortened tip, which
                    // decides whether the movement enters or leaves the warehouse.
                    foreach (var d in dokuman.Kalemler)
                    {
                        if (d.Miktar == 0)
                            continue;// 0 Miktarlı kalemler eksiksiz aktarımda sıkıntı yaratıyor.
                        FaturaKalemiKaydet(d, dokuman, faturaId, tip, transaction, conn);
                    }

                    // The invoice counter is advanced last, inside the transaction, in the same
                    // way as for waybills.
                    if (yeniEvrakNo)
                        FaturaNoUpdate(kullaniciBazinda, int.Parse(evrakNo), transaction, conn);

                    DAL.GonderildiIsaretle(dokuman, 1);

                    transaction.Commit();
                    return null;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Same recovery as the other senders: roll back everything and reset the
                        // sent flag. If either step fails, the inner catch returns the same
                        // message.
                        transaction.Rollback();
                        DAL.GonderildiIsaretle(dokuman, 0);
                        return "\n-Dokuman Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                    catch
                    {
                        return "\n-Dokuman Aktarılamadı. \n Id : " + dokuman.Id + ".\n Nedeni :" + ex.Message;
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes one waybill line to irsaliyekalemleri and, for serial-tracked items, one
        /// stokserihareket row per serial keyed by the new line id. Currency handling and the
        /// entering or leaving direction match FaturaKalemiKaydet. The fixed 'S' HareketTipi and
        /// 'ELTERMINALI' OzelKod are written in the SQL.
        /// </summary>
        public void IrsaliyeKalemiKaydet(DokumanRow kalem, Dokuman d, int irsaliyeId, string tip,
            MySqlTransaction tr, MySqlConnection conn)
        {
            int irsaliyeKalemId = 0;
            using (
                MySqlCommand myCommand =
                    new MySqlCommand(
                        @"INSERT INTO irsaliyekalemleri
                (Stokid, Kodu, Cinsi,
                Tarih, IslemTipi, EvrakNo,
                BGirenMiktar, BCikanMiktar, GirenMiktar, CikanMiktar,
                Birim, Carpan,
                Fiyat, Tutar,
                Iskonto1, IskontoTutari1,
                Kdv, KdvDahil,
                Toplamiskonto,
                AraToplam, KdvTutari, GenelToplam,
                DovizKODU, KUR,
                DOVIZFIYAT, DOVIZTutar,
                DOVIZIskontoTutari1, DOVIZToplamiskonto,
                DOVIZAraToplam, DOVIZKdvTutari, DOVIZGenelToplam,
                DepoKodu, IrsaliyeID, KaynakModul,
                CariId, Tip, SubeKodu, SAAT, OzelKod, HareketTipi, barkodkodu) VALUES
                (@StokId, @Kodu, @Cinsi,
                @Tarih, @IslemTipi, @EvrakNo,
                @BGirenMiktar, @BCikanMiktar,
                @GirenMiktar, @CikanMiktar,
                @Birim, @Carpan, @Fiyat, @Tutar,
                @Iskonto1,@IskontoTutari1,
                @Kdv, @KdvDahil, @Toplamiskonto,
                @AraToplam, @KdvTutari, @GenelToplam,
                @DovizKodu, @Kur, @DovizFiyat, @DovizTutar,
                @DovizIskontoTutari1, @DovizToplamiskonto, @DovizAraToplam,
                @DovizKdvTutari, @DovizGenelToplam, @DepoKodu, @IrsaliyeID,
                @KaynakModul, @CariId, @Tip,
                @SubeKodu,CURTIME(), 'ELTERMINALI', 'S', @barkodkodu);Select last_insert_id();", conn))
            {
                myCommand.Transaction = tr;
                myCommand.Parameters.AddRange(new[]{new MySqlParameter("@StokId",kalem.StokId),
                new MySqlParameter("@Kodu",DAL.Latin1(kalem.StokKodu)),
                new MySqlParameter("@Cinsi",DAL.Latin1(kalem.StokCinsi)),
                new MySqlParameter("@Tarih",Convert.ToDateTime(d.Tarih)),
                new MySqlParameter("@IslemTipi","IRSALIYE"),
                new MySqlParameter("@EvrakNo",DAL.Latin1(d.EvrakSeriNo + d.EvrakNo)),
                new MySqlParameter("@Birim",DAL.Latin1(kalem.Birim)),
                new MySqlParameter("@Carpan",kalem.Carpan),
                new MySqlParameter("@Fiyat",kalem.Fiyat),
                new MySqlParameter("@Tutar",kalem.Tutar*kalem.Kur),
                new MySqlParameter("@Iskonto1",kalem.IskontoYuzde),
                new MySqlParameter("@IskontoTutari1",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@Kdv",kalem.KdvOrani),
                new MySqlParameter("@KdvDahil",d.KdvDahil ? "D" : "H"),
                new MySqlParameter("@Toplamiskonto",kalem.IskontoTutar*kalem.Kur),
                new MySqlParameter("@AraToplam",kalem.AraTop *kalem.Kur),
                new MySqlParameter("@KdvTutari",kalem.KdvTutar*kalem.Kur),
                new MySqlParameter("@GenelToplam",kalem.GenelToplam*kalem.Kur),
                new MySqlParameter("@DovizKodu",DAL.Latin1(kalem.DovizKodu)),
                new MySqlParameter("@Kur",kalem.Kur),
                new MySqlParameter("@DovizFiyat",kalem.Fiyat),
                new MySqlParameter("@DovizTutar",kalem.Tutar),
                new MySqlParameter("@DovizIskontoTutari1",kalem.IskontoTutar),
                new MySqlParameter("@DovizToplamiskonto",kalem.IskontoTutar),
                new MySqlParameter("@DovizAraToplam",kalem.AraTop),
                new MySqlParameter("@DovizKdvTutari",kalem.KdvTutar),
                new MySqlParameter("@DovizGenelToplam",kalem.GenelToplam),    
                new MySqlParameter("@DepoKodu",DAL.Latin1(d.DepoKodu)),    
                new MySqlParameter("@IrsaliyeID",irsaliyeId),    
                new MySqlParameter("@KaynakModul","IRSALIYE"),
                new MySqlParameter("@CariId",d.Cari.Id),
                new MySqlParameter("@Tip",tip),
                new MySqlParameter("@SubeKodu",DAL.Latin1(d.SubeKodu)),
                new MySqlParameter("@barkodkodu",DAL.Latin1(kalem.Barkod))});

                // As for invoices, "AI" and "S" fill the Cikan columns and all other types fill
                // the Giren columns. The plain column is the B* quantity times Carpan, so Miktar 2
                // with Carpan 6 gives 12.
                if (tip == "AI" || tip == "S")
                {
                    myCommand.Parameters.AddWithValue("@BCikanMiktar", kalem.Miktar);
                    myCommand.Parameters.AddWithValue("@BGirenMiktar", 0);
                    myCommand.Parameters.AddWithValue("@CikanMiktar", kalem.Miktar * kalem.Carpan);
                    myCommand.Parameters.AddWithValue("@GirenMiktar", 0);
                }
                else
                {
                    myCommand.Parameters.AddWithValue("@BCikanMiktar", 0);
                    myCommand.Parameters.AddWithValue("@BGirenMiktar", kalem.Miktar);
                    myCommand.Parameters.AddWithValue("@CikanMiktar", 0);
                    myCommand.Parameters.AddWithValue("@GirenMiktar", kalem.Miktar * kalem.Carpan);
                }
                // The id returned by last_insert_id() is the link the serial rows below need.
                irsaliyeKalemId = Convert.ToInt32(myCommand.ExecuteScalar());
            }

            // Serial rows point at irsaliyekalemid, where invoice serials use shid; tip is the
            // first character of the full document Tip.
            if (kalem.SeriNoTakibi)
            {
                foreach (var seri in kalem.SeriNoListe)
                {
                    using (
                        MySqlCommand myCommand =
                            new MySqlCommand(@"INSERT INTO stokserihareket
                (stokid,irsaliyekalemid,serino,tip) VALUES
                (@stokid, @irsaliyekalemid, @serino,
                @tip);", conn))
                    {
                        myCommand.Transaction = tr;
                        myCommand.Parameters.AddRange(new[]
                                                          {
                                                              new MySqlParameter("@stokid",kalem.StokId),
                                                              new MySqlParameter("@irsaliyekalemid",irsaliyeKalemId),
                                                              new MySqlParameter("@serino",DAL.Latin1(seri)),
                                                              new MySqlParameter("@tip",d.Tip[0].ToString())
                                                          });
                        myCommand.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the server whether invoice numbers are kept per user. Only the value "E" yields
        /// true. Any error, including a failed connection, yields false, so numbering then falls
        /// back to the per-branch counter. It opens its own connection without a transaction.
        /// </summary>
        public bool EvrakNoKullaniciBazindaMi()
        {
            bool kullaniciBazinda = false;
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand myCommand = new MySqlCommand(@"
                    SELECT GETRUMUZVARFUNC('FATURA','KULLANICIBAZINDAFATURANO',@RumuzKodu)", conn))
                    {

                        myCommand.Parameters.AddWithValue("@RumuzKodu", DAL.Latin1(Program.Kullanici.Kodu));
                        MySqlDataReader rdr = myCommand.ExecuteReader();
                        while (rdr.Read())
                        {
                            // If no row comes back, the initial false is returned.
                            kullaniciBazinda = rdr.GetString(0) == "E" ? true : false;
                        }
                        rdr.Close();
                    }
                    return kullaniciBazinda;
                }
                catch (Exception)
                {
                    // Every exception is swallowed here, and the value set so far (false unless
                    // "E" was already read) is returned.
                    return kullaniciBazinda;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Same as EvrakNoKullaniciBazindaMi, but for the waybill setting: true only for "E", and
        /// false on any error or when no row is returned.
        /// </summary>
        public bool IrsaliyeNoKullaniciBazindaMi()
        {
            bool kullaniciBazinda = false;
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    using (
                        MySqlCommand myCommand =
                            new MySqlCommand(
                                "SELECT GETRUMUZVARFUNC('IRSALIYE','KULLANICIBAZINDAIRSALIYENO',@RumuzKodu)",
                                conn))
                    {

                        myCommand.Parameters.AddWithValue("@RumuzKodu", DAL.Latin1(Program.Kullanici.Kodu));
                        MySqlDataReader rdr = myCommand.ExecuteReader();
                        while (rdr.Read())
                        {
                            kullaniciBazinda = rdr.GetString(0) =="E"? true :false;
                        }
                        rdr.Close();
                    }
                    return kullaniciBazinda;
                }
                catch (Exception)
                {
                    return kullaniciBazinda;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads the waybill series and last used number from the server. The per-user setting is
        /// keyed by the user's code and the per-branch setting by the user's branch, not by the
        /// document's SubeKodu. The result is "series/last number" after DAL.UTF conversion. It is
        /// an empty string when no row is returned, and the caller splits it on '/'.
        /// </summary>
        public string IrsaliyeNoGetir(bool kullaniciBazinda, MySqlTransaction tr, MySqlConnection conn)
        {
            string sonNo = "";
            MySqlCommand myCommand;
            MySqlDataReader rdr;
            if (kullaniciBazinda)
            {
                myCommand = new MySqlCommand(@"SELECT GETRUMUZVARFUNC('IRSALIYE','IrsaliyeSeriNo',@RumuzKodu) IrsaliyeSeriNo, GETRUMUZVARFUNC('IRSALIYE','SonIrsaliyeNo',@RumuzKodu) IrsaliyeNo", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@RumuzKodu", DAL.Latin1(Program.Kullanici.Kodu));

                    rdr = myCommand.ExecuteReader();
                    while (rdr.Read())
                    {
                        // For example, series "A" and last number "41" give "A/41". IrsaliyeGonder
                        // turns that into series "A" and number "42".
                        sonNo = DAL.UTF(rdr.GetString(0) + "/" + rdr.GetString(1));
                    }
                    rdr.Close();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
            else
            {
                // The per-branch counter is read with Program.Kullanici.Sube, the same key that
                // IrsaliyeNoUpdate uses when it writes the counter back.
                myCommand = new MySqlCommand(@"SELECT GETSUBEVARFUNC(@SubeKodu,'IRSALIYE','IrsaliyeSeriNo') IrsaliyeSeriNo, GETSUBEVARFUNC(@SubeKodu,'IRSALIYE','SonIrsaliyeNo') IrsaliyeNo", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@SubeKodu", DAL.Latin1(Program.Kullanici.Sube));
                    rdr = myCommand.ExecuteReader();
                    while (rdr.Read())
                    {
                        sonNo = DAL.UTF(rdr.GetString(0) + "/" + rdr.GetString(1));
                    }
                    rdr.Close();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
            return sonNo;
        }

        /// <summary>
        /// Invoice counterpart of IrsaliyeNoGetir. It returns "series/last number" from the
        /// per-user or per-branch invoice settings, read inside the caller's transaction so the
        /// read and the later FaturaNoUpdate run in one transaction. It returns an empty string
        /// when no row is returned.
        /// </summary>
        public string EvrakNoGetir(bool kullaniciBazinda, MySqlTransaction tr, MySqlConnection conn)
        {
            string evrakNo = "";
            MySqlCommand myCommand;
            MySqlDataReader rdr;
            if (kullaniciBazinda)
            {
                myCommand = new MySqlCommand(@"
                SELECT GETRUMUZVARFUNC('FATURA','FATURASERINO',@RumuzKodu) FaturaSeriNo, GETRUMUZVARFUNC('FATURA','SONFATURANO',@RumuzKodu) FaturaNo", conn);
                try
                {

                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@RumuzKodu", DAL.Latin1(Program.Kullanici.Kodu));

                    rdr = myCommand.ExecuteReader();
                    while (rdr.Read())
                    {
                        // The two values are joined with '/', and FaturaGonder splits the result
                        // on that character.
                        evrakNo = DAL.UTF(rdr.GetString(0) + "/" + rdr.GetString(1));
                    }
                    rdr.Close();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
            else
            {
                // The per-branch key uses the user's branch, matching FaturaNoUpdate.
                myCommand = new MySqlCommand(@"
                SELECT GETSUBEVARFUNC(@SubeKodu,'FATURA','FaturaSeriNo') FaturaSeriNo, GETSUBEVARFUNC(@SubeKodu,'FATURA','SonFaturaNo') FaturaNo", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@SubeKodu", DAL.Latin1(Program.Kullanici.Sube));
                    rdr = myCommand.ExecuteReader();
                    while (rdr.Read())
                    {
                        evrakNo = DAL.UTF(rdr.GetString(0) + "/" + rdr.GetString(1));
                    }
                    rdr.Close();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
            return evrakNo;
        }

        /// <summary>
        /// Sends a shortage list: an eksikler header stamped with the user's code, then every line
        /// through EksikKalemiKaydet, in one transaction. It returns null on success, or an error
        /// text after rollback and resetting the sent flag.
        /// </summary>
        public string EksikGonder(Eksik eksik)
        {
            MySqlTransaction transaction = null;
            int eksikId = 0;

            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO eksikler
                (SubeKodu, DepoKodu, Tarih, RumuzKodu) 
                VALUES (@Sube, @Depo, @Tarih, @Rumuz);
                Select last_insert_id();", conn))
                    {
                        myCommand.Transaction = transaction;
                        myCommand.Parameters.AddRange(new[]
                        {
                            new MySqlParameter("@Sube", DAL.Latin1(eksik.SubeKodu)),
                            new MySqlParameter("@Depo", DAL.Latin1(eksik.DepoKodu)),
                            new MySqlParameter("@Tarih", Convert.ToDateTime(eksik.Tarih)),
                            new MySqlParameter("@Rumuz", DAL.Latin1(Program.Kullanici.Kodu)),

                        });
                        // The batched last_insert_id() gives the header id that every line stores
                        // as DokumanId.
                        eksikId = Convert.ToInt32(myCommand.ExecuteScalar());
                    }

                    // Unlike the other senders, zero-quantity lines are not skipped here; every
                    // line is sent.
                    foreach (var d in eksik.Kalemler)
                    {
                        EksikKalemiKaydet(d, eksik, eksikId, transaction, conn);
                    }

                    DAL.GonderildiIsaretle(eksik, 1);

                    transaction.Commit();
                    return null;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Undoes the header and any lines already written, then flags the list as
                        // not sent. If either step fails, the inner catch returns the same
                        // message.
                        transaction.Rollback();
                        DAL.GonderildiIsaretle(eksik, 0);
                        return "\n-Eksik Aktarılamadı. \n Id : " + eksik.Id + ".\n Nedeni :" +
                               ex.Message;
                    }
                    catch
                    {
                        return "\n-Eksik Aktarılamadı. \n Id : " + eksik.Id + ".\n Nedeni :" +
                               ex.Message;
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Inserts one shortage line under the given header id using the caller's transaction.
        /// Quantity, unit and multiplier are copied as they are, with no conversion or direction
        /// logic.
        /// </summary>
        public void EksikKalemiKaydet(Kalem kalem, Eksik e, int eksikId, MySqlTransaction tr, MySqlConnection conn)
        {
            using(MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO eksikkalemleri
                (Stokid, StokKodu, StokCinsi,
                Miktar, Birim, DokumanId, Carpan)
                VALUES 
                (@StokId, @StokKodu, @StokCinsi,
                @Miktar, @Birim, @DokumanId, @Carpan)
                ", conn))
            {
                myCommand.Transaction = tr;
                
                myCommand.Parameters.AddRange(new[]{
                 new MySqlParameter("@StokId", kalem.StokId),
                new MySqlParameter("@StokKodu", DAL.Latin1(kalem.StokKodu)),
                new MySqlParameter("@StokCinsi", DAL.Latin1(kalem.StokCinsi)),
                new MySqlParameter("@Birim", DAL.Latin1(kalem.Birim)),
                new MySqlParameter("@Miktar", kalem.Miktar),
                new MySqlParameter("@DokumanId", eksikId),
                new MySqlParameter("@Carpan", kalem.Carpan)});

                myCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes the last used waybill number back to the server, either for the current user
        /// through SETUSERVAR or for the user's branch through SETSUBEVAR. It runs inside the
        /// caller's transaction, so the value is stored only if the whole waybill commits.
        /// </summary>
        public void IrsaliyeNoUpdate(bool kullaniciBazinda, int sonNo, MySqlTransaction tr, MySqlConnection conn)
        {
            MySqlCommand myCommand;
            if (kullaniciBazinda)
            {
                myCommand = new MySqlCommand("CALL SETUSERVAR('IRSALIYE','SonIrsaliyeNo',@SonIrsaliyeNo,@Rumuz)", conn);
                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@Rumuz", DAL.Latin1(Program.Kullanici.Kodu));
                    myCommand.Parameters.AddWithValue("@SonIrsaliyeNo", sonNo);

                    // sonNo is the number just used, not the next one; IrsaliyeNoGetir adds one on
                    // the next read.
                    myCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }

            }
            else
            {
                myCommand = new MySqlCommand("CALL SETSUBEVAR(@Sube,'IRSALIYE','SonIrsaliyeNo',@SonIrsaliyeNo)", conn);
                try
                {
                    myCommand.Transaction = tr;

                    myCommand.Parameters.AddWithValue("@Sube", DAL.Latin1(Program.Kullanici.Sube));
                    myCommand.Parameters.AddWithValue("@SonIrsaliyeNo", sonNo);

                    myCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Invoice counterpart of IrsaliyeNoUpdate. It stores the last used invoice number per user
        /// or per branch inside the caller's transaction, so a rolled-back invoice leaves the
        /// counter unchanged.
        /// </summary>
        public void FaturaNoUpdate(bool kullaniciBazinda, int sonNo, MySqlTransaction tr, MySqlConnection conn)
        {
            MySqlCommand myCommand;
            if (kullaniciBazinda)
            {
                myCommand = new MySqlCommand("CALL SETUSERVAR('FATURA','SONFATURANO',@SonFaturaNo,@Rumuz)", conn);
                try
                {

                    myCommand.Transaction = tr;

                    myCommand.Parameters.AddWithValue("@Rumuz", DAL.Latin1(Program.Kullanici.Kodu));
                    myCommand.Parameters.AddWithValue("@SonFaturaNo", sonNo);

                    myCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }

            }
            else
            {
                // Uses the same branch key, Program.Kullanici.Sube, as EvrakNoGetir, so the next
                // read sees this value.
                myCommand = new MySqlCommand("CALL SETSUBEVAR(@Sube,'FATURA','SONFATURANO',@SonFaturaNo)", conn);

                try
                {
                    myCommand.Transaction = tr;
                    myCommand.Parameters.AddWithValue("@Sube", DAL.Latin1(Program.Kullanici.Sube));
                    myCommand.Parameters.AddWithValue("@SonFaturaNo", sonNo);

                    myCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (myCommand != null)
                        myCommand.Dispose();
                }
            }
        }

        /// <summary>
        /// Sends a warehouse transfer slip: a depofis header of type 'T', one incoming stokhareket
        /// row per non-zero line, then the DEPOFISAFTERPOST procedure, all in one transaction. It
        /// follows the same contract as the other senders: null on success, or an error text after
        /// rollback and resetting the sent flag.
        /// </summary>
        public string DepoFisiGonder(DepoTransferFisi fis)
        {
            MySqlTransaction transaction = null;
            int fisId = 0;
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                try
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                    // The receiving warehouse is stored as the slip's own warehouse (Depoid,
                    // DepoKodu), and the sending warehouse as the counter warehouse (Karsidepoid,
                    // KarsiDepoKodu). FisKalemiKaydet follows the same convention.
                    MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO depofis SET
                FisNo = @FisNo, 
                Tarih = @Tarih,
                Depoid = @DepoId,
                DepoKodu = @DepoKodu,
                Karsidepoid = @KarsiDepoId,
                KarsiDepoKodu = @KarsiDepoKodu,
                KaynakModul = @KaynakModul,
                DuzenlenmeSaati = CURTIME(),
                SubeKodu = @SubeKodu,
                ambarcikisfisno = @AmbarCikisFisNo,
                Tip = 'T', 
                OzelKod = 'ELTERMINALI',
                TeslimAlanRumuz = @TeslimAlanRumuz;Select last_insert_id();", conn);
                    try
                    {
                        myCommand.Transaction = transaction;
                        myCommand.Parameters.AddRange(new[]{
                new MySqlParameter("@FisNo",DAL.Latin1( fis.FisNo)),
                new MySqlParameter("@Tarih",Convert.ToDateTime(fis.Tarih)),
                new MySqlParameter("@DepoId",fis.GirenDepoId),
                new MySqlParameter("@DepoKodu",DAL.Latin1(fis.GirenDepoKodu )),
                new MySqlParameter("@KarsiDepoId",fis.CikanDepoId),
                new MySqlParameter("@KarsiDepoKodu",DAL.Latin1(fis.CikanDepoKodu)),
                new MySqlParameter("@KaynakModul","DEPO"),
                new MySqlParameter("@SubeKodu",DAL.Latin1(fis.Sube)),
                new MySqlParameter("@AmbarCikisFisNo",DAL.Latin1(fis.AmbarCikisNo)),
                new MySqlParameter("@TeslimAlanRumuz",DAL.Latin1(fis.TeslimAlan))});

                        // The new slip id links every line through DepoFisId and is passed to the
                        // procedure below.
                        fisId = Convert.ToInt32(myCommand.ExecuteScalar());
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }

                    foreach (var d in fis.Kalemler)
                    {
                        // Zero-quantity lines are skipped, as in the invoice and waybill senders.
                        if (d.Miktar == 0)
                            continue;// 0 Miktarlı kalemler eksiksiz aktarımda sıkıntı yaratıyor.

                        FisKalemiKaydet(d, fis, fisId, transaction, conn);
                    }

                    // The post-processing procedure runs only after every line is inserted, so it
                    // sees the complete slip. It runs inside the same transaction, so its effects
                    // roll back together with the slip.
                    myCommand = new MySqlCommand("CALL DEPOFISAFTERPOST(@FisId,1,'')", conn);
                    try
                    {
                        myCommand.Transaction = transaction;
                        myCommand.Parameters.AddWithValue("@FisId", fisId);
                        myCommand.ExecuteNonQuery();
                    }
                    finally
                    {
                        if (myCommand != null)
                            myCommand.Dispose();
                    }

                    DAL.GonderildiIsaretle(fis, 1);

                    transaction.Commit();
                    return null;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Guarded because transaction is still null if Open or BeginTransaction
                        // failed.
                        if (transaction != null) transaction.Rollback();
                        DAL.GonderildiIsaretle(fis, 0);
                        return "\n-Depo Fişi Aktarılamadı. \n Id : " + fis.Id + ".\n Nedeni :" + ex.Message;
                    }
                    catch (MySqlException)
                    {
                        // Only a MySqlException from the rollback or flag reset is caught here;
                        // any other exception type from those two calls leaves the method.
                        return "\n-Depo Fişi Aktarılamadı. \n Id : " + fis.Id + ".\n Nedeni :" + ex.Message;
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes one transfer line as a stokhareket row that only enters the receiving warehouse,
        /// with the sending warehouse in the karsi columns. It is marked delivered ('E'), with
        /// IslemTipi "FIS" and HareketTipi "S". The VAT column takes the line's sales rate.
        /// </summary>
        public void FisKalemiKaydet(Kalem kalem, DepoTransferFisi fis, int fisId,
            MySqlTransaction tr, MySqlConnection conn)
        {
            using (MySqlCommand myCommand = new MySqlCommand(@"INSERT INTO stokhareket
                (Stokid, Kodu, Cinsi,
                Tarih, IslemTipi, EvrakNo,
                BGirenMiktar, BCikanMiktar, GirenMiktar, CikanMiktar,
                Birim, Carpan,
                TeslimTarihi, TeslimEdildi,DepoID,
                DepoKodu, KaynakModul, Tip, karsiDepoId,
                karsiDepoKodu, DepoFisId, SubeKodu, SAAT, HareketTipi, Aciklama, Kdv, OzelKod, barkodkodu) VALUES
                (@StokId, @Kodu, @Cinsi,
                @Tarih, @IslemTipi, @EvrakNo,
                @BGirenMiktar, @BCikanMiktar, @GirenMiktar, @CikanMiktar,
                @Birim, @Carpan,
                @TeslimTarihi, @TeslimEdildi, @DepoID,
                @DepoKodu, @KaynakModul, @Tip, @KarsiDepoId,
                @KarsiDepoKodu, @DepoFisId, @SubeKodu, CURTIME(), @HareketTipi, @Aciklama, @Kdv, 'ELTERMINALI',@barkodkodu )", conn))
            {
                myCommand.Transaction = tr;
                myCommand.Parameters.AddRange(new[]{
                new MySqlParameter("@StokId", kalem.StokId),
                new MySqlParameter("@Kodu", DAL.Latin1(kalem.StokKodu)),
                new MySqlParameter("@Cinsi", DAL.Latin1(kalem.StokCinsi)),
                new MySqlParameter("@Tarih", Convert.ToDateTime(fis.Tarih)),
                new MySqlParameter("@IslemTipi", "FIS"),
                new MySqlParameter("@EvrakNo", DAL.Latin1(fis.FisNo)),
                new MySqlParameter("@Birim", DAL.Latin1(kalem.Birim)),
                new MySqlParameter("@Carpan", kalem.Carpan),
                new MySqlParameter("@TeslimTarihi", Convert.ToDateTime(fis.Tarih)),
                new MySqlParameter("@TeslimEdildi", "E"),
                new MySqlParameter("@DepoID", fis.GirenDepoId),
                new MySqlParameter("@DepoKodu", DAL.Latin1(fis.GirenDepoKodu)),
                new MySqlParameter("@KaynakModul", "DEPO"),
                new MySqlParameter("@Tip", "T"),
                new MySqlParameter("@KarsiDepoId", fis.CikanDepoId),
                new MySqlParameter("@KarsiDepoKodu", DAL.Latin1(fis.CikanDepoKodu)),
                new MySqlParameter("@DepoFisId", fisId),
                new MySqlParameter("@SubeKodu", DAL.Latin1(fis.Sube)),
                new MySqlParameter("@HareketTipi", "S"),
                new MySqlParameter("@Aciklama",DAL.Latin1(fis.GirenDepoKodu +" <- "+ fis.CikanDepoKodu +" (Depo Transferi)")),
                new MySqlParameter("@Kdv",kalem.SatisKdv),
                new MySqlParameter("@barkodkodu", DAL.Latin1(kalem.Barkod))});

                // Only the incoming columns are filled: BGirenMiktar in the line unit, and
                // GirenMiktar that amount times Carpan. For example, Miktar 5 with Carpan 10 gives
                // 50.
                myCommand.Parameters.AddWithValue("@BCikanMiktar", 0);
                myCommand.Parameters.AddWithValue("@BGirenMiktar", kalem.Miktar);
                myCommand.Parameters.AddWithValue("@CikanMiktar", 0);
                myCommand.Parameters.AddWithValue("@GirenMiktar", kalem.Miktar * kalem.Carpan);

                myCommand.ExecuteNonQuery();
            }
        }
    }


}
