namespace EvviVia
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    #pragma warning disable 1591

    public partial class drarizaDataSet
    {
        public partial class dokumankalemserinoDataTable : TypedTableBase<dokumankalemserinoRow>
        {
            public event dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    dokumankalemserinoRowChangedHandler += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    dokumankalemserinoRowChangedHandler -= value;
                }
            }

            public event dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    dokumankalemserinoRowDeletingHandler += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    dokumankalemserinoRowDeletingHandler -= value;
                }
            }

            public event dokumankalemserinoRowChangeEventHandler dokumankalemserinoRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    dokumankalemserinoRowDeletedHandler += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    dokumankalemserinoRowDeletedHandler -= value;
                }
            }

            [DebuggerNonUserCode]
            public void AdddokumankalemserinoRow(dokumankalemserinoRow row)
            {
                Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public dokumankalemserinoRow AdddokumankalemserinoRow(int dokumankalemid, string serino)
            {
                dokumankalemserinoRow rowdokumankalemserinoRow = (dokumankalemserinoRow)NewRow();
                object[] columnValuesArray = new object[] {
                        null,
                        dokumankalemid,
                        serino};
                rowdokumankalemserinoRow.ItemArray = columnValuesArray;
                Rows.Add(rowdokumankalemserinoRow);
                return rowdokumankalemserinoRow;
            }

            [DebuggerNonUserCode]
            public dokumankalemserinoRow FindByid(long id)
            {
                return ((dokumankalemserinoRow)(Rows.Find(new object[] {
                            id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                dokumankalemserinoDataTable cln = ((dokumankalemserinoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new dokumankalemserinoDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                columnid = base.Columns["id"];
                columndokumankalemid = base.Columns["dokumankalemid"];
                columnserino = base.Columns["serino"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                columnid = new DataColumn("id", typeof(long), null, MappingType.Element);
                base.Columns.Add(columnid);
                columndokumankalemid = new DataColumn("dokumankalemid", typeof(int), null, MappingType.Element);
                base.Columns.Add(columndokumankalemid);
                columnserino = new DataColumn("serino", typeof(string), null, MappingType.Element);
                base.Columns.Add(columnserino);
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                columnid}, true));
                columnid.AutoIncrement = true;
                columnid.AutoIncrementSeed = -1;
                columnid.AutoIncrementStep = -1;
                columnid.AllowDBNull = false;
                columnid.Unique = true;
                columndokumankalemid.AllowDBNull = false;
                columnserino.AllowDBNull = false;
                columnserino.MaxLength = 100;
            }

            [DebuggerNonUserCode]
            public dokumankalemserinoRow NewdokumankalemserinoRow()
            {
                return ((dokumankalemserinoRow)(NewRow()));
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new dokumankalemserinoRow(builder);
            }

            [DebuggerNonUserCode]
            protected override global::System.Type GetRowType()
            {
                return typeof(dokumankalemserinoRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.dokumankalemserinoRowChangedHandler != null))
                {
                    this.dokumankalemserinoRowChangedHandler(this, new dokumankalemserinoRowChangeEvent(((dokumankalemserinoRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.dokumankalemserinoRowChangingHandler != null))
                {
                    this.dokumankalemserinoRowChangingHandler(this, new dokumankalemserinoRowChangeEvent(((dokumankalemserinoRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.dokumankalemserinoRowDeletedHandler != null))
                {
                    this.dokumankalemserinoRowDeletedHandler(this, new dokumankalemserinoRowChangeEvent(((dokumankalemserinoRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.dokumankalemserinoRowDeletingHandler != null))
                {
                    this.dokumankalemserinoRowDeletingHandler(this, new dokumankalemserinoRowChangeEvent(((dokumankalemserinoRow)(e.Row)), e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovedokumankalemserinoRow(dokumankalemserinoRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                drarizaDataSet ds = new drarizaDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "dokumankalemserinoDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        [XmlSchemaProvider(nameof(GetTypedTableSchema))]
        public partial class dokumanlarDataTable : TypedTableBase<dokumanlarRow>
        {
            private DataColumn columnTipi;
            private DataColumn columnTarih;

            private DataColumn columnEvrakNo;

            private DataColumn columnDepoKodu;

            private DataColumn columnSubeKodu;

            private DataColumn columnCariId;

            private DataColumn columnKdvDahil;

            private DataColumn columnGonderildi;

            private DataColumn columnId;

            private DataColumn columnCariHesapKodu;

            private DataColumn columnCariUnvan;

            private DataColumn columnKdv1;

            private DataColumn columnKdv2;

            private DataColumn columnKdv3;

            private DataColumn columnKdv4;

            private DataColumn columnKdv5;

            private DataColumn columnKayitTarihi;

            private DataColumn columnEvrakSeriNo;

            private DataColumn columnDovizKodu;

            private DataColumn columnKur;

            private DataColumn columnTutar;

            private DataColumn columnKalemIskonto;

            private DataColumn columnAraToplam;

            private DataColumn columnKdv1Toplam;

            private DataColumn columnKdv2Toplam;

            private DataColumn columnKdv3Toplam;

            private DataColumn columnKdv4Toplam;

            private DataColumn columnKdv5Toplam;

            private DataColumn columnToplamKdv;

            private DataColumn columnGenelToplam;

            private DataColumn columnVadeTarihi;

            private DataColumn columnVadeGun;

            private DataColumn columnEfatura;

            [DebuggerNonUserCode]
            public dokumanlarDataTable()
            {
                this.TableName = "dokumanlar";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal dokumanlarDataTable(DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            public DataColumn TipiColumn
            {
                get
                {
                    return this.columnTipi;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TarihColumn
            {
                get
                {
                    return this.columnTarih;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn EvrakNoColumn
            {
                get
                {
                    return this.columnEvrakNo;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DepoKoduColumn
            {
                get
                {
                    return this.columnDepoKodu;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn SubeKoduColumn
            {
                get
                {
                    return this.columnSubeKodu;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CariIdColumn
            {
                get
                {
                    return this.columnCariId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn KdvDahilColumn
            {
                get
                {
                    return this.columnKdvDahil;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GonderildiColumn
            {
                get
                {
                    return this.columnGonderildi;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn IdColumn
            {
                get
                {
                    return this.columnId;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CariHesapKoduColumn
            {
                get
                {
                    return this.columnCariHesapKodu;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn CariUnvanColumn
            {
                get
                {
                    return this.columnCariUnvan;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv1Column
            {
                get
                {
                    return this.columnKdv1;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv2Column
            {
                get
                {
                    return this.columnKdv2;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv3Column
            {
                get
                {
                    return this.columnKdv3;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv4Column
            {
                get
                {
                    return this.columnKdv4;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv5Column
            {
                get
                {
                    return this.columnKdv5;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn KayitTarihiColumn
            {
                get
                {
                    return this.columnKayitTarihi;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn EvrakSeriNoColumn
            {
                get
                {
                    return this.columnEvrakSeriNo;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn DovizKoduColumn
            {
                get
                {
                    return this.columnDovizKodu;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn KurColumn
            {
                get
                {
                    return this.columnKur;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn TutarColumn
            {
                get
                {
                    return this.columnTutar;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn KalemIskontoColumn
            {
                get
                {
                    return this.columnKalemIskonto;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn AraToplamColumn
            {
                get
                {
                    return this.columnAraToplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv1ToplamColumn
            {
                get
                {
                    return this.columnKdv1Toplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv2ToplamColumn
            {
                get
                {
                    return this.columnKdv2Toplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv3ToplamColumn
            {
                get
                {
                    return this.columnKdv3Toplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv4ToplamColumn
            {
                get
                {
                    return this.columnKdv4Toplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn Kdv5ToplamColumn
            {
                get
                {
                    return this.columnKdv5Toplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn ToplamKdvColumn
            {
                get
                {
                    return this.columnToplamKdv;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn GenelToplamColumn
            {
                get
                {
                    return this.columnGenelToplam;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn VadeTarihiColumn
            {
                get
                {
                    return this.columnVadeTarihi;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn VadeGunColumn
            {
                get
                {
                    return this.columnVadeGun;
                }
            }

            [DebuggerNonUserCode]
            public DataColumn EfaturaColumn
            {
                get
                {
                    return this.columnEfatura;
                }
            }

            [DebuggerNonUserCode]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }

            [DebuggerNonUserCode]
            public dokumanlarRow this[int index]
            {
                get
                {
                    return ((dokumanlarRow)(this.Rows[index]));
                }
            }

            public event dokumanlarRowChangeEventHandler dokumanlarRowChanging;

            public event dokumanlarRowChangeEventHandler dokumanlarRowChanged;

            public event dokumanlarRowChangeEventHandler dokumanlarRowDeleting;

            public event dokumanlarRowChangeEventHandler dokumanlarRowDeleted;

            [DebuggerNonUserCode]
            public void AdddokumanlarRow(dokumanlarRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public dokumanlarRow AdddokumanlarRow(string Tipi, System.DateTime Tarih, string EvrakNo, string DepoKodu, string SubeKodu, int CariId, int KdvDahil, int Gonderildi, string CariHesapKodu, string CariUnvan, decimal Kdv1, decimal Kdv2, decimal Kdv3, decimal Kdv4, decimal Kdv5, System.DateTime KayitTarihi, string EvrakSeriNo, string DovizKodu, decimal Kur, decimal Tutar, decimal KalemIskonto, decimal AraToplam, decimal Kdv1Toplam, decimal Kdv2Toplam, decimal Kdv3Toplam, decimal Kdv4Toplam, decimal Kdv5Toplam, decimal ToplamKdv, decimal GenelToplam, System.DateTime VadeTarihi, int VadeGun, int Efatura)
            {
                dokumanlarRow rowdokumanlarRow = ((dokumanlarRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Tipi,
                        Tarih,
                        EvrakNo,
                        DepoKodu,
                        SubeKodu,
                        CariId,
                        KdvDahil,
                        Gonderildi,
                        null,
                        CariHesapKodu,
                        CariUnvan,
                        Kdv1,
                        Kdv2,
                        Kdv3,
                        Kdv4,
                        Kdv5,
                        KayitTarihi,
                        EvrakSeriNo,
                        DovizKodu,
                        Kur,
                        Tutar,
                        KalemIskonto,
                        AraToplam,
                        Kdv1Toplam,
                        Kdv2Toplam,
                        Kdv3Toplam,
                        Kdv4Toplam,
                        Kdv5Toplam,
                        ToplamKdv,
                        GenelToplam,
                        VadeTarihi,
                        VadeGun,
                        Efatura};
                rowdokumanlarRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowdokumanlarRow);
                return rowdokumanlarRow;
            }

            [DebuggerNonUserCode]
            public dokumanlarRow FindById(long Id)
            {
                return ((dokumanlarRow)(this.Rows.Find(new object[] {
                            Id})));
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                dokumanlarDataTable cln = ((dokumanlarDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new dokumanlarDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                this.columnTipi = base.Columns["Tipi"];
                this.columnTarih = base.Columns["Tarih"];
                this.columnEvrakNo = base.Columns["EvrakNo"];
                this.columnDepoKodu = base.Columns["DepoKodu"];
                this.columnSubeKodu = base.Columns["SubeKodu"];
                this.columnCariId = base.Columns["CariId"];
                this.columnKdvDahil = base.Columns["KdvDahil"];
                this.columnGonderildi = base.Columns["Gonderildi"];
                this.columnId = base.Columns["Id"];
                this.columnCariHesapKodu = base.Columns["CariHesapKodu"];
                this.columnCariUnvan = base.Columns["CariUnvan"];
                this.columnKdv1 = base.Columns["Kdv1"];
                this.columnKdv2 = base.Columns["Kdv2"];
                this.columnKdv3 = base.Columns["Kdv3"];
                this.columnKdv4 = base.Columns["Kdv4"];
                this.columnKdv5 = base.Columns["Kdv5"];
                this.columnKayitTarihi = base.Columns["KayitTarihi"];
                this.columnEvrakSeriNo = base.Columns["EvrakSeriNo"];
                this.columnDovizKodu = base.Columns["DovizKodu"];
                this.columnKur = base.Columns["Kur"];
                this.columnTutar = base.Columns["Tutar"];
                this.columnKalemIskonto = base.Columns["KalemIskonto"];
                this.columnAraToplam = base.Columns["AraToplam"];
                this.columnKdv1Toplam = base.Columns["Kdv1Toplam"];
                this.columnKdv2Toplam = base.Columns["Kdv2Toplam"];
                this.columnKdv3Toplam = base.Columns["Kdv3Toplam"];
                this.columnKdv4Toplam = base.Columns["Kdv4Toplam"];
                this.columnKdv5Toplam = base.Columns["Kdv5Toplam"];
                this.columnToplamKdv = base.Columns["ToplamKdv"];
                this.columnGenelToplam = base.Columns["GenelToplam"];
                this.columnVadeTarihi = base.Columns["VadeTarihi"];
                this.columnVadeGun = base.Columns["VadeGun"];
                this.columnEfatura = base.Columns["Efatura"];
            }
        }
    }
}

#pragma warning restore 1591
