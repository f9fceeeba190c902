namespace EvviVia.drarizaDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class stoklarTableAdapter : global::System.ComponentModel.Component {
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public stoklarTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.SQLite.SQLiteDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal global::System.Data.SQLite.SQLiteConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SQLite.SQLiteCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SQLite.SQLiteDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "stoklar";
            tableMapping.ColumnMappings.Add("Kodu", "Kodu");
            tableMapping.ColumnMappings.Add("Cinsi", "Cinsi");
            tableMapping.ColumnMappings.Add("MuhasebeGrupId", "MuhasebeGrupId");
            tableMapping.ColumnMappings.Add("AlisHesapKodu", "AlisHesapKodu");
            tableMapping.ColumnMappings.Add("SatisHesapKodu", "SatisHesapKodu");
            tableMapping.ColumnMappings.Add("AlisIadeHesapKodu", "AlisIadeHesapKodu");
            tableMapping.ColumnMappings.Add("SatisIadeHesapKodu", "SatisIadeHesapKodu");
            tableMapping.ColumnMappings.Add("Iskonto", "Iskonto");
            tableMapping.ColumnMappings.Add("AlisKdv", "AlisKdv");
            tableMapping.ColumnMappings.Add("SatisKdv", "SatisKdv");
            tableMapping.ColumnMappings.Add("YeniMi", "YeniMi");
            tableMapping.ColumnMappings.Add("MuhasebeGrupKodu", "MuhasebeGrupKodu");
            tableMapping.ColumnMappings.Add("BarkodKodu", "BarkodKodu");
            tableMapping.ColumnMappings.Add("BarkodTipi", "BarkodTipi");
            tableMapping.ColumnMappings.Add("UpdateTime", "UpdateTime");
            tableMapping.ColumnMappings.Add("Id", "Id");
            tableMapping.ColumnMappings.Add("Birim", "Birim");
            tableMapping.ColumnMappings.Add("Carpan", "Carpan");
            tableMapping.ColumnMappings.Add("serinotakibi", "serinotakibi");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [stoklar] ([Kodu], [Cinsi], [MuhasebeGrupId], [AlisHesapKodu], [Satis" +
                "HesapKodu], [AlisIadeHesapKodu], [SatisIadeHesapKodu], [Iskonto], [AlisKdv], [Sa" +
                "tisKdv], [YeniMi], [MuhasebeGrupKodu], [BarkodKodu], [BarkodTipi], [UpdateTime]," +
                " [Id], [Birim], [Carpan], [serinotakibi]) VALUES (@Kodu, @Cinsi, @MuhasebeGrupId" +
                ", @AlisHesapKodu, @SatisHesapKodu, @AlisIadeHesapKodu, @SatisIadeHesapKodu, @Isko" +
                "nto, @AlisKdv, @SatisKdv, @YeniMi, @MuhasebeGrupKodu, @BarkodKodu, @BarkodTipi, @" +
                "UpdateTime, @Id, @Birim, @Carpan, @serinotakibi)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            global::System.Data.SQLite.SQLiteParameter parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Kodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "Kodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Cinsi";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "Cinsi";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@MuhasebeGrupId";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "MuhasebeGrupId";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@AlisHesapKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "AlisHesapKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@SatisHesapKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "SatisHesapKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@AlisIadeHesapKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "AlisIadeHesapKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@SatisIadeHesapKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "SatisIadeHesapKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Iskonto";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "Iskonto";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@AlisKdv";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "AlisKdv";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@SatisKdv";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "SatisKdv";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@YeniMi";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "YeniMi";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@MuhasebeGrupKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "MuhasebeGrupKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@BarkodKodu";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "BarkodKodu";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@BarkodTipi";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "BarkodTipi";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@UpdateTime";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.SourceColumn = "UpdateTime";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Id";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "Id";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Birim";
            parameter.DbType = global::System.Data.DbType.String;
            parameter.SourceColumn = "Birim";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@Carpan";
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.DbType = global::System.Data.DbType.Decimal;
            parameter.SourceColumn = "Carpan";
            this._adapter.InsertCommand.Parameters.Add(parameter);

            parameter = new global::System.Data.SQLite.SQLiteParameter();
            parameter.ParameterName = "@serinotakibi";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.SourceColumn = "serinotakibi";
            this._adapter.InsertCommand.Parameters.Add(parameter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SQLite.SQLiteConnection();
            this._connection.ConnectionString = global::EvviVia.Data_Operations.DAL.sqlConnString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SQLite.SQLiteCommand[1];
            this._commandCollection[0] = new global::System.Data.SQLite.SQLiteCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT [Kodu], [Cinsi], [MuhasebeGrupId], [AlisHesapKodu], [SatisHesapKodu], [AlisIadeHesapKo" +
                    "du], [SatisIadeHesapKodu], [Iskonto], [AlisKdv], [SatisKdv], [YeniMi], [MuhasebeGrupKodu], [Ba" +
                    "rkodKodu], [BarkodTipi], [UpdateTime], [Id], [Birim], [Carpan], [serinotakibi] FROM [stoklar]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(drarizaDataSet.stoklarDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual drarizaDataSet.stoklarDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            drarizaDataSet.stoklarDataTable dataTable = new drarizaDataSet.stoklarDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(drarizaDataSet.stoklarDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(drarizaDataSet dataSet) {
            return this.Adapter.Update(dataSet, "stoklar");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string Kodu, string Cinsi, global::System.Nullable<int> MuhasebeGrupId, string AlisHesapKodu, string SatisHesapKodu, string AlisIadeHesapKodu, string SatisIadeHesapKodu, decimal Iskonto, decimal AlisKdv, decimal SatisKdv, int YeniMi, string MuhasebeGrupKodu, string BarkodKodu, string BarkodTipi, global::System.Nullable<System.DateTime> UpdateTime, global::System.Nullable<int> Id, string Birim, global::System.Nullable<decimal> Carpan, global::System.Nullable<int> serinotakibi) {
            if ((Kodu == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Kodu));
            }
            if ((Cinsi == null)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(Cinsi));
            }
            if ((MuhasebeGrupId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((int)(MuhasebeGrupId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((AlisHesapKodu == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(AlisHesapKodu));
            }
            if ((SatisHesapKodu == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(SatisHesapKodu));
            }
            if ((AlisIadeHesapKodu == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(AlisIadeHesapKodu));
            }
            if ((SatisIadeHesapKodu == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(SatisIadeHesapKodu));
            }
            this.Adapter.InsertCommand.Parameters[7].Value = ((decimal)(Iskonto));
            this.Adapter.InsertCommand.Parameters[8].Value = ((decimal)(AlisKdv));
            this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(SatisKdv));
            this.Adapter.InsertCommand.Parameters[10].Value = ((int)(YeniMi));
            if ((MuhasebeGrupKodu == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(MuhasebeGrupKodu));
            }
            if ((BarkodKodu == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(BarkodKodu));
            }
            if ((BarkodTipi == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(BarkodTipi));
            }
            if ((UpdateTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((System.DateTime)(UpdateTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Id.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(Id.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Birim == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(Birim));
            }
            if ((Carpan.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(Carpan.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((serinotakibi.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(serinotakibi.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
