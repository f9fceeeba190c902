/*
 * Clears the local SQLite database so fresh data can be loaded, one table or table group per
 * public method. Each method opens its own connection from DAL.sqlConnString, runs its SQL, and
 * closes the connection in a finally block, so the methods share no state and can be called in any
 * order. Small lookup tables are emptied with DELETE, while stok, cari, kullanıcı/tanım and fiyat
 * tables are dropped and recreated from a script that restores their columns and indexes. The
 * three document-style methods instead remove only rows flagged Gonderildi = 1, together with
 * their line rows, inside one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace EvviVia.Data_Operations
{
    public class DeleteDAL
    {
        /// <summary>
        /// Empties stoklar by dropping and recreating it rather than deleting rows, so the table
        /// comes back with the schema and the three indexes written below. Any failure is rethrown
        /// wrapped in an exception with a Turkish message and the original as inner exception.
        /// </summary>
        public void StokTabloSil()
        {

            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // The status text is set only after Open succeeds, so a connection failure
                    // leaves the previous message in place.
                    Program.StatusMessage = "Eski veriler siliniyor";

                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {

                        cmd.CommandText = @"
PRAGMA foreign_keys = off;
BEGIN TRANSACTION;
DROP TABLE stoklar;
CREATE TABLE stoklar (
    Kodu               VARCHAR (100),
    Cinsi              TEXT,
    MuhasebeGrupId     INT,
    AlisHesapKodu      VARCHAR (100),
    SatisHesapKodu     VARCHAR (100),
    AlisIadeHesapKodu  VARCHAR (100),
    SatisIadeHesapKodu VARCHAR (100),
    Iskonto            DECIMAL       NOT NULL
                                     DEFAULT (0),
    AlisKdv            DECIMAL       NOT NULL
                                     DEFAULT (0),
    SatisKdv           DECIMAL       DEFAULT (0) 
                                     NOT NULL,
    YeniMi             INT           NOT NULL
                                     DEFAULT (0),
    MuhasebeGrupKodu   CHAR (2),
    BarkodKodu         VARCHAR (50),
    BarkodTipi         VARCHAR (20),
    UpdateTime         DATETIME,
    Id                 INT,
    Birim              VARCHAR (100),
    Carpan             DECIMAL,
    serinotakibi       INT (1)       DEFAULT (0) 
);

CREATE INDEX IX_StokId ON stoklar (
    Id ASC
);
CREATE INDEX Barkod ON stoklar (
    BarkodKodu ASC
);
CREATE INDEX IX_StokKodu ON stoklar (
    Kodu ASC
);

COMMIT TRANSACTION;
PRAGMA foreign_keys = on;
";
                        // All statements in the script run one after another through this single
                        // call; no rows are returned.
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {

                    // The inner exception keeps the SQLite error, and the outer message only names
                    // the table group being cleared.
                    throw new Exception("Stoklar Silinirken Hata!", e);
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Removes every row from birimler but keeps the table and its schema; an empty table
        /// simply affects zero rows.
        /// </summary>
        public void BirimTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM birimler", conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
                catch
                {

                    // The exception is rethrown unchanged, so callers see the raw SQLite error
                    // rather than a wrapped one.
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Removes every row from doviz, keeping the table definition; it follows the same open,
        /// delete and close pattern as BirimTabloSil.
        /// </summary>
        public void DovizTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM doviz", conn))
                    {
                        cmd.ExecuteNonQuery();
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
        }

        /// <summary>
        /// Removes every row from depolar, keeping the table definition.
        /// </summary>
        public void DepoTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM depolar", conn))
                    {
                        cmd.ExecuteNonQuery();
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
        }

        /// <summary>
        /// Empties cariler by dropping and recreating it with its two indexes, mirroring
        /// StokTabloSil. Id is declared INT PRIMARY KEY, which in SQLite is not a rowid alias, so
        /// it is a separate column whose values must be unique.
        /// </summary>
        public void CariTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = @"
PRAGMA foreign_keys = off;
BEGIN TRANSACTION;
DROP TABLE cariler;
CREATE TABLE cariler (
    Id                 INT           PRIMARY KEY
                                     NOT NULL,
    HesapKodu          VARCHAR (100),
    Unvan              VARCHAR (100),
    Muafiyet           INT,
    Iskonto            DECIMAL,
    StokFiyatKodu      VARCHAR (10),
    EFaturaKullanicisi INT (1),
    vergidairesi       VARCHAR (100),
    vergihesapno       VARCHAR (20),
    adres              VARCHAR (255),
    il                 VARCHAR (100),
    ilce               VARCHAR (100) 
);
CREATE INDEX IX_CariKodu ON cariler (
    HesapKodu ASC
);

CREATE INDEX IX_CariUnvan ON cariler (
    Unvan ASC
);

COMMIT TRANSACTION;
PRAGMA foreign_keys = on;
";

                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {

                    // The wrapped message names cariler, so a caller can tell which reset step
                    // failed.
                    throw new Exception("Cariler Silinirken Hata!", e);
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Resets user and settings data in one script: kullanicilar and tanimlar are dropped and
        /// recreated, while kullanicilar_ek is only emptied, so its own definition is kept. All
        /// three changes sit inside the same BEGIN/COMMIT.
        /// </summary>
        public void KullaniciVeTanimlarTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        // Both DROP statements come before the CREATE statements, so if either
                        // table is missing the script stops before anything is recreated.
                        cmd.CommandText = @"PRAGMA foreign_keys = off;
BEGIN TRANSACTION;
DROP TABLE kullanicilar;
DROP TABLE tanimlar;
DELETE FROM kullanicilar_ek;
CREATE TABLE kullanicilar (
    UserID               VARCHAR (100),
    RumuzKodu            VARCHAR (100),
    DepoKodu             VARCHAR (100),
    KasaKodu             VARCHAR (100),
    SubeKodu             VARCHAR (100),
    Sifre                VARCHAR (100),
    StokSatisFiyatKodu   VARCHAR (100),
    TerminalKullanicisi  INT (1)       NOT NULL
                                       DEFAULT (0),
    StokAramaFilter      TEXT,
    CariAramaFilter      TEXT,
    StokGrupKodu1        VARCHAR (40),
    StokGrupKodu2        VARCHAR (40),
    StokGrupKodu3        VARCHAR (40),
    StokGrupKodu4        VARCHAR (40),
    StokGrupKodu5        VARCHAR (40),
    StokGrupKodu6        VARCHAR (40),
    StokGrupKodu7        VARCHAR (40),
    StokGrupKodu8        VARCHAR (40),
    StokGrupKodu9        VARCHAR (40),
    StokGrupKodu10       VARCHAR (40),
    AlisFaturaDurum      VARCHAR (40),
    AlisIadeFaturaDurum  VARCHAR (40),
    SatisFaturaDurum     VARCHAR (40),
    SatisIadeFaturaDurum VARCHAR (40),
    YeniAlisFat          INT,
    YeniAlisIadeFat      INT,
    YeniSatisFat         INT,
    YeniSatisIadeFat     INT,
    YeniAlisIrs          INT,
    YeniAlisIadeIrs      INT,
    YeniSatisIrs         INT,
    YeniSatisIadeIrs     INT,
    AlisFiyatiGor        INT
);
CREATE TABLE tanimlar (
    Kdv1           DECIMAL,
    Kdv2           DECIMAL,
    Kdv3           DECIMAL,
    Kdv4           DECIMAL,
    Kdv5           DECIMAL,
    KdvDahil       CHAR (4),
    DovizKodu      VARCHAR (10),
    DovizKuru      DECIMAL,
    LastUpdateTime DATETIME,
    UrunBazliVade  INT (1) 
);

COMMIT TRANSACTION;
PRAGMA foreign_keys = on;";
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {

                    // The message names only kullanıcılar, although the same failure path also
                    // covers tanimlar and kullanicilar_ek.
                    throw new Exception("Kullanıcılar Silinirken Hata!", e);
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Removes every row from muhasebeGruplari, keeping the table definition.
        /// </summary>
        public void MuhGrupTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM muhasebeGruplari", conn))
                    {
                        cmd.ExecuteNonQuery();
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
        }

        /// <summary>
        /// Removes every row from subeler, keeping the table definition.
        /// </summary>
        public void SubeTabloSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM subeler", conn))
                    {
                        cmd.ExecuteNonQuery();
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

        }

        /// <summary>
        /// Removes every row from barkodtipleri, keeping the table definition.
        /// </summary>
        public void BarkodTipleriniSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM barkodtipleri", conn))
                    {
                        cmd.ExecuteNonQuery();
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
        }

        /// <summary>
        /// Empties fiyatlar by dropping and recreating it with indexes on AlisSatis, FiyatCinsi and
        /// StokId. The index names reuse the column names, which SQLite allows because index names
        /// live in a separate namespace.
        /// </summary>
        public void FiyatlariSil()
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    Program.StatusMessage = "Eski veriler siliniyor";
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {

                        // As in the other scripts, foreign keys are switched off before the
                        // transaction opens, and DROP without IF EXISTS fails if fiyatlar is
                        // absent.
                        cmd.CommandText = @"
PRAGMA foreign_keys = off;
BEGIN TRANSACTION;
DROP TABLE fiyatlar;
CREATE TABLE fiyatlar (
    Aciklama   VARCHAR (50),
    StokId     INT,
    FiyatCinsi VARCHAR (15),
    DovizKodu  VARCHAR (15),
    AlisSatis  VARCHAR (2),
    Tarih      DATETIME,
    Birim      VARCHAR (20),
    Vade       INT,
    Fiyat      DECIMAL,
    Id         INT,
    KdvDahil   CHAR (1) 
);

CREATE INDEX Alissatis ON fiyatlar (
    AlisSatis ASC
);
CREATE INDEX FiyatCinsi ON fiyatlar (
    FiyatCinsi ASC
);
CREATE INDEX StokId ON fiyatlar (
    StokId ASC
);

COMMIT TRANSACTION;
PRAGMA foreign_keys = on;
";
                        cmd.ExecuteNonQuery();
                    }
                }
                catch (Exception e)
                {
                    // The inner exception carries the SQLite error, and the message names
                    // fiyatlar.
                    throw new Exception("Fiyatlar Silinirken Hata!", e);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Deletes only documents already marked as sent (Gonderildi = 1), plus their line rows in
        /// dokumankalemleri, so unsent documents survive a reset. For example, if dokumanlar holds
        /// Id 4 and 9 with Gonderildi = 1 and Id 5 with 0, idleri becomes [4, 9]; the lines with
        /// DokumanId 4 and 9 go first, then headers 4 and 9, and row 5 stays. If no row is flagged,
        /// the loop is skipped and an empty transaction is committed. Unlike the other methods, it
        /// does not set Program.StatusMessage.
        /// </summary>
        public void DokumanTabloSil()
        {
            SQLiteTransaction trans = null;
            List<int> idleri = new List<int>();
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // Every command below is attached to this one transaction, so the deletions of
                    // lines and headers become visible together on Commit or are undone together
                    // on Rollback.
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT Id FROM dokumanlar WHERE Gonderildi = 1", conn))
                    {
                        cmd.Transaction = trans;
                        // Convert.ToInt32 throws on a NULL Id or on a value outside the int range,
                        // which sends control to the catch and rolls back.
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            idleri.Add(Convert.ToInt32(reader["Id"]));
                        }
                        // All ids are collected and the reader is closed before any delete runs,
                        // so the deletes never change dokumanlar while the SELECT is still
                        // stepping through it.
                        reader.Close();
                    }

                    foreach (int item in idleri)
                    {
                        // The line rows are removed before their header, so at no point does a
                        // line row remain whose header has already been deleted.
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM dokumankalemleri WHERE DokumanId = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM dokumanlar WHERE Id = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Nothing is persisted until this commit; an exception in any delete skips it
                    // and reaches the rollback below.
                    trans.Commit();
                }
                catch (Exception)
                {
                    // trans is null only if Open or BeginTransaction threw, in which case there is
                    // nothing to roll back.
                    if (trans != null) trans.Rollback();
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Applies the same sent-only cleanup to eksikler and eksikkalemleri, reading the flagged
        /// ids first and then deleting line rows before headers for each id, all inside one
        /// transaction.
        /// </summary>
        public void EksikTabloSil()
        {
            SQLiteTransaction trans = null;
            List<int> idleri = new List<int>();
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    // All selects and deletes in this method run inside this transaction, which is
                    // committed only after the loop has finished.
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT Id FROM eksikler WHERE Gonderildi = 1", conn))
                    {
                        cmd.Transaction = trans;
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            // A NULL or out-of-range Id makes Convert.ToInt32 throw before any
                            // delete has run.
                            idleri.Add(Convert.ToInt32(reader["Id"]));
                        }
                        reader.Close();
                    }

                    foreach (int item in idleri)
                    {
                        // eksikkalemleri links to its header through a column named DokumanId,
                        // just like the document line table.
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM eksikkalemleri WHERE DokumanId = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                        // SQLite column names are case-insensitive, so the lowercase id here
                        // matches the Id column read by the SELECT above.
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM eksikler WHERE id = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // The commit publishes every line and header deletion for this method at once.
                    trans.Commit();
                }
                catch (Exception)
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
        /// Applies the same sent-only cleanup to warehouse slips: flagged depofisleri ids are read
        /// first, then each id's depofiskalemleri rows and header are deleted in one transaction,
        /// with a rollback on failure.
        /// </summary>
        public void DepoFisiTabloSil()
        {
            SQLiteTransaction trans = null;
            List<int> idleri = new List<int>();
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT Id FROM depofisleri WHERE Gonderildi = 1", conn))
                    {
                        cmd.Transaction = trans;
                        // Reading every id into idleri before deleting keeps the reader and the
                        // later delete commands from working on depofisleri at the same time.
                        SQLiteDataReader reader = cmd.ExecuteReader();
                        while (reader.Read())
                        {
                            idleri.Add(Convert.ToInt32(reader["Id"]));
                        }
                        reader.Close();
                    }

                    foreach (int item in idleri)
                    {
                        // Line rows go before the header for each id, in the same order used by
                        // DokumanTabloSil and EksikTabloSil.
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM depofiskalemleri WHERE DokumanId = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                        using (SQLiteCommand cmd = new SQLiteCommand("DELETE FROM depofisleri WHERE Id = @id", conn))
                        {
                            cmd.Transaction = trans;
                            cmd.Parameters.AddWithValue("@id", item);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // When idleri is empty, this commits a transaction that made no changes.
                    trans.Commit();
                }
                catch (Exception)
                {
                    // The rollback undoes every delete already made for earlier ids, so a failure
                    // partway through the list leaves all flagged slips in place.
                    if (trans != null) trans.Rollback();
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }
    }
}
