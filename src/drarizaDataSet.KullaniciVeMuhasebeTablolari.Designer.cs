namespace EvviVia {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class drarizaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class kullanicilarDataTable : global::System.Data.TypedTableBase<kullanicilarRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarDataTable() {
                this.TableName = "kullanicilar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal kullanicilarDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn UserIDColumn {
                get {
                    return this.columnUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RumuzKoduColumn {
                get {
                    return this.columnRumuzKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepoKoduColumn {
                get {
                    return this.columnDepoKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KasaKoduColumn {
                get {
                    return this.columnKasaKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubeKoduColumn {
                get {
                    return this.columnSubeKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SifreColumn {
                get {
                    return this.columnSifre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokSatisFiyatKoduColumn {
                get {
                    return this.columnStokSatisFiyatKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TerminalKullanicisiColumn {
                get {
                    return this.columnTerminalKullanicisi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokAramaFilterColumn {
                get {
                    return this.columnStokAramaFilter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CariAramaFilterColumn {
                get {
                    return this.columnCariAramaFilter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu1Column {
                get {
                    return this.columnStokGrupKodu1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu2Column {
                get {
                    return this.columnStokGrupKodu2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu3Column {
                get {
                    return this.columnStokGrupKodu3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu4Column {
                get {
                    return this.columnStokGrupKodu4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu5Column {
                get {
                    return this.columnStokGrupKodu5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu6Column {
                get {
                    return this.columnStokGrupKodu6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu7Column {
                get {
                    return this.columnStokGrupKodu7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu8Column {
                get {
                    return this.columnStokGrupKodu8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu9Column {
                get {
                    return this.columnStokGrupKodu9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokGrupKodu10Column {
                get {
                    return this.columnStokGrupKodu10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisFaturaDurumColumn {
                get {
                    return this.columnAlisFaturaDurum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisIadeFaturaDurumColumn {
                get {
                    return this.columnAlisIadeFaturaDurum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisFaturaDurumColumn {
                get {
                    return this.columnSatisFaturaDurum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SatisIadeFaturaDurumColumn {
                get {
                    return this.columnSatisIadeFaturaDurum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniAlisFatColumn {
                get {
                    return this.columnYeniAlisFat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniAlisIadeFatColumn {
                get {
                    return this.columnYeniAlisIadeFat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniSatisFatColumn {
                get {
                    return this.columnYeniSatisFat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniSatisIadeFatColumn {
                get {
                    return this.columnYeniSatisIadeFat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniAlisIrsColumn {
                get {
                    return this.columnYeniAlisIrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniAlisIadeIrsColumn {
                get {
                    return this.columnYeniAlisIadeIrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniSatisIrsColumn {
                get {
                    return this.columnYeniSatisIrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YeniSatisIadeIrsColumn {
                get {
                    return this.columnYeniSatisIadeIrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisFiyatiGorColumn {
                get {
                    return this.columnAlisFiyatiGor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarRow this[int index] {
                get {
                    return ((kullanicilarRow)(this.Rows[index]));
                }
            }

            public event kullanicilarRowChangeEventHandler kullanicilarRowChanging;
            
            public event kullanicilarRowChangeEventHandler kullanicilarRowChanged;
            
            public event kullanicilarRowChangeEventHandler kullanicilarRowDeleting;
            
            public event kullanicilarRowChangeEventHandler kullanicilarRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddkullanicilarRow(kullanicilarRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarRow AddkullanicilarRow(string UserID, string RumuzKodu, string DepoKodu, string KasaKodu, string SubeKodu, string Sifre, string StokSatisFiyatKodu, int TerminalKullanicisi, string StokAramaFilter, string CariAramaFilter, string StokGrupKodu1, string StokGrupKodu2, string StokGrupKodu3, string StokGrupKodu4, string StokGrupKodu5, string StokGrupKodu6, string StokGrupKodu7, string StokGrupKodu8, string StokGrupKodu9, string StokGrupKodu10, string AlisFaturaDurum, string AlisIadeFaturaDurum, string SatisFaturaDurum, string SatisIadeFaturaDurum, int YeniAlisFat, int YeniAlisIadeFat, int YeniSatisFat, int YeniSatisIadeFat, int YeniAlisIrs, int YeniAlisIadeIrs, int YeniSatisIrs, int YeniSatisIadeIrs, int AlisFiyatiGor) {
                kullanicilarRow rowkullanicilarRow = ((kullanicilarRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        UserID,
                        RumuzKodu,
                        DepoKodu,
                        KasaKodu,
                        SubeKodu,
                        Sifre,
                        StokSatisFiyatKodu,
                        TerminalKullanicisi,
                        StokAramaFilter,
                        CariAramaFilter,
                        StokGrupKodu1,
                        StokGrupKodu2,
                        StokGrupKodu3,
                        StokGrupKodu4,
                        StokGrupKodu5,
                        StokGrupKodu6,
                        StokGrupKodu7,
                        StokGrupKodu8,
                        StokGrupKodu9,
                        StokGrupKodu10,
                        AlisFaturaDurum,
                        AlisIadeFaturaDurum,
                        SatisFaturaDurum,
                        SatisIadeFaturaDurum,
                        YeniAlisFat,
                        YeniAlisIadeFat,
                        YeniSatisFat,
                        YeniSatisIadeFat,
                        YeniAlisIrs,
                        YeniAlisIadeIrs,
                        YeniSatisIrs,
                        YeniSatisIadeIrs,
                        AlisFiyatiGor};
                rowkullanicilarRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowkullanicilarRow);
                return rowkullanicilarRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                kullanicilarDataTable cln = ((kullanicilarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new kullanicilarDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnUserID = base.Columns["UserID"];
                this.columnRumuzKodu = base.Columns["RumuzKodu"];
                this.columnDepoKodu = base.Columns["DepoKodu"];
                this.columnKasaKodu = base.Columns["KasaKodu"];
                this.columnSubeKodu = base.Columns["SubeKodu"];
                this.columnSifre = base.Columns["Sifre"];
                this.columnStokSatisFiyatKodu = base.Columns["StokSatisFiyatKodu"];
                this.columnTerminalKullanicisi = base.Columns["TerminalKullanicisi"];
                this.columnStokAramaFilter = base.Columns["StokAramaFilter"];
                this.columnCariAramaFilter = base.Columns["CariAramaFilter"];
                this.columnStokGrupKodu1 = base.Columns["StokGrupKodu1"];
                this.columnStokGrupKodu2 = base.Columns["StokGrupKodu2"];
                this.columnStokGrupKodu3 = base.Columns["StokGrupKodu3"];
                this.columnStokGrupKodu4 = base.Columns["StokGrupKodu4"];
                this.columnStokGrupKodu5 = base.Columns["StokGrupKodu5"];
                this.columnStokGrupKodu6 = base.Columns["StokGrupKodu6"];
                this.columnStokGrupKodu7 = base.Columns["StokGrupKodu7"];
                this.columnStokGrupKodu8 = base.Columns["StokGrupKodu8"];
                this.columnStokGrupKodu9 = base.Columns["StokGrupKodu9"];
                this.columnStokGrupKodu10 = base.Columns["StokGrupKodu10"];
                this.columnAlisFaturaDurum = base.Columns["AlisFaturaDurum"];
                this.columnAlisIadeFaturaDurum = base.Columns["AlisIadeFaturaDurum"];
                this.columnSatisFaturaDurum = base.Columns["SatisFaturaDurum"];
                this.columnSatisIadeFaturaDurum = base.Columns["SatisIadeFaturaDurum"];
                this.columnYeniAlisFat = base.Columns["YeniAlisFat"];
                this.columnYeniAlisIadeFat = base.Columns["YeniAlisIadeFat"];
                this.columnYeniSatisFat = base.Columns["YeniSatisFat"];
                this.columnYeniSatisIadeFat = base.Columns["YeniSatisIadeFat"];
                this.columnYeniAlisIrs = base.Columns["YeniAlisIrs"];
                this.columnYeniAlisIadeIrs = base.Columns["YeniAlisIadeIrs"];
                this.columnYeniSatisIrs = base.Columns["YeniSatisIrs"];
                this.columnYeniSatisIadeIrs = base.Columns["YeniSatisIadeIrs"];
                this.columnAlisFiyatiGor = base.Columns["AlisFiyatiGor"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnUserID = new global::System.Data.DataColumn("UserID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserID);
                this.columnRumuzKodu = new global::System.Data.DataColumn("RumuzKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRumuzKodu);
                this.columnDepoKodu = new global::System.Data.DataColumn("DepoKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoKodu);
                this.columnKasaKodu = new global::System.Data.DataColumn("KasaKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKasaKodu);
                this.columnSubeKodu = new global::System.Data.DataColumn("SubeKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubeKodu);
                this.columnSifre = new global::System.Data.DataColumn("Sifre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSifre);
                this.columnStokSatisFiyatKodu = new global::System.Data.DataColumn("StokSatisFiyatKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokSatisFiyatKodu);
                this.columnTerminalKullanicisi = new global::System.Data.DataColumn("TerminalKullanicisi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTerminalKullanicisi);
                this.columnStokAramaFilter = new global::System.Data.DataColumn("StokAramaFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokAramaFilter);
                this.columnCariAramaFilter = new global::System.Data.DataColumn("CariAramaFilter", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCariAramaFilter);
                this.columnStokGrupKodu1 = new global::System.Data.DataColumn("StokGrupKodu1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu1);
                this.columnStokGrupKodu2 = new global::System.Data.DataColumn("StokGrupKodu2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu2);
                this.columnStokGrupKodu3 = new global::System.Data.DataColumn("StokGrupKodu3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu3);
                this.columnStokGrupKodu4 = new global::System.Data.DataColumn("StokGrupKodu4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu4);
                this.columnStokGrupKodu5 = new global::System.Data.DataColumn("StokGrupKodu5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu5);
                this.columnStokGrupKodu6 = new global::System.Data.DataColumn("StokGrupKodu6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu6);
                this.columnStokGrupKodu7 = new global::System.Data.DataColumn("StokGrupKodu7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu7);
                this.columnStokGrupKodu8 = new global::System.Data.DataColumn("StokGrupKodu8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu8);
                this.columnStokGrupKodu9 = new global::System.Data.DataColumn("StokGrupKodu9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu9);
                this.columnStokGrupKodu10 = new global::System.Data.DataColumn("StokGrupKodu10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokGrupKodu10);
                this.columnAlisFaturaDurum = new global::System.Data.DataColumn("AlisFaturaDurum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisFaturaDurum);
                this.columnAlisIadeFaturaDurum = new global::System.Data.DataColumn("AlisIadeFaturaDurum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisIadeFaturaDurum);
                this.columnSatisFaturaDurum = new global::System.Data.DataColumn("SatisFaturaDurum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisFaturaDurum);
                this.columnSatisIadeFaturaDurum = new global::System.Data.DataColumn("SatisIadeFaturaDurum", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSatisIadeFaturaDurum);
                this.columnYeniAlisFat = new global::System.Data.DataColumn("YeniAlisFat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniAlisFat);
                this.columnYeniAlisIadeFat = new global::System.Data.DataColumn("YeniAlisIadeFat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniAlisIadeFat);
                this.columnYeniSatisFat = new global::System.Data.DataColumn("YeniSatisFat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniSatisFat);
                this.columnYeniSatisIadeFat = new global::System.Data.DataColumn("YeniSatisIadeFat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniSatisIadeFat);
                this.columnYeniAlisIrs = new global::System.Data.DataColumn("YeniAlisIrs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniAlisIrs);
                this.columnYeniAlisIadeIrs = new global::System.Data.DataColumn("YeniAlisIadeIrs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniAlisIadeIrs);
                this.columnYeniSatisIrs = new global::System.Data.DataColumn("YeniSatisIrs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniSatisIrs);
                this.columnYeniSatisIadeIrs = new global::System.Data.DataColumn("YeniSatisIadeIrs", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnYeniSatisIadeIrs);
                this.columnAlisFiyatiGor = new global::System.Data.DataColumn("AlisFiyatiGor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisFiyatiGor);
                this.columnUserID.MaxLength = 100;
                this.columnRumuzKodu.MaxLength = 100;
                this.columnDepoKodu.MaxLength = 100;
                this.columnKasaKodu.MaxLength = 100;
                this.columnSubeKodu.MaxLength = 100;
                this.columnSifre.MaxLength = 100;
                this.columnStokSatisFiyatKodu.MaxLength = 100;
                this.columnTerminalKullanicisi.AllowDBNull = false;
                this.columnStokAramaFilter.MaxLength = 2147483647;
                this.columnCariAramaFilter.MaxLength = 2147483647;
                this.columnStokGrupKodu1.MaxLength = 40;
                this.columnStokGrupKodu2.MaxLength = 40;
                this.columnStokGrupKodu3.MaxLength = 40;
                this.columnStokGrupKodu4.MaxLength = 40;
                this.columnStokGrupKodu5.MaxLength = 40;
                this.columnStokGrupKodu6.MaxLength = 40;
                this.columnStokGrupKodu7.MaxLength = 40;
                this.columnStokGrupKodu8.MaxLength = 40;
                this.columnStokGrupKodu9.MaxLength = 40;
                this.columnStokGrupKodu10.MaxLength = 40;
                this.columnAlisFaturaDurum.MaxLength = 40;
                this.columnAlisIadeFaturaDurum.MaxLength = 40;
                this.columnSatisFaturaDurum.MaxLength = 40;
                this.columnSatisIadeFaturaDurum.MaxLength = 40;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarRow NewkullanicilarRow() {
                return ((kullanicilarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new kullanicilarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(kullanicilarRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.kullanicilarRowChanged != null)) {
                    this.kullanicilarRowChanged(this, new kullanicilarRowChangeEvent(((kullanicilarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.kullanicilarRowChanging != null)) {
                    this.kullanicilarRowChanging(this, new kullanicilarRowChangeEvent(((kullanicilarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.kullanicilarRowDeleted != null)) {
                    this.kullanicilarRowDeleted(this, new kullanicilarRowChangeEvent(((kullanicilarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.kullanicilarRowDeleting != null)) {
                    this.kullanicilarRowDeleting(this, new kullanicilarRowChangeEvent(((kullanicilarRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovekullanicilarRow(kullanicilarRow row) {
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
                attribute2.FixedValue = "kullanicilarDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class muhasebegruplariDataTable : global::System.Data.TypedTableBase<muhasebegruplariRow> {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnAciklama;
            
            private global::System.Data.DataColumn columnKdvOrani;
            
            private global::System.Data.DataColumn columnAlis;
            
            private global::System.Data.DataColumn columnSatis;
            
            private global::System.Data.DataColumn columnAlisIade;
            
            private global::System.Data.DataColumn columnSatisIade;
            
            private global::System.Data.DataColumn columnKod;
            
            private global::System.Data.DataColumn columnAlisKdv;

            private muhasebegruplariRowChangeEventHandler muhasebegruplariRowChangingHandler;

            private muhasebegruplariRowChangeEventHandler muhasebegruplariRowChangedHandler;

            private muhasebegruplariRowChangeEventHandler muhasebegruplariRowDeletingHandler;

            private muhasebegruplariRowChangeEventHandler muhasebegruplariRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariDataTable() {
                this.TableName = "muhasebegruplari";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal muhasebegruplariDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AciklamaColumn {
                get {
                    return this.columnAciklama;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KdvOraniColumn {
                get {
                    return this.columnKdvOrani;
                }
            }
        }
    }
}

#pragma warning restore 1591
