/*
 * Adds a named parameter to an SQLite command, replacing a null value with DBNull so the database
 * receives SQL NULL.
 */
using System;
using System.Data.SQLite;

namespace EvviVia.Data_Operations
{
    public static class SQLiteCommandExtensions
    {
        public static SQLiteParameter AddParameter(this SQLiteCommand cmd, string name, object value)
        {
            return cmd.Parameters.AddWithValue(name, value ?? DBNull.Value);
        }
    }
}
