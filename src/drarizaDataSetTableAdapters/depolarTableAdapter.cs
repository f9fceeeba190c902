/*
 * Reads and writes rows of the SQLite table depolar, which has the columns Id, DepoKodu and
 * DepoSube, for the typed drarizaDataSet.depolarDataTable. The adapter, the connection and the
 * select command are each built on first use, and they share one SQLiteConnection whose string
 * comes from Data_Operations.DAL.sqlConnString. Fill and GetData run the single SELECT. The Update
 * overloads that take tables, sets or rows let the SQLiteDataAdapter choose INSERT, UPDATE or
 * DELETE from each row's state. Insert, Delete and the value-taking Update set parameters by
 * position and run one command directly. DELETE and UPDATE match on every original column value,
 * so a row changed elsewhere since it was read is not touched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.Diagnostics;

namespace EvviVia.drarizaDataSetTableAdapters
{
    /// <summary>
    /// The DataObject and DataObjectMethod attributes let design-time data sources bind Fill,
    /// GetData, Insert, Update and Delete as the default methods of each kind.
    /// </summary>
    [DataObject(true)]
    [DesignerCategory("code")]
    public class depolarTableAdapter : Component
    {
        /// <summary>
        /// Created on the first read of Adapter and holds the delete, insert and update commands;
        /// its select command is set only when Fill or GetData runs.
        /// </summary>
        private SQLiteDataAdapter _adapter;
        /// <summary>
        /// Shared by every command in this class; stays null until the Connection getter runs or
        /// the setter assigns it.
        /// </summary>
        private SQLiteConnection _connection;
        /// <summary>
        /// Holds the SELECT commands; only index 0 is ever created.
        /// </summary>
        private SQLiteCommand[] _commandCollection;
        private bool _clearBeforeFill;

        [DebuggerNonUserCode]
        public depolarTableAdapter()
        {
            // With this default, Fill empties the target table first, so repeated Fill calls do
            // not pile rows onto earlier results.
            ClearBeforeFill = true;
        }

        [DebuggerNonUserCode]
        private SQLiteDataAdapter Adapter
        {
            get
            {
                if (_adapter == null)
                {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        [DebuggerNonUserCode]
        internal SQLiteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    InitConnection();
                }
                return _connection;
            }
            set
            {
                // The field is set first, so that if reading Adapter or CommandCollection below
                // creates them, their new commands already pick up this connection; commands that
                // exist already are repointed one by one. The adapter's select command is not
                // touched here, but Fill and GetData reassign it from CommandCollection[0] before
                // each use.
                _connection = value;
                if (Adapter.InsertCommand != null)
                {
                    Adapter.InsertCommand.Connection = value;
                }
                if (Adapter.DeleteCommand != null)
                {
                    Adapter.DeleteCommand.Connection = value;
                }
                if (Adapter.UpdateCommand != null)
                {
                    Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; i < CommandCollection.Length; i++)
                {
                    if (CommandCollection[i] != null)
                    {
                        CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [DebuggerNonUserCode]
        protected SQLiteCommand[] CommandCollection
        {
            get
            {
                if (_commandCollection == null)
                {
                    InitCommandCollection();
                }
                return _commandCollection;
            }
        }

        [DebuggerNonUserCode]
        public bool ClearBeforeFill
        {
            get
            {
                return _clearBeforeFill;
            }
            set
            {
                _clearBeforeFill = value;
            }
        }

        [DebuggerNonUserCode]
        private void InitAdapter()
        {
            _adapter = new SQLiteDataAdapter();
            // The adapter hands results over under the default source name Table; this mapping
            // routes them into the DataTable named depolar, keeping every column name unchanged.
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "depolar";
            tableMapping.ColumnMappings.Add("Id", "Id");
            tableMapping.ColumnMappings.Add("DepoKodu", "DepoKodu");
            tableMapping.ColumnMappings.Add("DepoSube", "DepoSube");
            _adapter.TableMappings.Add(tableMapping);

            _adapter.DeleteCommand = new SQLiteCommand();
            _adapter.DeleteCommand.Connection = Connection;
            // The row is deleted only if Id and both text columns still hold the values read
            // earlier. Plain equality never matches NULL, so each nullable column has a flag that
            // switches to an IS NULL test. For example, an original DepoKodu of null sends flag 1
            // and the first branch matches, while an original 'A1' sends flag 0 and the column
            // must equal 'A1'.
            _adapter.DeleteCommand.CommandText = "DELETE FROM [depolar] WHERE (([Id] = @Original_Id) AND ((@IsNull_DepoKodu = 1 AND [DepoKodu] IS NULL) OR ([DepoKodu] = @Original_DepoKodu)) AND ((@IsNull_DepoSube = 1 AND [DepoSube] IS NULL) OR ([DepoSube] = @Original_DepoSube)))";
            _adapter.DeleteCommand.CommandType = CommandType.Text;
            // The order in which parameters are added fixes their indexes, and Delete depends on
            // it: 0 is Id, 1 and 2 are for DepoKodu, 3 and 4 are for DepoSube.
            SQLiteParameter param = new SQLiteParameter();
            param.ParameterName = "@Original_Id";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "Id";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@IsNull_DepoKodu";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "DepoKodu";
            param.SourceVersion = DataRowVersion.Original;
            // With null mapping, the adapter fills this parameter with 1 when the row's original
            // DepoKodu is null and with 0 otherwise, instead of sending the value itself.
            param.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@Original_DepoKodu";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoKodu";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@IsNull_DepoSube";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "DepoSube";
            param.SourceVersion = DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            _adapter.DeleteCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@Original_DepoSube";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoSube";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.DeleteCommand.Parameters.Add(param);

            _adapter.InsertCommand = new SQLiteCommand();
            _adapter.InsertCommand.Connection = Connection;
            // Id is written explicitly, so the row or the Insert caller has to supply it.
            _adapter.InsertCommand.CommandText = "INSERT INTO [depolar] ([Id], [DepoKodu], [DepoSube]) VALUES (@Id, @DepoKodu, @DepoSube)";
            _adapter.InsertCommand.CommandType = CommandType.Text;
            // Indexes 0 to 2 in this collection are what Insert sets by position.
            param = new SQLiteParameter();
            param.ParameterName = "@Id";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "Id";
            _adapter.InsertCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@DepoKodu";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoKodu";
            _adapter.InsertCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@DepoSube";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoSube";
            _adapter.InsertCommand.Parameters.Add(param);

            _adapter.UpdateCommand = new SQLiteCommand();
            _adapter.UpdateCommand.Connection = Connection;
            // Writes all three columns, Id included, from the current row values. It uses the same
            // original-value guard as DELETE, so a changed key is written while the row is still
            // found by its old value.
            _adapter.UpdateCommand.CommandText = "UPDATE [depolar] SET [Id] = @Id, [DepoKodu] = @DepoKodu, [DepoSube] = @DepoSube WHERE (([Id] = @Original_Id) AND ((@IsNull_DepoKodu = 1 AND [DepoKodu] IS NULL) OR ([DepoKodu] = @Original_DepoKodu)) AND ((@IsNull_DepoSube = 1 AND [DepoSube] IS NULL) OR ([DepoSube] = @Original_DepoSube)))";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            // Indexes 0 to 2 hold the new values; 3 to 7 repeat the delete parameters in the same
            // order. The value-taking Update relies on this layout.
            param = new SQLiteParameter();
            param.ParameterName = "@Id";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "Id";
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@DepoKodu";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoKodu";
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@DepoSube";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoSube";
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@Original_Id";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "Id";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@IsNull_DepoKodu";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "DepoKodu";
            param.SourceVersion = DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@Original_DepoKodu";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoKodu";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@IsNull_DepoSube";
            param.DbType = DbType.Int32;
            param.DbType = DbType.Int32;
            param.SourceColumn = "DepoSube";
            param.SourceVersion = DataRowVersion.Original;
            param.SourceColumnNullMapping = true;
            _adapter.UpdateCommand.Parameters.Add(param);
            param = new SQLiteParameter();
            param.ParameterName = "@Original_DepoSube";
            param.DbType = DbType.String;
            param.SourceColumn = "DepoSube";
            param.SourceVersion = DataRowVersion.Original;
            _adapter.UpdateCommand.Parameters.Add(param);
        }

        [DebuggerNonUserCode]
        private void InitConnection()
        {
            _connection = new SQLiteConnection();
            // The connection string is read only when the connection is first created; later
            // changes to DAL.sqlConnString do not reach a connection that already exists.
            _connection.ConnectionString = EvviVia.Data_Operations.DAL.sqlConnString;
        }

        [DebuggerNonUserCode]
        private void InitCommandCollection()
        {
            // Only one command is built; Fill and GetData both use index 0.
            _commandCollection = new SQLiteCommand[1];
            _commandCollection[0] = new SQLiteCommand();
            _commandCollection[0].Connection = Connection;
            _commandCollection[0].CommandText = "SELECT [Id], [DepoKodu], [DepoSube] FROM [depolar]";
            _commandCollection[0].CommandType = CommandType.Text;
        }

        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        [DebuggerNonUserCode]
        public virtual int Fill(drarizaDataSet.depolarDataTable dataTable)
        {
            // The command is assigned on every call, so the adapter always selects through the
            // command that the Connection setter keeps pointed at the current connection.
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed, which is 0 for an empty
            // depolar table.
            int returnValue = Adapter.Fill(dataTable);
            return returnValue;
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        [DebuggerNonUserCode]
        public virtual drarizaDataSet.depolarDataTable GetData()
        {
            Adapter.SelectCommand = CommandCollection[0];
            // A fresh table needs no clearing, so ClearBeforeFill has no effect here.
            drarizaDataSet.depolarDataTable dataTable = new drarizaDataSet.depolarDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        [DebuggerNonUserCode]
        public virtual int Update(drarizaDataSet.depolarDataTable dataTable)
        {
            // The adapter sends one INSERT, UPDATE or DELETE for each added, modified or deleted
            // row and skips unchanged rows. If an UPDATE or DELETE affects no rows because the
            // original values no longer match, it throws DBConcurrencyException.
            return Adapter.Update(dataTable);
        }

        [DebuggerNonUserCode]
        public virtual int Update(drarizaDataSet dataSet)
        {
            // Works only on the table named depolar in the set, which is also the table the
            // mapping targets.
            return Adapter.Update(dataSet, "depolar");
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow dataRow)
        {
            // Wrapping the single row in an array reuses the row-array path.
            return Adapter.Update(new DataRow[] { dataRow });
        }

        [DebuggerNonUserCode]
        public virtual int Update(DataRow[] dataRows)
        {
            return Adapter.Update(dataRows);
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        [DebuggerNonUserCode]
        public virtual int Delete(int Original_Id, string Original_DepoKodu, string Original_DepoSube)
        {
            // These indexes follow the order in which InitAdapter added the parameters; reordering
            // them there breaks this method.
            Adapter.DeleteCommand.Parameters[0].Value = Original_Id;
            // A null original value sets the flag to 1, so the WHERE clause tests IS NULL;
            // otherwise the flag is 0 and the column must equal the given string.
            if (Original_DepoKodu == null)
            {
                Adapter.DeleteCommand.Parameters[1].Value = 1;
                Adapter.DeleteCommand.Parameters[2].Value = DBNull.Value;
            }
            else
            {
                Adapter.DeleteCommand.Parameters[1].Value = 0;
                Adapter.DeleteCommand.Parameters[2].Value = Original_DepoKodu;
            }
            if (Original_DepoSube == null)
            {
                Adapter.DeleteCommand.Parameters[3].Value = 1;
                Adapter.DeleteCommand.Parameters[4].Value = DBNull.Value;
            }
            else
            {
                Adapter.DeleteCommand.Parameters[3].Value = 0;
                Adapter.DeleteCommand.Parameters[4].Value = Original_DepoSube;
            }
            // The earlier state is remembered so that the finally block closes the connection only
            // if it was Closed before this call; a connection the caller already opened stays
            // open.
            ConnectionState previousConnectionState = Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum, so Open is tested as a bit rather than by equality.
            if ((Adapter.DeleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                Adapter.DeleteCommand.Connection.Open();
            }
            try
            {
                // Returns the number of affected rows, which is 0 when no row matched all three
                // original values.
                int returnValue = Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        [DebuggerNonUserCode]
        public virtual int Insert(int Id, string DepoKodu, string DepoSube)
        {
            Adapter.InsertCommand.Parameters[0].Value = Id;
            // Null strings are sent as DBNull.Value, which stores NULL in the column.
            if (DepoKodu == null)
            {
                Adapter.InsertCommand.Parameters[1].Value = DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[1].Value = DepoKodu;
            }
            if (DepoSube == null)
            {
                Adapter.InsertCommand.Parameters[2].Value = DBNull.Value;
            }
            else
            {
                Adapter.InsertCommand.Parameters[2].Value = DepoSube;
            }
            // Uses the same pattern as Delete: the connection is opened if needed and closed only
            // if it was closed before.
            ConnectionState previousConnectionState = Adapter.InsertCommand.Connection.State;
            if ((Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                Adapter.InsertCommand.Connection.Open();
            }
            try
            {
                int returnValue = Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        [DebuggerNonUserCode]
        public virtual int Update(int Id, string DepoKodu, string DepoSube, int Original_Id, string Original_DepoKodu, string Original_DepoSube)
        {
            // Parameters 0 to 2 take the new values, and 3 to 7 take the original values and the
            // null flags, matching the order built in InitAdapter.
            Adapter.UpdateCommand.Parameters[0].Value = Id;
            if (DepoKodu == null)
            {
                Adapter.UpdateCommand.Parameters[1].Value = DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[1].Value = DepoKodu;
            }
            if (DepoSube == null)
            {
                Adapter.UpdateCommand.Parameters[2].Value = DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[2].Value = DepoSube;
            }
            Adapter.UpdateCommand.Parameters[3].Value = Original_Id;
            // For example, a null Original_DepoKodu sets index 4 to 1 and index 5 to DBNull, so
            // only rows whose DepoKodu IS NULL match.
            if (Original_DepoKodu == null)
            {
                Adapter.UpdateCommand.Parameters[4].Value = 1;
                Adapter.UpdateCommand.Parameters[5].Value = DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[4].Value = 0;
                Adapter.UpdateCommand.Parameters[5].Value = Original_DepoKodu;
            }
            if (Original_DepoSube == null)
            {
                Adapter.UpdateCommand.Parameters[6].Value = 1;
                Adapter.UpdateCommand.Parameters[7].Value = DBNull.Value;
            }
            else
            {
                Adapter.UpdateCommand.Parameters[6].Value = 0;
                Adapter.UpdateCommand.Parameters[7].Value = Original_DepoSube;
            }
            // Opened and closed in the same way as in Delete and Insert.
            ConnectionState previousConnectionState = Adapter.UpdateCommand.Connection.State;
            if ((Adapter.UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
            {
                Adapter.UpdateCommand.Connection.Open();
            }
            try
            {
                // Returns 0 when no row still holds the given original values, which tells a
                // caller the match failed instead of raising an error.
                int returnValue = Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally
            {
                if (previousConnectionState == ConnectionState.Closed)
                {
                    Adapter.UpdateCommand.Connection.Close();
                }
            }
        }

        [DebuggerNonUserCode]
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string DepoKodu, string DepoSube, int Original_Id, string Original_DepoKodu, string Original_DepoSube)
        {
            // Keeps the key unchanged: Original_Id is passed both as the new Id and as the value
            // to match. For example, an Original_Id of 7 writes Id 7 into the row whose Id is 7.
            return Update(Original_Id, DepoKodu, DepoSube, Original_Id, Original_DepoKodu, Original_DepoSube);
        }
    }
}
