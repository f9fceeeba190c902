/*
 * Keeps named string settings in the parametreler table of the SQLite database reached through
 * DAL.sqlConnString. Yukle reads every stored row, then appends a default for each name that was
 * not found, so stored values take precedence over defaults. Kaydet writes a whole list back
 * inside one transaction using INSERT OR REPLACE.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using EvviVia.Data_Operations;

namespace EvviVia.Setting
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Programın okuduğu her parametrenin varsayılan değeri.
        /// </summary>
        public static readonly Parameter[] Varsayilanlar =
        {
            new Parameter { Name = "Param_AyniKalemdeYeniSatir", Value = "True" },
            new Parameter { Name = "Param_Yazici", Value = "" }
        };

        /// <summary>
        /// Parametreleri terminal.db'deki parametreler tablosundan okur; kayıtlı olmayanlar varsayılan değerini alır.
        /// </summary>
        public static List<Parameter> Yukle()
        {
            List<Parameter> list = new List<Parameter>();
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                conn.Open();
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT Name, Value FROM parametreler", conn))
                {
                    SQLiteDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                        list.Add(new Parameter { Name = dr.GetString(0), Value = dr.GetString(1) });
                }
            }
            // Names are compared exactly and case-sensitively, and fresh copies are added so that
            // edits to the returned list cannot alter Varsayilanlar. Example: if only Param_Yazici
            // is stored, the list also gets Param_AyniKalemdeYeniSatir = True.
            list.AddRange(Varsayilanlar.Where(v => !list.Any(p => p.Name == v.Name))
                .Select(v => new Parameter { Name = v.Name, Value = v.Value }));
            return list;
        }

        /// <summary>
        /// All writes share one transaction; if any insert throws, Commit is skipped and disposing
        /// the transaction rolls back the earlier writes.
        /// </summary>
        public static void Kaydet(IEnumerable<Parameter> liste)
        {
            using (SQLiteConnection conn = new SQLiteConnection(DAL.sqlConnString))
            {
                conn.Open();
                using (SQLiteTransaction tr = conn.BeginTransaction())
                {
                    foreach (Parameter p in liste)
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand("INSERT OR REPLACE INTO parametreler (Name, Value) VALUES (@name, @value)", conn, tr))
                        {
                            cmd.AddParameter("@name", p.Name);
                            // A null Value is sent as SQL NULL through AddParameter.
                            cmd.AddParameter("@value", p.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    tr.Commit();
                }
            }
        }
    }
}
