/*
 * Defines drarizaDataSet, a typed DataSet holding ten DataTables, together with typed table, row
 * and row-change-event classes for them. Building the DataSet calls InitClass, which creates each
 * typed table and adds it to Tables; each table's own InitClass adds its typed columns,
 * constraints and Id rules. After Clone, InitVars re-reads the cached table and column fields by
 * name. Tables such as dokumanlar, fiyatlar and depolar create rows through NewRowFromBuilder, so
 * their rows are of their own row class, and dokumanlar and stoklar re-raise standard row events
 * as typed events. XML schema support runs through GetSchemaSerializable and the shared
 * GetTypedTableSchema, which compares the DataSet schema with those already in an XmlSchemaSet
 * before adding it.
 */
#pragma warning disable 1591

namespace EvviVia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///This file holds the DataSet's own members, the row change events and the DataTable/Row classes
    ///that the drarizaDataSet.*.Designer.cs files do not hold.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class drarizaDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Holds one typed table field per table. InitClass creates and adds them in this same
        /// order, and InitVars re-reads each one from Tables by its name.
        /// </summary>
        private dokumankalemleriDataTable tabledokumankalemleri;
        
        private dokumankalemserinoDataTable tabledokumankalemserino;
        
        private dokumanlarDataTable tabledokumanlar;
        
        private eksikkalemleriDataTable tableeksikkalemleri;
        
        private eksiklerDataTable tableeksikler;
        
        private fiyatlarDataTable tablefiyatlar;
        
        private kullanicilarDataTable tablekullanicilar;
        
        private muhasebegruplariDataTable tablemuhasebegruplari;
        
        private stoklarDataTable tablestoklar;
        
        private depolarDataTable tabledepolar;
        
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so all ten tables are added to Tables
        /// while the DataSet is marked as initializing, and initialization completes once they are
        /// all present.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drarizaDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// These properties only return the cached fields and do not look the table up in Tables.
        /// They therefore depend on InitClass or InitVars having set the fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dokumankalemleriDataTable dokumankalemleri {
            get {
                return this.tabledokumankalemleri;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dokumankalemserinoDataTable dokumankalemserino {
            get {
                return this.tabledokumankalemserino;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dokumanlarDataTable dokumanlar {
            get {
                return this.tabledokumanlar;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public eksikkalemleriDataTable eksikkalemleri {
            get {
                return this.tableeksikkalemleri;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public eksiklerDataTable eksikler {
            get {
                return this.tableeksikler;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public fiyatlarDataTable fiyatlar {
            get {
                return this.tablefiyatlar;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public kullanicilarDataTable kullanicilar {
            get {
                return this.tablekullanicilar;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public muhasebegruplariDataTable muhasebegruplari {
            get {
                return this.tablemuhasebegruplari;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public stoklarDataTable stoklar {
            get {
                return this.tablestoklar;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public depolarDataTable depolar {
            get {
                return this.tabledepolar;
            }
        }
        
        /// <summary>
        /// base.Clone yields a new drarizaDataSet with the same schema and no data. InitVars then
        /// points its typed fields at tables found by name in the clone's own Tables collection, so
        /// properties such as cln.fiyatlar return those tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            drarizaDataSet cln = ((drarizaDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Serializes the DataSet's XML schema into a MemoryStream with an XmlTextWriter and parses
        /// it back into an XmlSchema object. GetTypedTableSchema uses the result both to register
        /// the schema and to compare it with schemas already in an XmlSchemaSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Writing moves the stream position forward; rewinding to 0 lets the reader start at
            // the first byte.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds each typed table field to the table of the same name in Tables and, when that
        /// table is present, lets it rebind its own column fields. A name that is absent leaves the
        /// field null and skips the nested call. A table found under the right name but of another
        /// class makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledokumankalemleri = ((dokumankalemleriDataTable)(base.Tables["dokumankalemleri"]));
            if ((this.tabledokumankalemleri != null)) {
                this.tabledokumankalemleri.InitVars();
            }
            this.tabledokumankalemserino = ((dokumankalemserinoDataTable)(base.Tables["dokumankalemserino"]));
            if ((this.tabledokumankalemserino != null)) {
                this.tabledokumankalemserino.InitVars();
            }
            this.tabledokumanlar = ((dokumanlarDataTable)(base.Tables["dokumanlar"]));
            if ((this.tabledokumanlar != null)) {
                this.tabledokumanlar.InitVars();
            }
            this.tableeksikkalemleri = ((eksikkalemleriDataTable)(base.Tables["eksikkalemleri"]));
            if ((this.tableeksikkalemleri != null)) {
                this.tableeksikkalemleri.InitVars();
            }
            this.tableeksikler = ((eksiklerDataTable)(base.Tables["eksikler"]));
            if ((this.tableeksikler != null)) {
                this.tableeksikler.InitVars();
            }
            this.tablefiyatlar = ((fiyatlarDataTable)(base.Tables["fiyatlar"]));
            if ((this.tablefiyatlar != null)) {
                this.tablefiyatlar.InitVars();
            }
            this.tablekullanicilar = ((kullanicilarDataTable)(base.Tables["kullanicilar"]));
            if ((this.tablekullanicilar != null)) {
                this.tablekullanicilar.InitVars();
            }
            this.tablemuhasebegruplari = ((muhasebegruplariDataTable)(base.Tables["muhasebegruplari"]));
            if ((this.tablemuhasebegruplari != null)) {
                this.tablemuhasebegruplari.InitVars();
            }
            this.tablestoklar = ((stoklarDataTable)(base.Tables["stoklar"]));
            if ((this.tablestoklar != null)) {
                this.tablestoklar.InitVars();
            }
            this.tabledepolar = ((depolarDataTable)(base.Tables["depolar"]));
            if ((this.tabledepolar != null)) {
                this.tabledepolar.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the DataSet name and XML namespace, then creates the ten typed tables and adds each
        /// to Tables. The table constructors already name the tables, so the names InitVars later
        /// looks up come from those constructors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "drarizaDataSet";
            // This Namespace value also becomes the fixed namespace attribute in
            // GetTypedTableSchema and the target namespace used when comparing schemas there.
            this.Namespace = "http://tempuri.org/drarizaDataSet.xsd";
            this.tabledokumankalemleri = new dokumankalemleriDataTable();
            base.Tables.Add(this.tabledokumankalemleri);
            this.tabledokumankalemserino = new dokumankalemserinoDataTable();
            base.Tables.Add(this.tabledokumankalemserino);
            this.tabledokumanlar = new dokumanlarDataTable();
            base.Tables.Add(this.tabledokumanlar);
            this.tableeksikkalemleri = new eksikkalemleriDataTable();
            base.Tables.Add(this.tableeksikkalemleri);
            this.tableeksikler = new eksiklerDataTable();
            base.Tables.Add(this.tableeksikler);
            this.tablefiyatlar = new fiyatlarDataTable();
            base.Tables.Add(this.tablefiyatlar);
            this.tablekullanicilar = new kullanicilarDataTable();
            base.Tables.Add(this.tablekullanicilar);
            this.tablemuhasebegruplari = new muhasebegruplariDataTable();
            base.Tables.Add(this.tablemuhasebegruplari);
            this.tablestoklar = new stoklarDataTable();
            base.Tables.Add(this.tablestoklar);
            this.tabledepolar = new depolarDataTable();
            base.Tables.Add(this.tabledepolar);
        }
        
        /// <summary>
        ///The body shared by the tables' GetTypedTableSchema methods (the XmlSchemaProvider of each typed DataTable).
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs, string tableTypeName) {
            // Builds the schema type that a typed table reports and makes sure the DataSet's own
            // schema is in xs. The type is a sequence of two wildcards plus two fixed attributes.
            // The schema part compares before adding, so calling this for several tables with the
            // same xs leaves a single copy of the DataSet schema rather than one per table.
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            // A full drarizaDataSet is built here only to read its Namespace and serialize its
            // schema, so each call constructs all ten tables anew.
            drarizaDataSet ds = new drarizaDataSet();
            // The first wildcard allows any number of elements from the XML Schema namespace
            // (MinOccurs 0, MaxOccurs decimal.MaxValue, which means unbounded). With Lax
            // processing, such elements are validated only where a declaration for them is found.
            global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            // The second wildcard allows exactly one element from the diffgram namespace, since
            // MinOccurs is 1 and MaxOccurs keeps its default of 1.
            global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            // Both attributes carry fixed values. namespace is the DataSet's Namespace, and
            // tableTypeName is the argument, for example dokumanlarDataTable when called from
            // dokumanlarDataTable.GetTypedTableSchema.
            global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = tableTypeName;
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            // GetSchemaSerializable supplies a fresh XmlSchema of the whole DataSet; its
            // TargetNamespace decides which schemas in xs are candidates for comparison.
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            // If xs holds nothing for that namespace, the comparison is skipped and the schema is
            // simply added below.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    // s1 receives the DataSet schema once; each candidate from xs is then written
                    // into s2 and compared against it byte by byte.
                    dsSchema.Write(s1);
                    foreach (global::System.Xml.Schema.XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace)) {
                        // SetLength(0) empties s2 before each candidate, so a shorter candidate
                        // never keeps leftover bytes from the previous one.
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Only candidates of equal serialized length are compared byte by byte; a
                        // different length counts as no match without any reading.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // Reads one byte from each stream per step until s1 is exhausted or a
                            // pair differs. The loop body is empty because the reads happen in the
                            // condition.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Reaching the end of s1 is taken as a match, so the type is returned
                            // without adding the schema again. The finally block still closes both
                            // streams on this early return.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    s1.Close();
                    s2.Close();
                }
            }
            // Reached when xs had no schema for the namespace or no candidate was taken as a
            // match. The DataSet schema is then added, so xs holds it alongside the returned type.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        /// Handler signatures for the typed row events. Each receives a sender and a typed event
        /// object carrying the row and its DataRowAction; dokumanlarDataTable and stoklarDataTable
        /// pass themselves as sender.
        /// </summary>
        public delegate void dokumankalemserinoRowChangeEventHandler(object sender, dokumankalemserinoRowChangeEvent e);
        
        public delegate void dokumanlarRowChangeEventHandler(object sender, dokumanlarRowChangeEvent e);
        
        public delegate void kullanicilarRowChangeEventHandler(object sender, kullanicilarRowChangeEvent e);
        
        public delegate void muhasebegruplariRowChangeEventHandler(object sender, muhasebegruplariRowChangeEvent e);
        
        public delegate void stoklarRowChangeEventHandler(object sender, stoklarRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dokumankalemleriDataTable : global::System.Data.TypedTableBase<dokumankalemleriRow> {
            
            /// <summary>
            /// Cached column objects for dokumankalemleri. InitClass sets them when the table is
            /// built and InitVars after Clone; the *Column properties below hand them out.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnDokumanId;
            
            private global::System.Data.DataColumn columnStokId;
            
            private global::System.Data.DataColumn columnMiktar;
            
            private global::System.Data.DataColumn columnBirim;
            
            private global::System.Data.DataColumn columnFiyat;
            
            private global::System.Data.DataColumn columnTutar;
            
            private global::System.Data.DataColumn columnIskonto;
            
            private global::System.Data.DataColumn columnAraToplam;
            
            private global::System.Data.DataColumn columnKdvToplam;
            
            private global::System.Data.DataColumn columnGenelToplam;
            
            private global::System.Data.DataColumn columnKdvOrani;
            
            private global::System.Data.DataColumn columnStokKodu;
            
            private global::System.Data.DataColumn columnStokCinsi;
            
            private global::System.Data.DataColumn columnIskontoToplam;
            
            private global::System.Data.DataColumn columnDovizKodu;
            
            private global::System.Data.DataColumn columnKur;
            
            private global::System.Data.DataColumn columnCarpan;
            
            private global::System.Data.DataColumn columnBarkod;
            
            private global::System.Data.DataColumn columnDepoKodu;
            
            /// <summary>
            /// The table name is set before InitClass, so the table is already named
            /// dokumankalemleri when drarizaDataSet.InitVars looks it up. The columns are created
            /// between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumankalemleriDataTable() {
                this.TableName = "dokumankalemleri";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each property returns its cached DataColumn, letting callers write
            /// row[table.MiktarColumn] instead of passing a column name string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokumanIdColumn {
                get {
                    return this.columnDokumanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokIdColumn {
                get {
                    return this.columnStokId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiktarColumn {
                get {
                    return this.columnMiktar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirimColumn {
                get {
                    return this.columnBirim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FiyatColumn {
                get {
                    return this.columnFiyat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TutarColumn {
                get {
                    return this.columnTutar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IskontoColumn {
                get {
                    return this.columnIskonto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AraToplamColumn {
                get {
                    return this.columnAraToplam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KdvToplamColumn {
                get {
                    return this.columnKdvToplam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GenelToplamColumn {
                get {
                    return this.columnGenelToplam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KdvOraniColumn {
                get {
                    return this.columnKdvOrani;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokKoduColumn {
                get {
                    return this.columnStokKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokCinsiColumn {
                get {
                    return this.columnStokCinsi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IskontoToplamColumn {
                get {
                    return this.columnIskontoToplam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DovizKoduColumn {
                get {
                    return this.columnDovizKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KurColumn {
                get {
                    return this.columnKur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarpanColumn {
                get {
                    return this.columnCarpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarkodColumn {
                get {
                    return this.columnBarkod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepoKoduColumn {
                get {
                    return this.columnDepoKodu;
                }
            }
            
            /// <summary>
            /// base.Clone gives a table with the same columns and constraints but no rows. InitVars
            /// then reattaches the typed column fields to that table's columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dokumankalemleriDataTable cln = ((dokumankalemleriDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Looks each column up by name. A name missing from Columns leaves its field null, and
            /// the matching property then returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDokumanId = base.Columns["DokumanId"];
                this.columnStokId = base.Columns["StokId"];
                this.columnMiktar = base.Columns["Miktar"];
                this.columnBirim = base.Columns["Birim"];
                this.columnFiyat = base.Columns["Fiyat"];
                this.columnTutar = base.Columns["Tutar"];
                this.columnIskonto = base.Columns["Iskonto"];
                this.columnAraToplam = base.Columns["AraToplam"];
                this.columnKdvToplam = base.Columns["KdvToplam"];
                this.columnGenelToplam = base.Columns["GenelToplam"];
                this.columnKdvOrani = base.Columns["KdvOrani"];
                this.columnStokKodu = base.Columns["StokKodu"];
                this.columnStokCinsi = base.Columns["StokCinsi"];
                this.columnIskontoToplam = base.Columns["IskontoToplam"];
                this.columnDovizKodu = base.Columns["DovizKodu"];
                this.columnKur = base.Columns["Kur"];
                this.columnCarpan = base.Columns["Carpan"];
                this.columnBarkod = base.Columns["Barkod"];
                this.columnDepoKodu = base.Columns["DepoKodu"];
            }
            
            /// <summary>
            /// Creates the twenty columns in a fixed order, which is also their ordinal order, so
            /// positional access such as ItemArray follows it. Id is index 0, DokumanId is 1 and
            /// DepoKodu is 19.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element makes each column serialize as a child XML element of its
                // row. Id is a long here, while DokumanId and StokId are int.
                this.columnId = new global::System.Data.DataColumn("Id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnDokumanId = new global::System.Data.DataColumn("DokumanId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokumanId);
                this.columnStokId = new global::System.Data.DataColumn("StokId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokId);
                // The numeric columns from Miktar on are decimal, so arithmetic on them stays in
                // base 10 without binary floating-point rounding; for example, 0.1 + 0.2 gives
                // exactly 0.3.
                this.columnMiktar = new global::System.Data.DataColumn("Miktar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiktar);
                this.columnBirim = new global::System.Data.DataColumn("Birim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirim);
                this.columnFiyat = new global::System.Data.DataColumn("Fiyat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiyat);
                this.columnTutar = new global::System.Data.DataColumn("Tutar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutar);
                this.columnIskonto = new global::System.Data.DataColumn("Iskonto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIskonto);
                this.columnAraToplam = new global::System.Data.DataColumn("AraToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAraToplam);
                this.columnKdvToplam = new global::System.Data.DataColumn("KdvToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdvToplam);
                this.columnGenelToplam = new global::System.Data.DataColumn("GenelToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenelToplam);
                this.columnKdvOrani = new global::System.Data.DataColumn("KdvOrani", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdvOrani);
                this.columnStokKodu = new global::System.Data.DataColumn("StokKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokKodu);
                this.columnStokCinsi = new global::System.Data.DataColumn("StokCinsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokCinsi);
                this.columnIskontoToplam = new global::System.Data.DataColumn("IskontoToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIskontoToplam);
                this.columnDovizKodu = new global::System.Data.DataColumn("DovizKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDovizKodu);
                this.columnKur = new global::System.Data.DataColumn("Kur", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKur);
                this.columnCarpan = new global::System.Data.DataColumn("Carpan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarpan);
                this.columnBarkod = new global::System.Data.DataColumn("Barkod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkod);
                this.columnDepoKodu = new global::System.Data.DataColumn("DepoKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoKodu);
                // The constraint on Id is created as the primary key, since the third argument is
                // true. PrimaryKey therefore becomes Id, Rows.Find can look rows up by it, and
                // adding a row with an Id already present throws ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                // Auto-increment starts at -1 and steps by -1, so the first rows created locally
                // get Id -1, -2, -3 and so on. These values never collide with one another or with
                // non-negative keys.
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                // Id may not be null; new rows get their value from the auto-increment, and an
                // explicit DBNull assignment is rejected.
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            /// <summary>
            /// DataTable calls this whenever it creates a row, so every row of this table is a
            /// dokumankalemleriRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dokumankalemleriRow(builder);
            }
            
            /// <summary>
            /// Reports the typed row class to DataTable, which uses it for instance when it
            /// allocates row arrays such as the result of Select.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dokumankalemleriRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dokumankalemleriRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed reference to the owning table, taken once in the constructor so it can be read
            /// without casting Table each time.
            /// </summary>
            private dokumankalemleriDataTable tabledokumankalemleri;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dokumankalemleriRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is the table whose NewRowFromBuilder created the row, so the cast to
                // dokumankalemleriDataTable holds.
                this.tabledokumankalemleri = ((dokumankalemleriDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class dokumankalemserinoDataTable {
            
            /// <summary>
            /// Cached columns id, dokumankalemid and serino, exposed through the lower-case
            /// properties below.
            /// </summary>
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columndokumankalemid;
            
            private global::System.Data.DataColumn columnserino;
            
            /// <summary>
            /// Backing delegate fields for the four typed row events. The Changing one is filled
            /// through the dokumankalemserinoRowChanging accessors below.
            /// </summary>
            private dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowChangingHandler;
            
            private dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowChangedHandler;
            
            private dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowDeletingHandler;
            
            private dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowDeletedHandler;
            
            /// <summary>
            /// Names the table before building its columns inside BeginInit and EndInit, in the
            /// same sequence as the other typed tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumankalemserinoDataTable() {
                this.TableName = "dokumankalemserino";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dokumankalemidColumn {
                get {
                    return this.columndokumankalemid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serinoColumn {
                get {
                    return this.columnserino;
                }
            }
            
            /// <summary>
            /// The explicit add and remove accessors store subscribers in
            /// dokumankalemserinoRowChangingHandler. Subscribing the same handler twice makes it
            /// run twice, and removing it once takes off one copy.
            /// </summary>
            public event dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowChanging {
                // Synchronized makes each accessor lock on the table instance. Two threads
                // subscribing at the same time therefore cannot lose a handler during the
                // read-combine-write of +=.
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.dokumankalemserinoRowChangingHandler += value;
                }
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.dokumankalemserinoRowChangingHandler -= value;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class dokumankalemserinoRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Event data that cannot change: the row and action are fixed in the constructor and
            /// only readable afterwards.
            /// </summary>
            private dokumankalemserinoRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumankalemserinoRowChangeEvent(dokumankalemserinoRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumankalemserinoRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class dokumanlarDataTable {
            
            /// <summary>
            /// Creates the dokumanlar columns in this order, which fixes their ordinals. Id is
            /// added ninth, after Gonderildi, so for ItemArray and index-based access it sits at
            /// index 8, not 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnTipi = new global::System.Data.DataColumn("Tipi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTipi);
                this.columnTarih = new global::System.Data.DataColumn("Tarih", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarih);
                this.columnEvrakNo = new global::System.Data.DataColumn("EvrakNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvrakNo);
                this.columnDepoKodu = new global::System.Data.DataColumn("DepoKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoKodu);
                this.columnSubeKodu = new global::System.Data.DataColumn("SubeKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubeKodu);
                this.columnCariId = new global::System.Data.DataColumn("CariId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCariId);
                // KdvDahil and Gonderildi are int columns here, whereas fiyatlar stores KdvDahil
                // as a one-character string.
                this.columnKdvDahil = new global::System.Data.DataColumn("KdvDahil", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdvDahil);
                this.columnGonderildi = new global::System.Data.DataColumn("Gonderildi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGonderildi);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnCariHesapKodu = new global::System.Data.DataColumn("CariHesapKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCariHesapKodu);
                this.columnCariUnvan = new global::System.Data.DataColumn("CariUnvan", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCariUnvan);
                // Kdv1 to Kdv5 and Kdv1Toplam to Kdv5Toplam are two runs of five parallel decimal
                // columns, followed by ToplamKdv and GenelToplam.
                this.columnKdv1 = new global::System.Data.DataColumn("Kdv1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv1);
                this.columnKdv2 = new global::System.Data.DataColumn("Kdv2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv2);
                this.columnKdv3 = new global::System.Data.DataColumn("Kdv3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv3);
                this.columnKdv4 = new global::System.Data.DataColumn("Kdv4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv4);
                this.columnKdv5 = new global::System.Data.DataColumn("Kdv5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv5);
                this.columnKayitTarihi = new global::System.Data.DataColumn("KayitTarihi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKayitTarihi);
                this.columnEvrakSeriNo = new global::System.Data.DataColumn("EvrakSeriNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEvrakSeriNo);
                this.columnDovizKodu = new global::System.Data.DataColumn("DovizKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDovizKodu);
                this.columnKur = new global::System.Data.DataColumn("Kur", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKur);
                this.columnTutar = new global::System.Data.DataColumn("Tutar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTutar);
                this.columnKalemIskonto = new global::System.Data.DataColumn("KalemIskonto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKalemIskonto);
                this.columnAraToplam = new global::System.Data.DataColumn("AraToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAraToplam);
                this.columnKdv1Toplam = new global::System.Data.DataColumn("Kdv1Toplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv1Toplam);
                this.columnKdv2Toplam = new global::System.Data.DataColumn("Kdv2Toplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv2Toplam);
                this.columnKdv3Toplam = new global::System.Data.DataColumn("Kdv3Toplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv3Toplam);
                this.columnKdv4Toplam = new global::System.Data.DataColumn("Kdv4Toplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv4Toplam);
                this.columnKdv5Toplam = new global::System.Data.DataColumn("Kdv5Toplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdv5Toplam);
                this.columnToplamKdv = new global::System.Data.DataColumn("ToplamKdv", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnToplamKdv);
                this.columnGenelToplam = new global::System.Data.DataColumn("GenelToplam", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGenelToplam);
                // VadeTarihi is a DateTime and VadeGun an int; nothing in the table derives one
                // from the other.
                this.columnVadeTarihi = new global::System.Data.DataColumn("VadeTarihi", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVadeTarihi);
                this.columnVadeGun = new global::System.Data.DataColumn("VadeGun", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVadeGun);
                this.columnEfatura = new global::System.Data.DataColumn("Efatura", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEfatura);
                // As in dokumankalemleri, Id is the primary key and counts down from -1. Locally
                // added rows therefore get -1, -2, ... and Rows.Find(-1L) returns the first one
                // added.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            /// <summary>
            /// NewRow routes through NewRowFromBuilder, so the cast always succeeds. The new row
            /// carries the table's columns but is not in Rows until it is added, for example with
            /// Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumanlarRow NewdokumanlarRow() {
                return ((dokumanlarRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dokumanlarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dokumanlarRow);
            }
            
            /// <summary>
            /// Lets the base class raise the standard RowChanged event first. It then re-raises it
            /// as dokumanlarRowChanged, with the row cast to dokumanlarRow and the same
            /// DataRowAction, such as Add or Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // Skipping the call when nobody subscribed avoids a NullReferenceException on the
                // empty event.
                if ((this.dokumanlarRowChanged != null)) {
                    this.dokumanlarRowChanged(this, new dokumanlarRowChangeEvent(((dokumanlarRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same pattern for RowChanging, which fires before the change is applied, so an
            /// exception thrown by a handler stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.dokumanlarRowChanging != null)) {
                    this.dokumanlarRowChanging(this, new dokumanlarRowChangeEvent(((dokumanlarRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. The cast still works on a deleted row, but reading
            /// its current values then throws DeletedRowInaccessibleException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.dokumanlarRowDeleted != null)) {
                    this.dokumanlarRowDeleted(this, new dokumanlarRowChangeEvent(((dokumanlarRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.dokumanlarRowDeleting != null)) {
                    this.dokumanlarRowDeleting(this, new dokumanlarRowChangeEvent(((dokumanlarRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// The schema entry point for this table: it hands the shared builder this table's
            /// class name, which ends up as the fixed tableTypeName attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return drarizaDataSet.GetTypedTableSchema(xs, "dokumanlarDataTable");
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class dokumanlarRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Holds the row and its action in the same form as the other event classes, typed to
            /// dokumanlarRow.
            /// </summary>
            private dokumanlarRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumanlarRowChangeEvent(dokumanlarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dokumanlarRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class eksikkalemleriDataTable : global::System.Data.TypedTableBase<eksikkalemleriRow> {
            
            /// <summary>
            /// Cached columns of eksikkalemleri, refreshed by InitVars after Clone.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnStokId;
            
            private global::System.Data.DataColumn columnStokKodu;
            
            private global::System.Data.DataColumn columnStokCinsi;
            
            private global::System.Data.DataColumn columnMiktar;
            
            private global::System.Data.DataColumn columnBirim;
            
            private global::System.Data.DataColumn columnDokumanId;
            
            private global::System.Data.DataColumn columnCarpan;
            
            private global::System.Data.DataColumn columnBarkod;
            
            /// <summary>
            /// Follows the same construction sequence as the other tables: name first, then columns
            /// inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eksikkalemleriDataTable() {
                this.TableName = "eksikkalemleri";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokIdColumn {
                get {
                    return this.columnStokId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokKoduColumn {
                get {
                    return this.columnStokKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokCinsiColumn {
                get {
                    return this.columnStokCinsi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiktarColumn {
                get {
                    return this.columnMiktar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirimColumn {
                get {
                    return this.columnBirim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DokumanIdColumn {
                get {
                    return this.columnDokumanId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CarpanColumn {
                get {
                    return this.columnCarpan;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BarkodColumn {
                get {
                    return this.columnBarkod;
                }
            }
            
            /// <summary>
            /// Clone copies the schema without rows, then rebinds the nine column fields of the
            /// copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                eksikkalemleriDataTable cln = ((eksikkalemleriDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnStokId = base.Columns["StokId"];
                this.columnStokKodu = base.Columns["StokKodu"];
                this.columnStokCinsi = base.Columns["StokCinsi"];
                this.columnMiktar = base.Columns["Miktar"];
                this.columnBirim = base.Columns["Birim"];
                this.columnDokumanId = base.Columns["DokumanId"];
                this.columnCarpan = base.Columns["Carpan"];
                this.columnBarkod = base.Columns["Barkod"];
            }
            
            /// <summary>
            /// Miktar and Carpan are decimal; StokId and DokumanId are int, while Id is long.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnStokId = new global::System.Data.DataColumn("StokId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokId);
                this.columnStokKodu = new global::System.Data.DataColumn("StokKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokKodu);
                this.columnStokCinsi = new global::System.Data.DataColumn("StokCinsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokCinsi);
                this.columnMiktar = new global::System.Data.DataColumn("Miktar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiktar);
                this.columnBirim = new global::System.Data.DataColumn("Birim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirim);
                this.columnDokumanId = new global::System.Data.DataColumn("DokumanId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDokumanId);
                this.columnCarpan = new global::System.Data.DataColumn("Carpan", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCarpan);
                this.columnBarkod = new global::System.Data.DataColumn("Barkod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarkod);
                // Makes Id the primary key with the -1, -2, ... sequence. The remaining columns
                // have no null or uniqueness rule, so several rows may share a StokId or Barkod.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new eksikkalemleriRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(eksikkalemleriRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class eksiklerDataTable : global::System.Data.TypedTableBase<eksiklerRow> {
            
            /// <summary>
            /// Cached columns of eksikler: Id, SubeKodu, DepoKodu, Tarih and Gonderildi.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnSubeKodu;
            
            private global::System.Data.DataColumn columnDepoKodu;
            
            private global::System.Data.DataColumn columnTarih;
            
            private global::System.Data.DataColumn columnGonderildi;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public eksiklerDataTable() {
                this.TableName = "eksikler";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SubeKoduColumn {
                get {
                    return this.columnSubeKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DepoKoduColumn {
                get {
                    return this.columnDepoKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TarihColumn {
                get {
                    return this.columnTarih;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GonderildiColumn {
                get {
                    return this.columnGonderildi;
                }
            }
            
            /// <summary>
            /// Clone copies the schema, including the non-null rule on Gonderildi, and rebinds the
            /// five column fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                eksiklerDataTable cln = ((eksiklerDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnSubeKodu = base.Columns["SubeKodu"];
                this.columnDepoKodu = base.Columns["DepoKodu"];
                this.columnTarih = base.Columns["Tarih"];
                this.columnGonderildi = base.Columns["Gonderildi"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnSubeKodu = new global::System.Data.DataColumn("SubeKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSubeKodu);
                this.columnDepoKodu = new global::System.Data.DataColumn("DepoKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoKodu);
                this.columnTarih = new global::System.Data.DataColumn("Tarih", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarih);
                this.columnGonderildi = new global::System.Data.DataColumn("Gonderildi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGonderildi);
                // Makes Id the primary key, counting down from -1 for rows created here.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AutoIncrement = true;
                this.columnId.AutoIncrementSeed = -1;
                this.columnId.AutoIncrementStep = -1;
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
                // Gonderildi gets no DefaultValue, so a new row holds DBNull there until it is
                // set. Adding such a row to the table throws NoNullAllowedException.
                this.columnGonderildi.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new eksiklerRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(eksiklerRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class fiyatlarDataTable : global::System.Data.TypedTableBase<fiyatlarRow> {
            
            /// <summary>
            /// Eleven cached columns of fiyatlar, rebound by name in InitVars.
            /// </summary>
            private global::System.Data.DataColumn columnAciklama;
            
            private global::System.Data.DataColumn columnStokId;
            
            private global::System.Data.DataColumn columnFiyatCinsi;
            
            private global::System.Data.DataColumn columnDovizKodu;
            
            private global::System.Data.DataColumn columnAlisSatis;
            
            private global::System.Data.DataColumn columnTarih;
            
            private global::System.Data.DataColumn columnBirim;
            
            private global::System.Data.DataColumn columnVade;
            
            private global::System.Data.DataColumn columnFiyat;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnKdvDahil;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public fiyatlarDataTable() {
                this.TableName = "fiyatlar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// These accessors return the cached DataColumn objects, or null if InitVars found no
            /// column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AciklamaColumn {
                get {
                    return this.columnAciklama;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StokIdColumn {
                get {
                    return this.columnStokId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FiyatCinsiColumn {
                get {
                    return this.columnFiyatCinsi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DovizKoduColumn {
                get {
                    return this.columnDovizKodu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlisSatisColumn {
                get {
                    return this.columnAlisSatis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TarihColumn {
                get {
                    return this.columnTarih;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BirimColumn {
                get {
                    return this.columnBirim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VadeColumn {
                get {
                    return this.columnVade;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FiyatColumn {
                get {
                    return this.columnFiyat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KdvDahilColumn {
                get {
                    return this.columnKdvDahil;
                }
            }
            
            /// <summary>
            /// Clone keeps the MaxLength limits set in InitClass and rebinds the eleven column
            /// fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                fiyatlarDataTable cln = ((fiyatlarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnAciklama = base.Columns["Aciklama"];
                this.columnStokId = base.Columns["StokId"];
                this.columnFiyatCinsi = base.Columns["FiyatCinsi"];
                this.columnDovizKodu = base.Columns["DovizKodu"];
                this.columnAlisSatis = base.Columns["AlisSatis"];
                this.columnTarih = base.Columns["Tarih"];
                this.columnBirim = base.Columns["Birim"];
                this.columnVade = base.Columns["Vade"];
                this.columnFiyat = base.Columns["Fiyat"];
                this.columnId = base.Columns["Id"];
                this.columnKdvDahil = base.Columns["KdvDahil"];
            }
            
            /// <summary>
            /// Column order starts with Aciklama and ends with Id and KdvDahil, so Id sits at index
            /// 9, not 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnAciklama = new global::System.Data.DataColumn("Aciklama", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAciklama);
                this.columnStokId = new global::System.Data.DataColumn("StokId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStokId);
                this.columnFiyatCinsi = new global::System.Data.DataColumn("FiyatCinsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiyatCinsi);
                this.columnDovizKodu = new global::System.Data.DataColumn("DovizKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDovizKodu);
                this.columnAlisSatis = new global::System.Data.DataColumn("AlisSatis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlisSatis);
                this.columnTarih = new global::System.Data.DataColumn("Tarih", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTarih);
                this.columnBirim = new global::System.Data.DataColumn("Birim", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirim);
                this.columnVade = new global::System.Data.DataColumn("Vade", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVade);
                // Fiyat is decimal, Vade int and Tarih DateTime.
                this.columnFiyat = new global::System.Data.DataColumn("Fiyat", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFiyat);
                // Id here is an int with no key, uniqueness or non-null rule and no
                // auto-increment. Rows can therefore share an Id or leave it empty, and Rows.Find
                // cannot be used on this table.
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnKdvDahil = new global::System.Data.DataColumn("KdvDahil", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKdvDahil);
                // MaxLength limits are enforced on assignment, and a longer string throws
                // ArgumentException. For example, AlisSatis accepts at most 2 characters, so "S"
                // fits and "SAT" is refused. FiyatCinsi and DovizKodu take up to 15, Birim 20,
                // Aciklama 50 and KdvDahil 1.
                this.columnAciklama.MaxLength = 50;
                this.columnFiyatCinsi.MaxLength = 15;
                this.columnDovizKodu.MaxLength = 15;
                this.columnAlisSatis.MaxLength = 2;
                this.columnBirim.MaxLength = 20;
                this.columnKdvDahil.MaxLength = 1;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new fiyatlarRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(fiyatlarRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class kullanicilarDataTable {
            
            /// <summary>
            /// Cached columns of kullanicilar, including the code columns, Sifre, the search
            /// filters, ten StokGrupKodu columns, the *FaturaDurum and Yeni* columns, and
            /// AlisFiyatiGor.
            /// </summary>
            private global::System.Data.DataColumn columnUserID;
            
            private global::System.Data.DataColumn columnRumuzKodu;
            
            private global::System.Data.DataColumn columnDepoKodu;
            
            private global::System.Data.DataColumn columnKasaKodu;
            
            private global::System.Data.DataColumn columnSubeKodu;
            
            private global::System.Data.DataColumn columnSifre;
            
            private global::System.Data.DataColumn columnStokSatisFiyatKodu;
            
            private global::System.Data.DataColumn columnTerminalKullanicisi;
            
            private global::System.Data.DataColumn columnStokAramaFilter;
            
            private global::System.Data.DataColumn columnCariAramaFilter;
            
            /// <summary>
            /// StokGrupKodu1 through StokGrupKodu10 are ten separate columns rather than a child
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnStokGrupKodu1;
            
            private global::System.Data.DataColumn columnStokGrupKodu2;
            
            private global::System.Data.DataColumn columnStokGrupKodu3;
            
            private global::System.Data.DataColumn columnStokGrupKodu4;
            
            private global::System.Data.DataColumn columnStokGrupKodu5;
            
            private global::System.Data.DataColumn columnStokGrupKodu6;
            
            private global::System.Data.DataColumn columnStokGrupKodu7;
            
            private global::System.Data.DataColumn columnStokGrupKodu8;
            
            private global::System.Data.DataColumn columnStokGrupKodu9;
            
            private global::System.Data.DataColumn columnStokGrupKodu10;
            
            private global::System.Data.DataColumn columnAlisFaturaDurum;
            
            private global::System.Data.DataColumn columnAlisIadeFaturaDurum;
            
            private global::System.Data.DataColumn columnSatisFaturaDurum;
            
            private global::System.Data.DataColumn columnSatisIadeFaturaDurum;
            
            private global::System.Data.DataColumn columnYeniAlisFat;
            
            private global::System.Data.DataColumn columnYeniAlisIadeFat;
            
            private global::System.Data.DataColumn columnYeniSatisFat;
            
            private global::System.Data.DataColumn columnYeniSatisIadeFat;
            
            private global::System.Data.DataColumn columnYeniAlisIrs;
            
            private global::System.Data.DataColumn columnYeniAlisIadeIrs;
            
            private global::System.Data.DataColumn columnYeniSatisIrs;
            
            private global::System.Data.DataColumn columnYeniSatisIadeIrs;
            
            /// <summary>
            /// AlisFiyatiGor shares its name with the Kullanici flag that decides, in
            /// FrmStokBakiye, whether price rows other than AlisSatis 'S' are shown.
            /// </summary>
            private global::System.Data.DataColumn columnAlisFiyatiGor;
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class kullanicilarRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Event data for kullanicilar row events; the row and action are set once in the
            /// constructor.
            /// </summary>
            private kullanicilarRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarRowChangeEvent(kullanicilarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public kullanicilarRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class muhasebegruplariRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Passes the builder to DataRow; unlike dokumankalemleriRow, this row keeps no typed
            /// reference to its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal muhasebegruplariRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class muhasebegruplariRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Event data for muhasebegruplari row events, in the same form as the other event
            /// classes.
            /// </summary>
            private muhasebegruplariRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRowChangeEvent(muhasebegruplariRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public muhasebegruplariRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class stoklarDataTable {
            
            /// <summary>
            /// Calls the base first so the standard RowDeleting event fires. It then raises
            /// stoklarRowDeleting with the typed row if anyone subscribed, which happens before the
            /// row is marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.stoklarRowDeleting != null)) {
                    this.stoklarRowDeleting(this, new stoklarRowChangeEvent(((stoklarRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Hands the shared builder the name stoklarDataTable for the fixed tableTypeName
            /// attribute.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                return drarizaDataSet.GetTypedTableSchema(xs, "stoklarDataTable");
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class stoklarRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Only forwards the builder to DataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal stoklarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class stoklarRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Event data for stoklar row events: Row is the stoklarRow being changed or deleted,
            /// and Action is the DataRowAction.
            /// </summary>
            private stoklarRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarRowChangeEvent(stoklarRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public stoklarRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class depolarDataTable : global::System.Data.TypedTableBase<depolarRow> {
            
            /// <summary>
            /// Cached columns of depolar: Id, DepoKodu and DepoSube.
            /// </summary>
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnDepoKodu;
            
            private global::System.Data.DataColumn columnDepoSube;
            
            /// <summary>
            /// Names the table depolar before building its three columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public depolarDataTable() {
                this.TableName = "depolar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Called from drarizaDataSet.InitVars, so cloning the DataSet also rebinds these three
            /// column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnDepoKodu = base.Columns["DepoKodu"];
                this.columnDepoSube = base.Columns["DepoSube"];
            }
            
            /// <summary>
            /// Creates Id, DepoKodu and DepoSube at ordinals 0, 1 and 2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnDepoKodu = new global::System.Data.DataColumn("DepoKodu", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoKodu);
                this.columnDepoSube = new global::System.Data.DataColumn("DepoSube", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDepoSube);
                // Id is the primary key but, unlike the other keyed tables here, has no
                // auto-increment. Every row must be given its own non-null Id, and a duplicate
                // makes Rows.Add throw ConstraintException.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnId}, true));
                this.columnId.AllowDBNull = false;
                this.columnId.Unique = true;
            }
            
            /// <summary>
            /// Every row this table creates is a depolarRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new depolarRow(builder);
            }
            
            /// <summary>
            /// Typed row class that DataTable uses for row arrays such as Select results.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(depolarRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class depolarRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Only forwards the builder to DataRow; the row keeps no typed reference to its table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal depolarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
            }
        }
    }
}

#pragma warning restore 1591
