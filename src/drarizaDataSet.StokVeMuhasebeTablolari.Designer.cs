using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;


namespace EvviVia {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class drarizaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class stoklarDataTable : global::System.Data.TypedTableBase<stoklarRow> {
            
            private global::System.Data.DataColumn columnKodu;
            
            private global::System.Data.DataColumn columnCinsi;
            
            private global::System.Data.DataColumn columnMuhasebeGrupId;
            
            private global::System.Data.DataColumn columnAlisHesapKodu;
            
            private global::System.Data.DataColumn columnSatisHesapKodu;
            
            private global::System.Data.DataColumn columnAlisIadeHesapKodu;
            
            private global::System.Data.DataColumn columnSatisIadeHesapKodu;
            
            private global::System.Data.DataColumn columnIskonto;
            
            private global::System.Data.DataColumn columnAlisKdv;
            
            private global::System.Data.DataColumn columnSatisKdv;
            
            private global::System.Data.DataColumn columnYeniMi;
            
            private global::System.Data.DataColumn columnMuhasebeGrupKodu;
            
            private global::System.Data.DataColumn columnBarkodKodu;
            
            private global::System.Data.DataColumn columnBarkodTipi;
            
            private global::System.Data.DataColumn columnUpdateTime;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnBirim;
            
            private global::System.Data.DataColumn columnCarpan;
            
