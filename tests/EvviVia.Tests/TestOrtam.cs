/*
 * YeniTerminalDb points the static DAL SQLite connection at a new temporary file, builds it from
 * terminal.sql and resets the Program fields that forms and DALs read. The other helpers run raw
 * SQL locally or on the server at DAL.mysqlConnString, opening one connection per call. Tests run
 * one at a time because they all rewrite these static fields.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using EvviVia;
using EvviVia.Data_Operations;
using EvviVia.Entities;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvviVia.Tests
{
    /// <summary>
    /// Her test için terminal.sql'den yeni bir terminal.db kurar; sunucu, .ci/run'ın stubs/ betikleriyle kurduğu MariaDB'dir.
    /// </summary>
    public static class TestOrtam
    {
        public static void YeniTerminalDb()
        {
            string dir = Path.GetDirectoryName(typeof(DAL).Assembly.Location);
            // A GUID-named temp file keeps each test's database separate, and SQLite creates the
            // file when Sql first opens the connection.
            string db = Path.Combine(Path.GetTempPath(), "evvivia-" + Guid.NewGuid().ToString("N") + ".db");
            DAL.sqlConnString = "Data Source=" + db + ";Version=3;";
            Sql(File.ReadAllText(Path.Combine(dir, "terminal.sql")));
            Sql(@"INSERT INTO tanimlar (Kdv1, Kdv2, Kdv3, Kdv4, Kdv5, KdvDahil, DovizKodu, DovizKuru, UrunBazliVade)
                  VALUES (0, 1, 10, 20, 0, 'H', 'TL', 1, 0);");
            // Reads the tanimlar row inserted just above, so this call must come after that
            // insert.
            Program.Tanimlar = DAL.TanimlariGetir();
            Program.Kullanici = new Kullanici { UserID = "test", Kodu = "T01", Depo = "MERKEZ", Sube = "MERKEZ", StokSatisFiyatKodu = "", StokAramaFilter = "", CariAramaFilter = "", TerminalKullanicisiMi = true, AlisFiyatiGor = true };
            Program.Parameters = Setting.Parameter.Yukle();
            // Cleared so that cari selection tests start with nothing selected.
            Program.SecilenCari = null;
        }

        public static void Sql(string sql)
        {
            using (var conn = new SQLiteConnection(DAL.sqlConnString))
            {
                conn.Open();
                // One command runs the whole string, so the schema script's semicolon-separated
                // statements execute in a single call.
                new SQLiteCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static object SqlDeger(string sql)
        {
            using (var conn = new SQLiteConnection(DAL.sqlConnString))
            {
                conn.Open();
                // Returns the first column of the first row, or null when nothing matches.
                return new SQLiteCommand(sql, conn).ExecuteScalar();
            }
        }

        public static void Sunucu(string sql)
        {
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                conn.Open();
                new MySqlCommand(sql, conn).ExecuteNonQuery();
            }
        }

        public static object SunucuDeger(string sql)
        {
            using (var conn = new MySqlConnection(DAL.mysqlConnString))
            {
                conn.Open();
                return new MySqlCommand(sql, conn).ExecuteScalar();
            }
        }

        /// <summary>islem'i sunucu bağlantısı kapalı bir portu gösterirken çalıştırır (sunucuya ulaşılamaz).</summary>
        public static void SunucuKapaliyken(Action islem)
        {
            string eski = DAL.mysqlConnString;
            // Nothing listens on port 1, so connection attempts made inside islem fail.
            DAL.mysqlConnString = "server=127.0.0.1;userid=terminal;password=terminal;port=1;database=drariza;charset=latin1;";
            try
            {
                islem();
            }
            finally
            {
                // Restored in finally so that an islem which throws does not leave later tests on
                // the unreachable port.
                DAL.mysqlConnString = eski;
            }
        }

        /// <summary>Yerel stoklar tablosuna bir barkod satırı ekler.</summary>
        public static void Stok(int id, string kodu, string cinsi, string barkod, double satisKdv = 20, double alisKdv = 20)
        {
            // Inserts a plain existing row: YeniMi 0, EAN13, unit ADET with multiplier 1, no
            // serial tracking, and KDV 20 by default.
            Sql($@"INSERT INTO stoklar (Kodu, Cinsi, Iskonto, AlisKdv, SatisKdv, YeniMi, BarkodKodu, BarkodTipi, Id, Birim, Carpan, serinotakibi)
                   VALUES ('{kodu}', '{cinsi}', 0, {alisKdv}, {satisKdv}, 0, '{barkod}', 'EAN13', {id}, 'ADET', 1, 0)");
        }
            /// <summary>Bir formun özel olay metodunu (sender, EventArgs) çağırır.</summary>
        public static void Cagir(object form, string metod)
        {
            // An unknown method name yields null, and the chained Invoke then throws
            // NullReferenceException.
            form.GetType().GetMethod(metod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>Bir formun özel alanını (kontrolünü) döndürür.</summary>
        public static T Alan<T>(object form, string ad)
        {
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }
}
