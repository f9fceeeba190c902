/*
 * Gives the rest of the program static access to two stores: a local SQLite file, terminal.db,
 * next to the running assembly, and a MySQL server whose settings come from jbibaglanti.xml in the
 * same folder. The static constructor builds both connection strings before any method runs, and
 * it creates the SQLite schema from terminal.sql when the database file is new. Each query method
 * opens its own connection, runs one query or one transaction and closes the connection again, so
 * calls never share a connection. Strings exchanged with MySQL in the stock and label methods pass
 * through Latin1 and UTF so that Turkish letters survive the latin1 charset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using EvviVia.Entities;
using System.Xml;
using MySql.Data.MySqlClient;
using System.ComponentModel;


namespace EvviVia.Data_Operations
{
    /// <summary>
    /// The only state is the two connection strings, and every member is static. The type
    /// initializer below therefore runs once, on first use. If it throws, every later use of the
    /// class in the process fails with a TypeInitializationException.
    /// </summary>
    public static class DAL
    {
        /// <summary>
        /// Connection string for the local terminal.db file. The static constructor assigns it, and
        /// every SQLite method reads it.
        /// </summary>
        public static string sqlConnString;
        /// <summary>
        /// Connection string for the MySQL server, built from the XML settings. It is null when
        /// reading them failed, because MySqlGetConnStringFromXml shows an error box and then
        /// returns null.
        /// </summary>
        public static string mysqlConnString;
        static DAL()
        {
            sqlConnString = "";
            mysqlConnString = "";
            // Both files are looked up in the folder of the running assembly, not in the current
            // working directory. The program finds them however it is started.
            string dir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // Existence is checked before Open because opening a SQLite connection to a missing
            // file creates an empty file. A test made after Open would never see a new database.
            bool yeniVeritabani = !File.Exists(Path.Combine(dir, "terminal.db"));
            sqlConnString = "Data Source=" + Path.Combine(dir, "terminal.db") + ";Version=3;";
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                conn.Open();
                // Only a newly created file gets the schema script. An existing terminal.db is
                // used as it is, so later edits to terminal.sql do not reach databases already on
                // disk.
                if (yeniVeritabani)
                    new SQLiteCommand(File.ReadAllText(Path.Combine(dir, "terminal.sql")), conn).ExecuteNonQuery();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = conn;
                cmd.CommandText = "PRAGMA table_info(kullanicilar);";
                SQLiteDataReader dr = cmd.ExecuteReader();
                dr.Close();
            }
            // Runs last, after the SQLite setup. If the XML cannot be read, the user sees a
            // message box during type initialization and mysqlConnString stays null.
            mysqlConnString = MySqlGetConnStringFromXml();
        }
        /// <summary>
        /// Looks up the local stock code and name for a scanned barcode and returns them as String1
        /// (Kodu) and String2 (Cinsi). It returns null when no stoklar row has that BarkodKodu.
        /// Barcodes of at least 12 characters that begin with 27, 28 or 29 are cut down to the five
        /// characters after the prefix before the lookup.
        /// </summary>
        public static StringString BarkoddanStokBilgisiGetir(string barkod)
        {
            // Example: 2812345000017 has 13 characters and starts with 28, so the query uses
            // 12345. A 10-character code starting with 27 is searched unchanged.
            if (barkod.Length >= 12 && (barkod.StartsWith("27") || barkod.StartsWith("28") || barkod.StartsWith("29")))
            {
                barkod = barkod.Substring(2, 5);
            }
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT Kodu, Cinsi from stoklar
                WHERE BarkodKodu = @Kodu;", conn))
                    {
                        cmd.Parameters.AddWithValue("@Kodu", barkod);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // NULL columns become empty strings, so a matched row always gives
                            // non-null String1 and String2. Only the no-match case returns null.
                            return new StringString()
                            {
                                String1 = dr["Kodu"] == DBNull.Value ? "" : (string)dr["Kodu"],
                                String2 = dr["Cinsi"] == DBNull.Value ? "" : (string)dr["Cinsi"]
                            };
                        }
                        dr.Close();
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
            // Reached only when the reader had no row, so callers must handle a null result.
            return null;
        }

        /// <summary>
        /// Builds the MySQL connection string from jbibaglanti.xml. The file is read by position:
        /// the first child of the root element holds five children, and their value attributes are
        /// taken in order as server, user id, password, port and database. Reordering the XML
        /// therefore swaps the settings. Any failure is shown in a message box and becomes a null
        /// return instead of an exception.
        /// </summary>
        public static string MySqlGetConnStringFromXml()
        {
            try
            {
                string yol = Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "jbibaglanti.xml");
                // A missing file is raised with an inner FileNotFoundException whose message is
                // the path. The catch block below then shows the path as the message text and the
                // error-code message as the caption.
                if (!File.Exists(yol))
                    throw new Exception("Hata Kodu - 016: Dosya Okunamadı!", new FileNotFoundException(yol));
                string conString = "";
                XmlDocument doc = new XmlDocument();
                doc.Load(yol);
                XmlElement dizi = doc.DocumentElement;
                // XmlNodeList.Item returns null for an index out of range, and the indexer returns
                // null for a missing value attribute. Either case makes these lookups throw a
                // NullReferenceException, which lands in the second branch of the catch block.
                XmlNodeList list = dizi.ChildNodes.Item(0).ChildNodes;
                string server = list.Item(0).Attributes["value"].Value;
                string username = list.Item(1).Attributes["value"].Value;
                string password = list.Item(2).Attributes["value"].Value;
                string port = list.Item(3).Attributes["value"].Value;
                string database = list.Item(4).Attributes["value"].Value;
                // Port is the only setting not checked here. An empty port still produces "port=;"
                // in the string.
                if (string.IsNullOrEmpty(server) || string.IsNullOrEmpty(password) || string.IsNullOrEmpty(database) || string.IsNullOrEmpty(username))
                {
                    throw new Exception("Bağlantı ayarlarınız eksik. Lütfen yönetim panelinden ayarlarınızı kontrol edin.");
                }
                conString = "server=" + server + ";";
                conString = conString + "userid=" + username + ";";
                conString = conString + "password=" + password + ";";
                conString = conString + "port=" + port + ";";
                conString = conString + "database=" + database + ";";
                // This latin1 charset is why text sent to MySQL goes through Latin1 and text read
                // back goes through UTF.
                conString += "charset=latin1;";
                return conString;
            }

            catch (Exception ex)
            {
                // An exception with an inner exception shows the inner message, with the outer
                // message as the caption. Any other exception shows its own message under a fixed
                // caption.
                if (ex.InnerException != null)
                    MessageBox.Show(ex.InnerException.Message, ex.Message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                else
                    MessageBox.Show(ex.Message, "Hata!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                return null;
            }

        }

        /// <summary>
        /// Maps six Latin-1 letters back to the Turkish letters that share their byte values: Ý, Þ,
        /// Ð, ð, ý and þ in Latin-1 occupy the bytes that the Turkish Latin-5 code page uses for İ,
        /// Ş, Ğ, ğ, ı and ş. Example: "Þiþe" becomes "Şişe". Unlike Latin1, it has no null check,
        /// so a null argument throws on the first Replace.
        /// </summary>
        public static string UTF(string str)
        {
            str = str.Replace('Ý', 'İ')
                        .Replace('Þ', 'Ş')
                        .Replace('Ð', 'Ğ')
                        .Replace('ð', 'ğ')
                        .Replace('ý', 'ı')
                        .Replace('þ', 'ş');
            return str;
        }

        /// <summary>
        /// Inverse of UTF for strings sent over the latin1 MySQL connection: İ→Ý, Ş→Þ, Ğ→Ð, ğ→ð,
        /// ı→ý and ş→þ, so "Şişe" becomes "Þiþe". Null and empty input both return null. StokAra
        /// then turns that null into the pattern "%%".
        /// </summary>
        public static string Latin1(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                str = str.Replace('İ', 'Ý')
            .Replace('Ş', 'Þ')
            .Replace('Ğ', 'Ð')
            .Replace('ğ', 'ð')
            .Replace('ı', 'ý')
            .Replace('ş', 'þ');
                return str;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Lists the depot codes whose depoSube equals subeKodu. A null or empty subeKodu is sent
        /// as an empty string, so it matches only rows with an empty depoSube. DepoKoduListesi
        /// behaves differently: an empty argument there returns every row.
        /// </summary>
        public static List<string> DepoGetirBySubeKodu(string subeKodu, bool closeConn)
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT depoKodu 
                   FROM depolar WHERE depoSube = @deposube;", conn))
                    {
                        cmd.Parameters.AddWithValue("@deposube", string.IsNullOrEmpty(subeKodu) ? "" : subeKodu);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // GetString needs a non-NULL text value, so a row with a NULL depoKodu
                            // makes this read throw.
                            string depoKodu = dr.GetString(0);
                            list.Add(depoKodu);
                        }
                    }
                    return list;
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
        /// Sets the Gonderildi column to value for one local record, matched by Id. The table is
        /// chosen from the runtime type of obj: Eksik updates eksikler, Dokuman updates dokumanlar
        /// and DepoTransferFisi updates depofisleri. An object of any other type, or null, causes
        /// no update and no error. Failures are rethrown as error code 004, with the original
        /// exception as the inner exception.
        /// </summary>
        public static void GonderildiIsaretle(object obj, int value)
        {
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {

                try
                {

                    conn.Open();
                    if (obj is Eksik)
                    {
                        // Each call touches at most one row per matching Id. An Id with no row
                        // updates nothing and is not reported.
                        using (SQLiteCommand cmd = new SQLiteCommand("UPDATE eksikler SET Gonderildi = @value WHERE Id = @id", conn))
                        {
                            cmd.Parameters.AddWithValue("@id", ((Eksik)obj).Id);
                            cmd.Parameters.AddWithValue("@value", value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (obj is Dokuman)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand("UPDATE dokumanlar SET Gonderildi = @value WHERE Id = @id", conn))
                        {
                            cmd.Parameters.AddWithValue("@id", ((Dokuman)obj).Id);
                            cmd.Parameters.AddWithValue("@value", value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (obj is DepoTransferFisi)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand("UPDATE depofisleri SET Gonderildi = @value WHERE Id = @id", conn))
                        {
                            cmd.Parameters.AddWithValue("@id", ((DepoTransferFisi)obj).Id);
                            cmd.Parameters.AddWithValue("@value", value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception("Hata Kodu - 004: Nesne Gönderildi İşaretlenemedi!", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Reads the tanimlar row into a dictionary of strings keyed by column name: Kdv1 to Kdv5,
        /// DovizKodu, KdvDahil, DovizKuru and UrunBazliVade. Numbers are turned into text with the
        /// current culture, so 18.5 may come out as "18,5". Callers that parse the values back must
        /// use the same culture.
        /// </summary>
        public static Dictionary<string, string> TanimlariGetir()
        {
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    Dictionary<string, string> dict = new Dictionary<string, string>();
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(
                        @"SELECT 
                   Kdv1, Kdv2, Kdv3, Kdv4, Kdv5, DovizKodu, KdvDahil, DovizKuru, UrunBazliVade from tanimlar; ", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // The table is expected to hold one row. Zero rows give an empty
                        // dictionary. A second row repeats the keys, so Add throws, and the error
                        // surfaces as code 005.
                        while (dr.Read())
                        {
                            dict.Add("Kdv1", dr.GetDouble(0).ToString());
                            dict.Add("Kdv2", dr.GetDouble(1).ToString());
                            dict.Add("Kdv3", dr.GetDouble(2).ToString());
                            dict.Add("Kdv4", dr.GetDouble(3).ToString());
                            dict.Add("Kdv5", dr.GetDouble(4).ToString());
                            dict.Add("DovizKodu", dr.GetString(5));
                            dict.Add("KdvDahil", dr.GetString(6));
                            dict.Add("DovizKuru", dr.GetDouble(7).ToString());
                            // The boolean becomes "True" or "False" through ToString, while
                            // DovizKodu and KdvDahil are passed through as stored text.
                            dict.Add("UrunBazliVade", dr.GetBoolean(8).ToString());
                        }
                    }
                    return dict;
                }
                catch (Exception ex)
                {
                    throw new Exception("Hata Kodu - 005: Tanımlar Okunamadı", ex);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Checks a user id and password against the local kullanicilar table and returns that
        /// user's settings, or null when no row matches. The inner join with kullanicilar_ek means
        /// a user without a row there cannot log in even with the right password. SQLite exceptions
        /// are not caught here; they reach the caller after the connection is closed.
        /// </summary>
        public static Kullanici KullaniciGirisi(string userID, string sifre)
        {
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                Kullanici k = null;
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT 
                    RumuzKodu, DepoKodu, KasaKodu, SubeKodu, 
                    StokSatisFiyatKodu, TerminalKullanicisi,
                    StokAramaFilter, CariAramaFilter,
                    StokGrupKodu1, StokGrupKodu2, StokGrupKodu3,
                    StokGrupKodu4, StokGrupKodu5, StokGrupKodu6,
                    StokGrupKodu7, StokGrupKodu8, StokGrupKodu9,
                    StokGrupKodu10, AlisFaturaDurum, AlisIadeFaturaDurum,
                    SatisFaturaDurum, SatisIadeFaturaDurum,
                    YeniAlisFat, YeniAlisIadeFat, YeniSatisFat, YeniSatisIadeFat,
                    YeniAlisIrs, YeniAlisIadeIrs, YeniSatisIrs, YeniSatisIadeIrs,
                    AlisFiyatiGor, kullanicilar_ek.boscariid
                    FROM kullanicilar JOIN kullanicilar_ek ON kullanicilar.userid = kullanicilar_ek.kullaniciid
                    WHERE UserID = @id 
                    AND Sifre = @sifre", conn))
                    {
                        cmd.Parameters.AddWithValue("@id", userID);
                        cmd.Parameters.AddWithValue("@sifre", sifre);
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        // If several rows match, each one builds a new Kullanici and the last one
                        // is returned.
                        while (dr.Read())
                        {
                            k = new Kullanici();
                            // UserID is taken from the argument, not read back from the row.
                            k.UserID = userID;
                            // RumuzKodu is read without a NULL check, so a NULL there makes the
                            // login throw instead of returning null.
                            k.Kodu = dr.GetString(0);
                            k.Depo = (dr.IsDBNull(1) ? "" : dr.GetString(1));
                            k.Kasa = (dr.IsDBNull(2) ? "" : dr.GetString(2));
                            k.Sube = (dr.IsDBNull(3) ? "" : dr.GetString(3));
                            k.StokSatisFiyatKodu = (dr.IsDBNull(4) ? "" : dr.GetString(4));
                            k.TerminalKullanicisiMi = (!dr.IsDBNull(5) && dr.GetBoolean(5));
                            k.StokAramaFilter = (dr.IsDBNull(6) ? "" : dr.GetString(6));
                            k.CariAramaFilter = (dr.IsDBNull(7) ? "" : dr.GetString(7));
                            // Assumes StokGrupKodu already has at least ten elements. The ten
                            // group-code columns fill indices 0 to 9 in order, and NULL becomes an
                            // empty string.
                            k.StokGrupKodu[0] = (dr.IsDBNull(8) ? "" : dr.GetString(8));
                            k.StokGrupKodu[1] = (dr.IsDBNull(9) ? "" : dr.GetString(9));
                            k.StokGrupKodu[2] = (dr.IsDBNull(10) ? "" : dr.GetString(10));
                            k.StokGrupKodu[3] = (dr.IsDBNull(11) ? "" : dr.GetString(11));
                            k.StokGrupKodu[4] = (dr.IsDBNull(12) ? "" : dr.GetString(12));
                            k.StokGrupKodu[5] = (dr.IsDBNull(13) ? "" : dr.GetString(13));
                            k.StokGrupKodu[6] = (dr.IsDBNull(14) ? "" : dr.GetString(14));
                            k.StokGrupKodu[7] = (dr.IsDBNull(15) ? "" : dr.GetString(15));
                            k.StokGrupKodu[8] = (dr.IsDBNull(16) ? "" : dr.GetString(16));
                            k.StokGrupKodu[9] = (dr.IsDBNull(17) ? "" : dr.GetString(17));
                            // The four Durum columns default to "OK" when NULL, while the text
                            // columns above default to an empty string.
                            k.FaturaAlisDurum = (dr.IsDBNull(18) ? "OK" : dr.GetString(18));
                            k.FaturaAlisIadeDurum = (dr.IsDBNull(19) ? "OK" : dr.GetString(19));
                            k.FaturaSatisDurum = (dr.IsDBNull(20) ? "OK" : dr.GetString(20));
                            k.FaturaSatisIadeDurum = (dr.IsDBNull(21) ? "OK" : dr.GetString(21));
                            // Flag columns read as false when NULL, because the && short-circuits
                            // before GetBoolean.
                            k.YeniAlisFat = (!dr.IsDBNull(22) && dr.GetBoolean(22));
                            k.YeniAlisIadeFat = (!dr.IsDBNull(23) && dr.GetBoolean(23));
                            k.YeniSatisFat = (!dr.IsDBNull(24) && dr.GetBoolean(24));
                            k.YeniSatisIadeFat = (!dr.IsDBNull(25) && dr.GetBoolean(25));
                            k.YeniAlisIrs = (!dr.IsDBNull(26) && dr.GetBoolean(26));
                            k.YeniAlisIadeIrs = (!dr.IsDBNull(27) && dr.GetBoolean(27));
                            k.YeniSatisIrs = (!dr.IsDBNull(28) && dr.GetBoolean(28));
                            k.YeniSatisIadeIrs = (!dr.IsDBNull(29) && dr.GetBoolean(29));
                            k.AlisFiyatiGor = (!dr.IsDBNull(30) && dr.GetBoolean(30));
                            // boscariid maps to a nullable int, so NULL stays null instead of
                            // becoming zero.
                            k.DefaultCariId = (!dr.IsDBNull(31) ? (int?)dr.GetInt32(31) : null);
                        }
                    }
                    return k;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the MySQL server's current time from SELECT NOW(), so the value comes from the
        /// server clock rather than the terminal's clock. If the query returns no row, the result
        /// is DateTime.MinValue. Connection and query errors are rethrown as error code 045, with
        /// the original exception inside.
        /// </summary>
        public static DateTime ServerTime()
        {
            DateTime dt = DateTime.MinValue;
            using (MySqlConnection mySqlConn = new MySqlConnection(mysqlConnString))
            {
                try
                {
                    mySqlConn.Open();
                    using (MySqlCommand cmd = new MySqlCommand("SELECT NOW()", mySqlConn))
                    {
                        MySqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            dt = dr.GetDateTime(0);
                        }
                    }
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception("Hata Kodu - 045: Server Time Alınamadı!", ex);
                }
                finally
                {
                    mySqlConn.Close();
                }
            }
        }

        /// <summary>
        /// Searches the local cariler table for rows whose HesapKodu or Unvan contains keyword
        /// anywhere; one parameter fills both LIKE placeholders. A null or empty keyword gives the
        /// pattern "%%" and returns every row. All seven columns are read without NULL checks, so
        /// each matching row must have values in all of them.
        /// </summary>
        public static BindingList<Cari> CariAra(string keyword, bool closeConn)
        {
            BindingList<Cari> list = new BindingList<Cari>();
            Cari c = null;
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"SELECT 
                   Id, HesapKodu, Unvan, Muafiyet, Iskonto, StokFiyatKodu, EFaturaKullanicisi
                   FROM cariler 
                   WHERE HesapKodu LIKE @keyword OR Unvan LIKE @keyword", conn))
                    {
                        // SQLite's LIKE ignores case only for ASCII letters by default, so for
                        // example "ş" does not match "Ş".
                        cmd.Parameters.AddWithValue("@keyword", "%" + keyword + "%");
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            c = new Cari();
                            c.Id = dr.GetInt32(0);
                            c.HesapKodu = dr.GetString(1);
                            c.Unvan = dr.GetString(2);
                            c.Muafiyet = dr.GetInt32(3);
                            c.Iskonto = dr.GetDouble(4);
                            c.StokFiyatKodu = dr.GetString(5);
                            c.EfaturaKullanicisi = dr.GetBoolean(6);
                            list.Add(c);
                        }
                    }
                    return list;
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
        /// Returns the userid of each kullanicilar row whose terminalkullanicisi value is true.
        /// SQLite evaluates the bare column as a condition, so any non-zero value counts, while
        /// NULL and 0 are left out.
        /// </summary>
        public static List<string> KullaniciListesi()
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT userid FROM kullanicilar WHERE terminalkullanicisi;", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // ToString turns a numeric id into text, and a NULL userid becomes an
                            // empty string.
                            list.Add(dr["userid"].ToString());
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Stock search against the local stoklar table. Unlike StokAra, it matches only on kodu,
        /// not on cinsi, and it applies no Latin1 or UTF conversion to the keyword or the results.
        /// A null or empty keyword returns every row.
        /// </summary>
        public static BindingList<Stok> StokAraOffline(string keyword)
        {
            BindingList<Stok> list = new BindingList<Stok>();
            Stok s = null;

            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand(@"
SELECT id, kodu, cinsi FROM stoklar WHERE kodu LIKE @keyword", conn))
                    {
                        cmd.Parameters.AddWithValue("@keyword", "%" + keyword + "%");
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            s = new Stok();
                            s.Id = dr.GetInt32(0);
                            s.Kodu = dr.GetString(1);
                            s.Cinsi = dr.GetString(2);
                            list.Add(s);
                        }
                    }
                    return list;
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
        /// Stock search on the MySQL stok table, matching keyword anywhere in cinsi or kodu. The
        /// keyword goes through Latin1 before the query, and each returned code and name goes
        /// through UTF afterwards. Example: "şeker" is sent as "þeker", and a stored "Þeker" comes
        /// back as "Şeker".
        /// </summary>
        public static BindingList<Stok> StokAra(string keyword, bool closeConn)
        {
            BindingList<Stok> list = new BindingList<Stok>();
            Stok s = null;
            using (MySqlConnection conn = new MySqlConnection(mysqlConnString))
            {
                try
                {
                    conn.Open();
                    using (MySqlCommand cmd = new MySqlCommand(@"
SELECT id, kodu, cinsi FROM stok
                   WHERE cinsi LIKE @keyword OR kodu LIKE @keyword", conn))
                    {
                        // Latin1 returns null for an empty keyword, so the pattern becomes "%%"
                        // and every stok row is returned.
                        cmd.Parameters.AddWithValue("@keyword", "%" + DAL.Latin1(keyword) + "%");
                        MySqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            s = new Stok();
                            s.Id = dr.GetInt32(0);
                            s.Kodu = DAL.UTF(dr.GetString(1));
                            s.Cinsi = DAL.UTF(dr.GetString(2));
                            list.Add(s);
                        }
                    }
                    return list;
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
        /// Finds one stock on the MySQL server by exact barcode and returns its id, code and name.
        /// It returns null when nothing matches.
        /// </summary>
        public static Stok StokGetirBarkodla(string keyword)
        {
            Stok s = null;
            using (MySqlConnection conn = new MySqlConnection(mysqlConnString))
            {
                try
                {
                    conn.Open();
                    // When the stock has no stokrenkler rows, the LEFT JOIN leaves stokrenkler.id
                    // NULL and the IF yields 1, so any of its barcodes matches. When it has
                    // stokrenkler rows, a barcode matches only through the row whose id equals the
                    // barcode's renkid. LIMIT 1 keeps the first match.
                    using (MySqlCommand cmd = new MySqlCommand(@"
SELECT stok.id, stok.kodu, stok.cinsi FROM stok
LEFT JOIN stokrenkler ON stokrenkler.stokid = stok.id
JOIN stokbarkodlari ON stokbarkodlari.stokid = stok.id and IF(ISNULL(stokrenkler.id), 1, stokrenkler.id = stokbarkodlari.renkid)
                   WHERE stokbarkodlari.barkodkodu = @barkod LIMIT 1", conn))
                    {
                        // The barcode is converted like search text. An empty barcode becomes a
                        // NULL parameter, and a comparison with NULL matches no row.
                        cmd.Parameters.AddWithValue("@barkod", DAL.Latin1(keyword));
                        MySqlDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            s = new Stok();
                            s.Id = dr.GetInt32(0);
                            s.Kodu = DAL.UTF(dr.GetString(1));
                            s.Cinsi = DAL.UTF(dr.GetString(2));
                        }
                    }
                    return s;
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
        /// Writes one terminaletiketyazdirma row for each stock in liste, holding its id and the
        /// current user's code converted to Latin1. Program.Kullanici must be set before the call.
        /// All inserts run in one serializable transaction, so either every row is written or, on
        /// any error, the transaction is rolled back and the exception rethrown. An empty list
        /// commits an empty transaction.
        /// </summary>
        public static void EtiketYazdir(BindingList<Stok> liste)
        {
            using (MySqlConnection conn = new MySqlConnection(mysqlConnString))
            {
                MySqlTransaction tr = null;
                try
                {
                    conn.Open();
                    tr = conn.BeginTransaction(IsolationLevel.Serializable);
                    foreach (Stok s in liste)
                    {
                        using (MySqlCommand cmd = new MySqlCommand(@"
INSERT INTO terminaletiketyazdirma SET stokid = @stokid, kullanici = @kullanici", conn))
                        {
                            cmd.Parameters.AddWithValue("@stokid", s.Id);
                            cmd.Parameters.AddWithValue("@kullanici", Latin1(Program.Kullanici.Kodu));
                            // Assigning the transaction places each insert inside it, so the
                            // single Commit below covers all of them.
                            cmd.Transaction = tr;
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tr.Commit();
                }
                catch
                {
                    // tr is null only when Open or BeginTransaction failed; in that case there is
                    // nothing to roll back.
                    if (tr != null)
                        tr.Rollback();
                    throw;
                }
                finally
                {
                    conn.Close();
                }

            }
        }
        /// <summary>
        /// Looks up a scanned barcode in the local stoklar table and returns its code as String1
        /// and its name as String2, both passed through UTF. Unlike BarkoddanStokBilgisiGetir, it
        /// never returns null: with no match both strings are empty.
        /// </summary>
        public static StringString SayimBarkodKontrol(string barkod)
        {
            int id = 0;
            string cinsi = "";
            string kodu = "";
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    // Same prefix rule as BarkoddanStokBilgisiGetir. A code of 12 or more
                    // characters starting with 27, 28 or 29 is looked up by the five characters
                    // after the prefix, so 2912345000015 searches 12345. The two branches differ
                    // only in the parameter value.
                    if (barkod.Length >= 12 && (barkod.StartsWith("27") || barkod.StartsWith("28") || barkod.StartsWith("29")))
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(@"
                select Id, Cinsi,Kodu from stoklar
                WHERE BarkodKodu = @barkod", conn))
                        {
                            cmd.Parameters.AddWithValue("@barkod", barkod.Substring(2, 5));
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            // If several rows share the barcode, the values from the last row read
                            // are returned.
                            while (dr.Read())
                            {
                                id = dr.GetInt32(0);
                                cinsi = DAL.UTF(dr.GetString(1));
                                kodu = UTF(dr.GetString(2));
                            }
                            dr.Close();
                        }
                    }
                    else
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand(@"
                select Id, Cinsi,Kodu from stoklar
                WHERE BarkodKodu = @barkod", conn))
                        {
                            cmd.Parameters.AddWithValue("@barkod", barkod);
                            SQLiteDataReader dr = cmd.ExecuteReader();
                            while (dr.Read())
                            {
                                id = dr.GetInt32(0);
                                cinsi = DAL.UTF(dr.GetString(1));
                                kodu = UTF(dr.GetString(2));
                            }
                            dr.Close();
                        }
                    }
                    return new StringString() { String1 = kodu, String2 = cinsi };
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
        /// Lists depot codes: every row when sube is null or empty, otherwise only the rows whose
        /// deposube equals sube.
        /// </summary>
        public static List<string> DepoKoduListesi(string sube)
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT depokodu FROM depolar", conn))
                    {
                        if (!string.IsNullOrEmpty(sube))
                        {
                            // The WHERE clause and its parameter are added together, and only for
                            // a non-empty sube, so the unfiltered query has no unbound
                            // placeholder.
                            cmd.CommandText += "  WHERE deposube = @sube;";
                            cmd.AddParameter("@sube", sube);
                        }
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(dr["depokodu"].ToString());
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }

            }
        }

        /// <summary>
        /// Returns every kodu value from subeler as text. The order is the one SQLite produces,
        /// since no ORDER BY is given, and a NULL value becomes an empty string.
        /// </summary>
        public static List<string> SubeKoduListesi()
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT kodu FROM subeler", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(dr["kodu"].ToString());
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Returns every tip value from barkodtipleri as text, in whatever order SQLite returns the
        /// rows.
        /// </summary>
        public static List<string> BarkodTipiListesi()
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT tip FROM barkodtipleri", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(dr["tip"].ToString());
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns the miktar column of birimler as strings. Numeric values are formatted by
        /// ToString with the current culture.
        /// </summary>
        public static List<string> BirimListesi()
        {
            List<string> list = new List<string>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT miktar FROM birimler", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(dr["miktar"].ToString());
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Builds a MuhasebeGrubu for each muhasebegruplari row. Convert.ToInt32 accepts the id
        /// whatever numeric type SQLite reports, but a NULL id makes it throw.
        /// </summary>
        public static List<MuhasebeGrubu> MuhasebeGrupListesi()
        {
            List<MuhasebeGrubu> list = new List<MuhasebeGrubu>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT id, aciklama FROM muhasebegruplari", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(new MuhasebeGrubu()
                            {
                                Aciklama = dr["aciklama"].ToString(),
                                Id = Convert.ToInt32(dr["id"])
                            });
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Returns each dovizkodu with its kur from the doviz table. Convert.ToDecimal turns the
        /// stored number into a decimal, and a NULL kur makes it throw.
        /// </summary>
        public static List<Doviz> DovizListesi()
        {
            List<Doviz> list = new List<Doviz>();
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteCommand cmd = new SQLiteCommand("SELECT dovizkodu, kur FROM doviz", conn))
                    {
                        SQLiteDataReader dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            list.Add(new Doviz()
                            {
                                DovizKodu = dr["dovizkodu"].ToString(),
                                Kur = Convert.ToDecimal(dr["kur"])
                            });
                        }
                    }
                    return list;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Writes the Kur of each Doviz in liste to the doviz row with the same dovizkodu, all
        /// inside one serializable transaction. A code with no existing row updates nothing and is
        /// not inserted, so the method changes only rates that are already present. If any update
        /// throws, Commit is skipped, and disposing the transaction rolls all updates back before
        /// the exception leaves the method.
        /// </summary>
        public static void DovizListesiGuncelle(List<Doviz> liste)
        {
            using (SQLiteConnection conn = new SQLiteConnection(sqlConnString))
            {
                try
                {
                    conn.Open();
                    using (SQLiteTransaction tr = conn.BeginTransaction(IsolationLevel.Serializable))
                    {
                        foreach (Doviz d in liste)
                        {
                            using (SQLiteCommand cmd = new SQLiteCommand
                                ("UPDATE doviz SET kur=@kur where dovizkodu = @dovizkodu", conn))
                            {
                                cmd.Parameters.AddWithValue("@kur", d.Kur);
                                cmd.Parameters.AddWithValue("@dovizkodu", d.DovizKodu);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        // Commit is the last step inside the using block. Leaving the block
                        // without reaching it discards every change.
                        tr.Commit();
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

       
    }
}