            private global::System.Data.DataColumn columnserinotakibi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarDataTable() {
                this.TableName = "stoklar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal stoklarDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KoduColumn {
                get {
                    return this.columnKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CinsiColumn {
                get {
                    return this.columnCinsi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MuhasebeGrupIdColumn {
                get {
                    return this.columnMuhasebeGrupId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisHesapKoduColumn {
                get {
                    return this.columnAlisHesapKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisHesapKoduColumn {
                get {
                    return this.columnSatisHesapKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisIadeHesapKoduColumn {
                get {
                    return this.columnAlisIadeHesapKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisIadeHesapKoduColumn {
                get {
                    return this.columnSatisIadeHesapKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IskontoColumn {
                get {
                    return this.columnIskonto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisKdvColumn {
                get {
                    return this.columnAlisKdv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisKdvColumn {
                get {
                    return this.columnSatisKdv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniMiColumn {
                get {
                    return this.columnYeniMi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MuhasebeGrupKoduColumn {
                get {
                    return this.columnMuhasebeGrupKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarkodKoduColumn {
                get {
                    return this.columnBarkodKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarkodTipiColumn {
                get {
                    return this.columnBarkodTipi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UpdateTimeColumn {
                get {
                    return this.columnUpdateTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirimColumn {
                get {
                    return this.columnBirim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarpanColumn {
                get {
                    return this.columnCarpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serinotakibiColumn {
                get {
                    return this.columnserinotakibi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarRow this[int index] {
                get {
                    return ((stoklarRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            ///Occurs before a row in the table is changed.
            ///</summary>
            public event stoklarRowChangeEventHandler stoklarRowChanging;
            
            /// <summary>
            ///Occurs after a row in the table has been changed.
            ///</summary>
            public event stoklarRowChangeEventHandler stoklarRowChanged;
            
            /// <summary>
            ///Occurs before a row is deleted from the table.
            ///</summary>
            public event stoklarRowChangeEventHandler stoklarRowDeleting;
            
            /// <summary>
            ///Occurs after a row is deleted from the table.
            ///</summary>
            public event stoklarRowChangeEventHandler stoklarRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddstoklarRow(stoklarRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarRow AddstoklarRow(string Kodu, string Cinsi, int MuhasebeGrupId, string AlisHesapKodu, string SatisHesapKodu, string AlisIadeHesapKodu, string SatisIadeHesapKodu, decimal Iskonto, decimal AlisKdv, decimal SatisKdv, int YeniMi, string MuhasebeGrupKodu, string BarkodKodu, string BarkodTipi, System.DateTime UpdateTime, int Id, string Birim, decimal Carpan, int serinotakibi) {
                stoklarRow rowstoklarRow = ((stoklarRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Kodu,
                        Cinsi,
                        MuhasebeGrupId,
                        AlisHesapKodu,
                        SatisHesapKodu,
                        AlisIadeHesapKodu,
                        SatisIadeHesapKodu,
                        Iskonto,
                        AlisKdv,
                        SatisKdv,
                        YeniMi,
                        MuhasebeGrupKodu,
                        BarkodKodu,
                        BarkodTipi,
                        UpdateTime,
                        Id,
                        Birim,
                        Carpan,
                        serinotakibi};
                rowstoklarRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowstoklarRow);
                return rowstoklarRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                stoklarDataTable cln = ((stoklarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new stoklarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnKodu = base.Columns["Kodu"];
                this.columnCinsi = base.Columns["Cinsi"];
                this.columnMuhasebeGrupId = base.Columns["MuhasebeGrupId"];
                this.columnAlisHesapKodu = base.Columns["AlisHesapKodu"];
                this.columnSatisHesapKodu = base.Columns["SatisHesapKodu"];
                this.columnAlisIadeHesapKodu = base.Columns["AlisIadeHesapKodu"];
                this.columnSatisIadeHesapKodu = base.Columns["SatisIadeHesapKodu"];
                this.columnIskonto = base.Columns["Iskonto"];
                this.columnAlisKdv = base.Columns["AlisKdv"];
                this.columnSatisKdv = base.Columns["SatisKdv"];
                this.columnYeniMi = base.Columns["YeniMi"];
                this.columnMuhasebeGrupKodu = base.Columns["MuhasebeGrupKodu"];
                this.columnBarkodKodu = base.Columns["BarkodKodu"];
                this.columnBarkodTipi = base.Columns["BarkodTipi"];
                this.columnUpdateTime = base.Columns["UpdateTime"];
                this.columnId = base.Columns["Id"];
                this.columnBirim = base.Columns["Birim"];
                this.columnCarpan = base.Columns["Carpan"];
                this.columnserinotakibi = base.Columns["serinotakibi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKodu = new global::System.Data.DataColumn("Kodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKodu);
                this.columnCinsi = new global::System.Data.DataColumn("Cinsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCinsi);
                this.columnMuhasebeGrupId = new global::System.Data.DataColumn("MuhasebeGrupId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMuhasebeGrupId);
                this.columnAlisHesapKodu = new global::System.Data.DataColumn("AlisHesapKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisHesapKodu);
                this.columnSatisHesapKodu = new global::System.Data.DataColumn("SatisHesapKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisHesapKodu);
                this.columnAlisIadeHesapKodu = new global::System.Data.DataColumn("AlisIadeHesapKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisIadeHesapKodu);
                this.columnSatisIadeHesapKodu = new global::System.Data.DataColumn("SatisIadeHesapKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisIadeHesapKodu);
                this.columnIskonto = new global::System.Data.DataColumn("Iskonto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIskonto);
                this.columnAlisKdv = new global::System.Data.DataColumn("AlisKdv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisKdv);
                this.columnSatisKdv = new global::System.Data.DataColumn("SatisKdv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisKdv);
                this.columnYeniMi = new global::System.Data.DataColumn("YeniMi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniMi);
                this.columnMuhasebeGrupKodu = new global::System.Data.DataColumn("MuhasebeGrupKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMuhasebeGrupKodu);
                this.columnBarkodKodu = new global::System.Data.DataColumn("BarkodKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkodKodu);
                this.columnBarkodTipi = new global::System.Data.DataColumn("BarkodTipi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkodTipi);
                this.columnUpdateTime = new global::System.Data.DataColumn("UpdateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateTime);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnBirim = new global::System.Data.DataColumn("Birim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirim);
                this.columnCarpan = new global::System.Data.DataColumn("Carpan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarpan);
                this.columnserinotakibi = new global::System.Data.DataColumn("serinotakibi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserinotakibi);
                this.columnKodu.MaxLength = 100;
                this.columnCinsi.MaxLength = 2147483647;
                this.columnAlisHesapKodu.MaxLength = 100;
                this.columnSatisHesapKodu.MaxLength = 100;
                this.columnAlisIadeHesapKodu.MaxLength = 100;
                this.columnSatisIadeHesapKodu.MaxLength = 100;
                this.columnIskonto.AllowDBNull = false;
                this.columnAlisKdv.AllowDBNull = false;
                this.columnSatisKdv.AllowDBNull = false;
                this.columnYeniMi.AllowDBNull = false;
                this.columnMuhasebeGrupKodu.MaxLength = 2;
                this.columnBarkodKodu.MaxLength = 50;
                this.columnBarkodTipi.MaxLength = 20;
                this.columnBirim.MaxLength = 100;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarRow NewstoklarRow() {
                return ((stoklarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new stoklarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(stoklarRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.stoklarRowChanged != null)) {
                    this.stoklarRowChanged(this, new stoklarRowChangeEvent(((stoklarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.stoklarRowChanging != null)) {
                    this.stoklarRowChanging(this, new stoklarRowChangeEvent(((stoklarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.stoklarRowDeleted != null)) {
                    this.stoklarRowDeleted(this, new stoklarRowChangeEvent(((stoklarRow)(e.Row)), e.Action));
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class muhasebegruplariDataTable : global::System.Data.TypedTableBase<muhasebegruplariRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisColumn {
                get {
                    return this.columnAlis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisColumn {
                get {
                    return this.columnSatis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisIadeColumn {
                get {
                    return this.columnAlisIade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisIadeColumn {
                get {
                    return this.columnSatisIade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodColumn {
                get {
                    return this.columnKod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisKdvColumn {
                get {
                    return this.columnAlisKdv;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRow this[int index] {
                get {
                    return ((muhasebegruplariRow)(this.Rows[index]));
                }
            }
            
            public event muhasebegruplariRowChangeEventHandler muhasebegruplariRowChanging {
                add {
                    this.muhasebegruplariRowChangingHandler += value;
                }
                remove {
                    this.muhasebegruplariRowChangingHandler -= value;
                }
            }
            
            public event muhasebegruplariRowChangeEventHandler muhasebegruplariRowChanged {
                add {
                    this.muhasebegruplariRowChangedHandler += value;
                }
                remove {
                    this.muhasebegruplariRowChangedHandler -= value;
                }
            }
            
            public event muhasebegruplariRowChangeEventHandler muhasebegruplariRowDeleting {
                add {
                    this.muhasebegruplariRowDeletingHandler += value;
                }
                remove {
                    this.muhasebegruplariRowDeletingHandler -= value;
                }
            }
            
            public event muhasebegruplariRowChangeEventHandler muhasebegruplariRowDeleted {
                add {
                    this.muhasebegruplariRowDeletedHandler += value;
                }
                remove {
                    this.muhasebegruplariRowDeletedHandler -= value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddmuhasebegruplariRow(muhasebegruplariRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRow AddmuhasebegruplariRow(int Id, string Aciklama, decimal KdvOrani, string Alis, string Satis, string AlisIade, string SatisIade, string Kod, decimal AlisKdv) {
                muhasebegruplariRow rowmuhasebegruplariRow = ((muhasebegruplariRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Id,
                        Aciklama,
                        KdvOrani,
                        Alis,
                        Satis,
                        AlisIade,
                        SatisIade,
                        Kod,
                        AlisKdv};
                rowmuhasebegruplariRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowmuhasebegruplariRow);
                return rowmuhasebegruplariRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRow FindById(int Id) {
                return ((muhasebegruplariRow)(this.Rows.Find(new object[] {
                            Id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                muhasebegruplariDataTable cln = ((muhasebegruplariDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new muhasebegruplariDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnAciklama = base.Columns["Aciklama"];
                this.columnKdvOrani = base.Columns["KdvOrani"];
                this.columnAlis = base.Columns["Alis"];
                this.columnSatis = base.Columns["Satis"];
                this.columnAlisIade = base.Columns["AlisIade"];
                this.columnSatisIade = base.Columns["SatisIade"];
                this.columnKod = base.Columns["Kod"];
                this.columnAlisKdv = base.Columns["AlisKdv"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnAciklama = new global::System.Data.DataColumn("Aciklama", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAciklama);
                this.columnKdvOrani = new global::System.Data.DataColumn("KdvOrani", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdvOrani);
                this.columnAlis = new global::System.Data.DataColumn("Alis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlis);
                this.columnSatis = new global::System.Data.DataColumn("Satis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatis);
                this.columnAlisIade = new global::System.Data.DataColumn("AlisIade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisIade);
                this.columnSatisIade = new global::System.Data.DataColumn("SatisIade", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisIade);
                this.columnKod = new global::System.Data.DataColumn("Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKod);
                this.columnAlisKdv = new global::System.Data.DataColumn("AlisKdv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisKdv);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                this.columnAciklama.MaxLength = 100;
                this.columnAlis.MaxLength = 100;
                this.columnSatis.MaxLength = 100;
                this.columnAlisIade.MaxLength = 100;
                this.columnSatisIade.MaxLength = 100;
                this.columnKod.MaxLength = 2;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRow NewmuhasebegruplariRow() {
                return ((muhasebegruplariRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new muhasebegruplariRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(muhasebegruplariRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.muhasebegruplariRowChangedHandler != null)) {
                    this.muhasebegruplariRowChangedHandler(this, new muhasebegruplariRowChangeEvent(((muhasebegruplariRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.muhasebegruplariRowChangingHandler != null)) {
                    this.muhasebegruplariRowChangingHandler(this, new muhasebegruplariRowChangeEvent(((muhasebegruplariRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.muhasebegruplariRowDeletedHandler != null)) {
                    this.muhasebegruplariRowDeletedHandler(this, new muhasebegruplariRowChangeEvent(((muhasebegruplariRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.muhasebegruplariRowDeletingHandler != null)) {
                    this.muhasebegruplariRowDeletingHandler(this, new muhasebegruplariRowChangeEvent(((muhasebegruplariRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovemuhasebegruplariRow(muhasebegruplariRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                drarizaDataSet ds = new drarizaDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "muhasebegruplariDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
