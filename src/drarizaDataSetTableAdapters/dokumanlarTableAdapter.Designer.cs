namespace EvviVia.drarizaDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class dokumanlarTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SQLite.SQLiteDataAdapter _adapter;
        
        private global::System.Data.SQLite.SQLiteConnection _connection;
        
        private global::System.Data.SQLite.SQLiteCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dokumanlarTableAdapter() {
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
                        ((global::System.Data.SQLite.SQLiteCommand)(this.CommandCollection[i])).Connection = value;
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
            tableMapping.DataSetTable = "dokumanlar";
            tableMapping.ColumnMappings.Add("Tipi", "Tipi");
            tableMapping.ColumnMappings.Add("Tarih", "Tarih");
            tableMapping.ColumnMappings.Add("EvrakNo", "EvrakNo");
            tableMapping.ColumnMappings.Add("DepoKodu", "DepoKodu");
            tableMapping.ColumnMappings.Add("SubeKodu", "SubeKodu");
            tableMapping.ColumnMappings.Add("CariId", "CariId");
            tableMapping.ColumnMappings.Add("KdvDahil", "KdvDahil");
            tableMapping.ColumnMappings.Add("Gonderildi", "Gonderildi");
            tableMapping.ColumnMappings.Add("Id", "Id");
            tableMapping.ColumnMappings.Add("CariHesapKodu", "CariHesapKodu");
            tableMapping.ColumnMappings.Add("CariUnvan", "CariUnvan");
            tableMapping.ColumnMappings.Add("Kdv1", "Kdv1");
            tableMapping.ColumnMappings.Add("Kdv2", "Kdv2");
            tableMapping.ColumnMappings.Add("Kdv3", "Kdv3");
            tableMapping.ColumnMappings.Add("Kdv4", "Kdv4");
            tableMapping.ColumnMappings.Add("Kdv5", "Kdv5");
            tableMapping.ColumnMappings.Add("KayitTarihi", "KayitTarihi");
            tableMapping.ColumnMappings.Add("EvrakSeriNo", "EvrakSeriNo");
            tableMapping.ColumnMappings.Add("DovizKodu", "DovizKodu");
            tableMapping.ColumnMappings.Add("Kur", "Kur");
            tableMapping.ColumnMappings.Add("Tutar", "Tutar");
            tableMapping.ColumnMappings.Add("KalemIskonto", "KalemIskonto");
            tableMapping.ColumnMappings.Add("AraToplam", "AraToplam");
            tableMapping.ColumnMappings.Add("Kdv1Toplam", "Kdv1Toplam");
            tableMapping.ColumnMappings.Add("Kdv2Toplam", "Kdv2Toplam");
            tableMapping.ColumnMappings.Add("Kdv3Toplam", "Kdv3Toplam");
            tableMapping.ColumnMappings.Add("Kdv4Toplam", "Kdv4Toplam");
            tableMapping.ColumnMappings.Add("Kdv5Toplam", "Kdv5Toplam");
            tableMapping.ColumnMappings.Add("ToplamKdv", "ToplamKdv");
            tableMapping.ColumnMappings.Add("GenelToplam", "GenelToplam");
            tableMapping.ColumnMappings.Add("VadeTarihi", "VadeTarihi");
            tableMapping.ColumnMappings.Add("VadeGun", "VadeGun");
            tableMapping.ColumnMappings.Add("Efatura", "Efatura");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM [dokumanlar] WHERE (((@IsNull_Tipi = 1 AND [Tipi] IS NULL) OR ([Tipi] = @Original_Tipi)) AND ((@IsNull_Tarih = 1 AND [Tarih] IS NULL) OR ([Tarih] = @Original_Tarih)) AND ((@IsNull_EvrakNo = 1 AND [EvrakNo] IS NULL) OR ([EvrakNo] = @Original_EvrakNo)) AND ((@IsNull_DepoKodu = 1 AND [DepoKodu] IS NULL) OR ([DepoKodu] = @Original_DepoKodu)) AND ((@IsNull_SubeKodu = 1 AND [SubeKodu] IS NULL) OR ([SubeKodu] = @Original_SubeKodu)) AND ((@IsNull_CariId = 1 AND [CariId] IS NULL) OR ([CariId] = @Original_CariId)) AND ((@IsNull_KdvDahil = 1 AND [KdvDahil] IS NULL) OR ([KdvDahil] = @Original_KdvDahil)) AND ((@IsNull_Gonderildi = 1 AND [Gonderildi] IS NULL) OR ([Gonderildi] = @Original_Gonderildi)) AND ([Id] = @Original_Id) AND ((@IsNull_CariHesapKodu = 1 AND [CariHesapKodu] IS NULL) OR ([CariHesapKodu] = @Original_CariHesapKodu)) AND ((@IsNull_CariUnvan = 1 AND [CariUnvan] IS NULL) OR ([CariUnvan] = @Original_CariUnvan)) AND ((@IsNull_Kdv1 = 1 AND [Kdv1] IS NULL) OR ([Kdv1] = @Original_Kdv1)) AND ((@IsNull_Kdv2 = 1 AND [Kdv2] IS NULL) OR ([Kdv2] = @Original_Kdv2)) AND ((@IsNull_Kdv3 = 1 AND [Kdv3] IS NULL) OR ([Kdv3] = @Original_Kdv3)) AND ((@IsNull_Kdv4 = 1 AND [Kdv4] IS NULL) OR ([Kdv4] = @Original_Kdv4)) AND ((@IsNull_Kdv5 = 1 AND [Kdv5] IS NULL) OR ([Kdv5] = @Original_Kdv5)) AND ((@IsNull_KayitTarihi = 1 AND [KayitTarihi] IS NULL) OR ([KayitTarihi] = @Original_KayitTarihi)) AND ((@IsNull_EvrakSeriNo = 1 AND [EvrakSeriNo] IS NULL) OR ([EvrakSeriNo] = @Original_EvrakSeriNo)) AND ((@IsNull_DovizKodu = 1 AND [DovizKodu] IS NULL) OR ([DovizKodu] = @Original_DovizKodu)) AND ((@IsNull_Kur = 1 AND [Kur] IS NULL) OR ([Kur] = @Original_Kur)) AND ((@IsNull_Tutar = 1 AND [Tutar] IS NULL) OR ([Tutar] = @Original_Tutar)) AND ((@IsNull_KalemIskonto = 1 AND [KalemIskonto] IS NULL) OR ([KalemIskonto] = @Original_KalemIskonto)) AND ((@IsNull_AraToplam = 1 AND [AraToplam] IS NULL) OR ([AraToplam] = @Original_AraToplam)) AND ((@IsNull_Kdv1Toplam = 1 AND [Kdv1Toplam] IS NULL) OR ([Kdv1Toplam] = @Original_Kdv1Toplam)) AND ((@IsNull_Kdv2Toplam = 1 AND [Kdv2Toplam] IS NULL) OR ([Kdv2Toplam] = @Original_Kdv2Toplam)) AND ((@IsNull_Kdv3Toplam = 1 AND [Kdv3Toplam] IS NULL) OR ([Kdv3Toplam] = @Original_Kdv3Toplam)) AND ((@IsNull_Kdv4Toplam = 1 AND [Kdv4Toplam] IS NULL) OR ([Kdv4Toplam] = @Original_Kdv4Toplam)) AND ((@IsNull_Kdv5Toplam = 1 AND [Kdv5Toplam] IS NULL) OR ([Kdv5Toplam] = @Original_Kdv5Toplam)) AND ((@IsNull_ToplamKdv = 1 AND [ToplamKdv] IS NULL) OR ([ToplamKdv] = @Original_ToplamKdv)) AND ((@IsNull_GenelToplam = 1 AND [GenelToplam] IS NULL) OR ([GenelToplam] = @Original_GenelToplam)) AND ((@IsNull_VadeTarihi = 1 AND [VadeTarihi] IS NULL) OR ([VadeTarihi] = @Original_VadeTarihi)) AND ((@IsNull_VadeGun = 1 AND [VadeGun] IS NULL) OR ([VadeGun] = @Original_VadeGun)) AND ((@IsNull_Efatura = 1 AND [Efatura] IS NULL) OR ([Efatura] = @Original_Efatura)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tipi", global::System.Data.DbType.Int32, "Tipi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tipi", global::System.Data.DbType.String, "Tipi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tarih", global::System.Data.DbType.Int32, "Tarih", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tarih", global::System.Data.DbType.DateTime, "Tarih", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_EvrakNo", global::System.Data.DbType.Int32, "EvrakNo", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_EvrakNo", global::System.Data.DbType.String, "EvrakNo", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_DepoKodu", global::System.Data.DbType.Int32, "DepoKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_DepoKodu", global::System.Data.DbType.String, "DepoKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_SubeKodu", global::System.Data.DbType.Int32, "SubeKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_SubeKodu", global::System.Data.DbType.String, "SubeKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Id", global::System.Data.DbType.Int64, "Id", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariHesapKodu", global::System.Data.DbType.Int32, "CariHesapKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariHesapKodu", global::System.Data.DbType.String, "CariHesapKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariUnvan", global::System.Data.DbType.Int32, "CariUnvan", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariUnvan", global::System.Data.DbType.String, "CariUnvan", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv1", global::System.Data.DbType.Int32, "Kdv1", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv1", global::System.Data.DbType.Decimal, "Kdv1", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv2", global::System.Data.DbType.Int32, "Kdv2", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv2", global::System.Data.DbType.Decimal, "Kdv2", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv3", global::System.Data.DbType.Int32, "Kdv3", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv3", global::System.Data.DbType.Decimal, "Kdv3", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv4", global::System.Data.DbType.Int32, "Kdv4", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv4", global::System.Data.DbType.Decimal, "Kdv4", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv5", global::System.Data.DbType.Int32, "Kdv5", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv5", global::System.Data.DbType.Decimal, "Kdv5", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KayitTarihi", global::System.Data.DbType.Int32, "KayitTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KayitTarihi", global::System.Data.DbType.DateTime, "KayitTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_EvrakSeriNo", global::System.Data.DbType.Int32, "EvrakSeriNo", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_EvrakSeriNo", global::System.Data.DbType.String, "EvrakSeriNo", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_DovizKodu", global::System.Data.DbType.Int32, "DovizKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_DovizKodu", global::System.Data.DbType.String, "DovizKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kur", global::System.Data.DbType.Int32, "Kur", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kur", global::System.Data.DbType.Decimal, "Kur", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tutar", global::System.Data.DbType.Int32, "Tutar", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tutar", global::System.Data.DbType.Decimal, "Tutar", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KalemIskonto", global::System.Data.DbType.Int32, "KalemIskonto", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KalemIskonto", global::System.Data.DbType.Decimal, "KalemIskonto", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_AraToplam", global::System.Data.DbType.Int32, "AraToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_AraToplam", global::System.Data.DbType.Decimal, "AraToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv1Toplam", global::System.Data.DbType.Int32, "Kdv1Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv1Toplam", global::System.Data.DbType.Decimal, "Kdv1Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv2Toplam", global::System.Data.DbType.Int32, "Kdv2Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv2Toplam", global::System.Data.DbType.Decimal, "Kdv2Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv3Toplam", global::System.Data.DbType.Int32, "Kdv3Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv3Toplam", global::System.Data.DbType.Decimal, "Kdv3Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv4Toplam", global::System.Data.DbType.Int32, "Kdv4Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv4Toplam", global::System.Data.DbType.Decimal, "Kdv4Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv5Toplam", global::System.Data.DbType.Int32, "Kdv5Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv5Toplam", global::System.Data.DbType.Decimal, "Kdv5Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_ToplamKdv", global::System.Data.DbType.Int32, "ToplamKdv", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_ToplamKdv", global::System.Data.DbType.Decimal, "ToplamKdv", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_GenelToplam", global::System.Data.DbType.Int32, "GenelToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_GenelToplam", global::System.Data.DbType.Decimal, "GenelToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_VadeTarihi", global::System.Data.DbType.Int32, "VadeTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_VadeTarihi", global::System.Data.DbType.DateTime, "VadeTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Original));
            this._adapter.DeleteCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Original));
            this._adapter.InsertCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO [dokumanlar] ([Tipi], [Tarih], [EvrakNo], [DepoKodu], [SubeKodu], [CariId], [KdvDahil], [Gonderildi], [CariHesapKodu], [CariUnvan], [Kdv1], [Kdv2], [Kdv3], [Kdv4], [Kdv5], [KayitTarihi], [EvrakSeriNo], [DovizKodu], [Kur], [Tutar], [KalemIskonto], [AraToplam], [Kdv1Toplam], [Kdv2Toplam], [Kdv3Toplam], [Kdv4Toplam], [Kdv5Toplam], [ToplamKdv], [GenelToplam], [VadeTarihi], [VadeGun], [Efatura]) VALUES (@Tipi, @Tarih, @EvrakNo, @DepoKodu, @SubeKodu, @CariId, @KdvDahil, @Gonderildi, @CariHesapKodu, @CariUnvan, @Kdv1, @Kdv2, @Kdv3, @Kdv4, @Kdv5, @KayitTarihi, @EvrakSeriNo, @DovizKodu, @Kur, @Tutar, @KalemIskonto, @AraToplam, @Kdv1Toplam, @Kdv2Toplam, @Kdv3Toplam, @Kdv4Toplam, @Kdv5Toplam, @ToplamKdv, @GenelToplam, @VadeTarihi, @VadeGun, @Efatura)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tipi", global::System.Data.DbType.String, "Tipi", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tarih", global::System.Data.DbType.DateTime, "Tarih", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@EvrakNo", global::System.Data.DbType.String, "EvrakNo", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@DepoKodu", global::System.Data.DbType.String, "DepoKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@SubeKodu", global::System.Data.DbType.String, "SubeKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariHesapKodu", global::System.Data.DbType.String, "CariHesapKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariUnvan", global::System.Data.DbType.String, "CariUnvan", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv1", global::System.Data.DbType.Decimal, "Kdv1", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv2", global::System.Data.DbType.Decimal, "Kdv2", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv3", global::System.Data.DbType.Decimal, "Kdv3", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv4", global::System.Data.DbType.Decimal, "Kdv4", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv5", global::System.Data.DbType.Decimal, "Kdv5", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KayitTarihi", global::System.Data.DbType.DateTime, "KayitTarihi", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@EvrakSeriNo", global::System.Data.DbType.String, "EvrakSeriNo", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@DovizKodu", global::System.Data.DbType.String, "DovizKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kur", global::System.Data.DbType.Decimal, "Kur", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tutar", global::System.Data.DbType.Decimal, "Tutar", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KalemIskonto", global::System.Data.DbType.Decimal, "KalemIskonto", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@AraToplam", global::System.Data.DbType.Decimal, "AraToplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv1Toplam", global::System.Data.DbType.Decimal, "Kdv1Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv2Toplam", global::System.Data.DbType.Decimal, "Kdv2Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv3Toplam", global::System.Data.DbType.Decimal, "Kdv3Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv4Toplam", global::System.Data.DbType.Decimal, "Kdv4Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv5Toplam", global::System.Data.DbType.Decimal, "Kdv5Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@ToplamKdv", global::System.Data.DbType.Decimal, "ToplamKdv", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@GenelToplam", global::System.Data.DbType.Decimal, "GenelToplam", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@VadeTarihi", global::System.Data.DbType.DateTime, "VadeTarihi", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Current));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand = new global::System.Data.SQLite.SQLiteCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE [dokumanlar] SET [Tipi] = @Tipi, [Tarih] = @Tarih, [EvrakNo] = @EvrakNo, [DepoKodu] = @DepoKodu, [SubeKodu] = @SubeKodu, [CariId] = @CariId, [KdvDahil] = @KdvDahil, [Gonderildi] = @Gonderildi, [CariHesapKodu] = @CariHesapKodu, [CariUnvan] = @CariUnvan, [Kdv1] = @Kdv1, [Kdv2] = @Kdv2, [Kdv3] = @Kdv3, [Kdv4] = @Kdv4, [Kdv5] = @Kdv5, [KayitTarihi] = @KayitTarihi, [EvrakSeriNo] = @EvrakSeriNo, [DovizKodu] = @DovizKodu, [Kur] = @Kur, [Tutar] = @Tutar, [KalemIskonto] = @KalemIskonto, [AraToplam] = @AraToplam, [Kdv1Toplam] = @Kdv1Toplam, [Kdv2Toplam] = @Kdv2Toplam, [Kdv3Toplam] = @Kdv3Toplam, [Kdv4Toplam] = @Kdv4Toplam, [Kdv5Toplam] = @Kdv5Toplam, [ToplamKdv] = @ToplamKdv, [GenelToplam] = @GenelToplam, [VadeTarihi] = @VadeTarihi, [VadeGun] = @VadeGun, [Efatura] = @Efatura WHERE (((@IsNull_Tipi = 1 AND [Tipi] IS NULL) OR ([Tipi] = @Original_Tipi)) AND ((@IsNull_Tarih = 1 AND [Tarih] IS NULL) OR ([Tarih] = @Original_Tarih)) AND ((@IsNull_EvrakNo = 1 AND [EvrakNo] IS NULL) OR ([EvrakNo] = @Original_EvrakNo)) AND ((@IsNull_DepoKodu = 1 AND [DepoKodu] IS NULL) OR ([DepoKodu] = @Original_DepoKodu)) AND ((@IsNull_SubeKodu = 1 AND [SubeKodu] IS NULL) OR ([SubeKodu] = @Original_SubeKodu)) AND ((@IsNull_CariId = 1 AND [CariId] IS NULL) OR ([CariId] = @Original_CariId)) AND ((@IsNull_KdvDahil = 1 AND [KdvDahil] IS NULL) OR ([KdvDahil] = @Original_KdvDahil)) AND ((@IsNull_Gonderildi = 1 AND [Gonderildi] IS NULL) OR ([Gonderildi] = @Original_Gonderildi)) AND ([Id] = @Original_Id) AND ((@IsNull_CariHesapKodu = 1 AND [CariHesapKodu] IS NULL) OR ([CariHesapKodu] = @Original_CariHesapKodu)) AND ((@IsNull_CariUnvan = 1 AND [CariUnvan] IS NULL) OR ([CariUnvan] = @Original_CariUnvan)) AND ((@IsNull_Kdv1 = 1 AND [Kdv1] IS NULL) OR ([Kdv1] = @Original_Kdv1)) AND ((@IsNull_Kdv2 = 1 AND [Kdv2] IS NULL) OR ([Kdv2] = @Original_Kdv2)) AND ((@IsNull_Kdv3 = 1 AND [Kdv3] IS NULL) OR ([Kdv3] = @Original_Kdv3)) AND ((@IsNull_Kdv4 = 1 AND [Kdv4] IS NULL) OR ([Kdv4] = @Original_Kdv4)) AND ((@IsNull_Kdv5 = 1 AND [Kdv5] IS NULL) OR ([Kdv5] = @Original_Kdv5)) AND ((@IsNull_KayitTarihi = 1 AND [KayitTarihi] IS NULL) OR ([KayitTarihi] = @Original_KayitTarihi)) AND ((@IsNull_EvrakSeriNo = 1 AND [EvrakSeriNo] IS NULL) OR ([EvrakSeriNo] = @Original_EvrakSeriNo)) AND ((@IsNull_DovizKodu = 1 AND [DovizKodu] IS NULL) OR ([DovizKodu] = @Original_DovizKodu)) AND ((@IsNull_Kur = 1 AND [Kur] IS NULL) OR ([Kur] = @Original_Kur)) AND ((@IsNull_Tutar = 1 AND [Tutar] IS NULL) OR ([Tutar] = @Original_Tutar)) AND ((@IsNull_KalemIskonto = 1 AND [KalemIskonto] IS NULL) OR ([KalemIskonto] = @Original_KalemIskonto)) AND ((@IsNull_AraToplam = 1 AND [AraToplam] IS NULL) OR ([AraToplam] = @Original_AraToplam)) AND ((@IsNull_Kdv1Toplam = 1 AND [Kdv1Toplam] IS NULL) OR ([Kdv1Toplam] = @Original_Kdv1Toplam)) AND ((@IsNull_Kdv2Toplam = 1 AND [Kdv2Toplam] IS NULL) OR ([Kdv2Toplam] = @Original_Kdv2Toplam)) AND ((@IsNull_Kdv3Toplam = 1 AND [Kdv3Toplam] IS NULL) OR ([Kdv3Toplam] = @Original_Kdv3Toplam)) AND ((@IsNull_Kdv4Toplam = 1 AND [Kdv4Toplam] IS NULL) OR ([Kdv4Toplam] = @Original_Kdv4Toplam)) AND ((@IsNull_Kdv5Toplam = 1 AND [Kdv5Toplam] IS NULL) OR ([Kdv5Toplam] = @Original_Kdv5Toplam)) AND ((@IsNull_ToplamKdv = 1 AND [ToplamKdv] IS NULL) OR ([ToplamKdv] = @Original_ToplamKdv)) AND ((@IsNull_GenelToplam = 1 AND [GenelToplam] IS NULL) OR ([GenelToplam] = @Original_GenelToplam)) AND ((@IsNull_VadeTarihi = 1 AND [VadeTarihi] IS NULL) OR ([VadeTarihi] = @Original_VadeTarihi)) AND ((@IsNull_VadeGun = 1 AND [VadeGun] IS NULL) OR ([VadeGun] = @Original_VadeGun)) AND ((@IsNull_Efatura = 1 AND [Efatura] IS NULL) OR ([Efatura] = @Original_Efatura)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tipi", global::System.Data.DbType.String, "Tipi", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tarih", global::System.Data.DbType.DateTime, "Tarih", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@EvrakNo", global::System.Data.DbType.String, "EvrakNo", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@DepoKodu", global::System.Data.DbType.String, "DepoKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@SubeKodu", global::System.Data.DbType.String, "SubeKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariHesapKodu", global::System.Data.DbType.String, "CariHesapKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@CariUnvan", global::System.Data.DbType.String, "CariUnvan", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv1", global::System.Data.DbType.Decimal, "Kdv1", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv2", global::System.Data.DbType.Decimal, "Kdv2", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv3", global::System.Data.DbType.Decimal, "Kdv3", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv4", global::System.Data.DbType.Decimal, "Kdv4", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv5", global::System.Data.DbType.Decimal, "Kdv5", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KayitTarihi", global::System.Data.DbType.DateTime, "KayitTarihi", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@EvrakSeriNo", global::System.Data.DbType.String, "EvrakSeriNo", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@DovizKodu", global::System.Data.DbType.String, "DovizKodu", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kur", global::System.Data.DbType.Decimal, "Kur", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Tutar", global::System.Data.DbType.Decimal, "Tutar", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@KalemIskonto", global::System.Data.DbType.Decimal, "KalemIskonto", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@AraToplam", global::System.Data.DbType.Decimal, "AraToplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv1Toplam", global::System.Data.DbType.Decimal, "Kdv1Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv2Toplam", global::System.Data.DbType.Decimal, "Kdv2Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv3Toplam", global::System.Data.DbType.Decimal, "Kdv3Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv4Toplam", global::System.Data.DbType.Decimal, "Kdv4Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Kdv5Toplam", global::System.Data.DbType.Decimal, "Kdv5Toplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@ToplamKdv", global::System.Data.DbType.Decimal, "ToplamKdv", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@GenelToplam", global::System.Data.DbType.Decimal, "GenelToplam", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@VadeTarihi", global::System.Data.DbType.DateTime, "VadeTarihi", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Current));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tipi", global::System.Data.DbType.Int32, "Tipi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tipi", global::System.Data.DbType.String, "Tipi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tarih", global::System.Data.DbType.Int32, "Tarih", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tarih", global::System.Data.DbType.DateTime, "Tarih", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_EvrakNo", global::System.Data.DbType.Int32, "EvrakNo", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_EvrakNo", global::System.Data.DbType.String, "EvrakNo", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_DepoKodu", global::System.Data.DbType.Int32, "DepoKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_DepoKodu", global::System.Data.DbType.String, "DepoKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_SubeKodu", global::System.Data.DbType.Int32, "SubeKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_SubeKodu", global::System.Data.DbType.String, "SubeKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariId", global::System.Data.DbType.Int32, "CariId", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KdvDahil", global::System.Data.DbType.Int32, "KdvDahil", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Gonderildi", global::System.Data.DbType.Int32, "Gonderildi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Id", global::System.Data.DbType.Int64, "Id", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariHesapKodu", global::System.Data.DbType.Int32, "CariHesapKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariHesapKodu", global::System.Data.DbType.String, "CariHesapKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_CariUnvan", global::System.Data.DbType.Int32, "CariUnvan", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_CariUnvan", global::System.Data.DbType.String, "CariUnvan", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv1", global::System.Data.DbType.Int32, "Kdv1", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv1", global::System.Data.DbType.Decimal, "Kdv1", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv2", global::System.Data.DbType.Int32, "Kdv2", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv2", global::System.Data.DbType.Decimal, "Kdv2", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv3", global::System.Data.DbType.Int32, "Kdv3", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv3", global::System.Data.DbType.Decimal, "Kdv3", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv4", global::System.Data.DbType.Int32, "Kdv4", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv4", global::System.Data.DbType.Decimal, "Kdv4", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv5", global::System.Data.DbType.Int32, "Kdv5", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv5", global::System.Data.DbType.Decimal, "Kdv5", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KayitTarihi", global::System.Data.DbType.Int32, "KayitTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KayitTarihi", global::System.Data.DbType.DateTime, "KayitTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_EvrakSeriNo", global::System.Data.DbType.Int32, "EvrakSeriNo", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_EvrakSeriNo", global::System.Data.DbType.String, "EvrakSeriNo", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_DovizKodu", global::System.Data.DbType.Int32, "DovizKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_DovizKodu", global::System.Data.DbType.String, "DovizKodu", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kur", global::System.Data.DbType.Int32, "Kur", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kur", global::System.Data.DbType.Decimal, "Kur", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Tutar", global::System.Data.DbType.Int32, "Tutar", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Tutar", global::System.Data.DbType.Decimal, "Tutar", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_KalemIskonto", global::System.Data.DbType.Int32, "KalemIskonto", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_KalemIskonto", global::System.Data.DbType.Decimal, "KalemIskonto", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_AraToplam", global::System.Data.DbType.Int32, "AraToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_AraToplam", global::System.Data.DbType.Decimal, "AraToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv1Toplam", global::System.Data.DbType.Int32, "Kdv1Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv1Toplam", global::System.Data.DbType.Decimal, "Kdv1Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv2Toplam", global::System.Data.DbType.Int32, "Kdv2Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv2Toplam", global::System.Data.DbType.Decimal, "Kdv2Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv3Toplam", global::System.Data.DbType.Int32, "Kdv3Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv3Toplam", global::System.Data.DbType.Decimal, "Kdv3Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv4Toplam", global::System.Data.DbType.Int32, "Kdv4Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv4Toplam", global::System.Data.DbType.Decimal, "Kdv4Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Kdv5Toplam", global::System.Data.DbType.Int32, "Kdv5Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Kdv5Toplam", global::System.Data.DbType.Decimal, "Kdv5Toplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_ToplamKdv", global::System.Data.DbType.Int32, "ToplamKdv", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_ToplamKdv", global::System.Data.DbType.Decimal, "ToplamKdv", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_GenelToplam", global::System.Data.DbType.Int32, "GenelToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_GenelToplam", global::System.Data.DbType.Decimal, "GenelToplam", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_VadeTarihi", global::System.Data.DbType.Int32, "VadeTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_VadeTarihi", global::System.Data.DbType.DateTime, "VadeTarihi", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_VadeGun", global::System.Data.DbType.Int32, "VadeGun", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@IsNull_Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Original));
            this._adapter.UpdateCommand.Parameters.Add(new global::System.Data.SQLite.SQLiteParameter("@Original_Efatura", global::System.Data.DbType.Int32, "Efatura", global::System.Data.DataRowVersion.Original));
            // The @IsNull_X parameters must get 1/0 (is the original value NULL?), not the column value itself.
            foreach (global::System.Data.SQLite.SQLiteParameter parameter in this._adapter.DeleteCommand.Parameters) {
                parameter.SourceColumnNullMapping = parameter.ParameterName.StartsWith("@IsNull_", global::System.StringComparison.Ordinal);
            }
            foreach (global::System.Data.SQLite.SQLiteParameter parameter in this._adapter.UpdateCommand.Parameters) {
                parameter.SourceColumnNullMapping = parameter.ParameterName.StartsWith("@IsNull_", global::System.StringComparison.Ordinal);
            }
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
            this._commandCollection[0].CommandText = "SELECT [Tipi], [Tarih], [EvrakNo], [DepoKodu], [SubeKodu], [CariId], [KdvDahil], [" +
                "Gonderildi], [Id], [CariHesapKodu], [CariUnvan], [Kdv1], [Kdv2], [Kdv3], [Kdv4], [Kdv5]" +
                ", [KayitTarihi], [EvrakSeriNo], [DovizKodu], [Kur], [Tutar], [KalemIskonto], [Ara" +
                "Toplam], [Kdv1Toplam], [Kdv2Toplam], [Kdv3Toplam], [Kdv4Toplam], [Kdv5Toplam], [Toplam" +
                "Kdv], [GenelToplam], [VadeTarihi], [VadeGun], [Efatura] FROM [dokumanlar]";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(drarizaDataSet.dokumanlarDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual drarizaDataSet.dokumanlarDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            drarizaDataSet.dokumanlarDataTable dataTable = new drarizaDataSet.dokumanlarDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(drarizaDataSet.dokumanlarDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(drarizaDataSet dataSet) {
            return this.Adapter.Update(dataSet, "dokumanlar");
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_Tipi, System.Nullable<System.DateTime> Original_Tarih, string Original_EvrakNo, string Original_DepoKodu, string Original_SubeKodu, System.Nullable<int> Original_CariId, System.Nullable<int> Original_KdvDahil, System.Nullable<int> Original_Gonderildi, long Original_Id, string Original_CariHesapKodu, string Original_CariUnvan, System.Nullable<decimal> Original_Kdv1, System.Nullable<decimal> Original_Kdv2, System.Nullable<decimal> Original_Kdv3, System.Nullable<decimal> Original_Kdv4, System.Nullable<decimal> Original_Kdv5, System.Nullable<System.DateTime> Original_KayitTarihi, string Original_EvrakSeriNo, string Original_DovizKodu, System.Nullable<decimal> Original_Kur, System.Nullable<decimal> Original_Tutar, System.Nullable<decimal> Original_KalemIskonto, System.Nullable<decimal> Original_AraToplam, System.Nullable<decimal> Original_Kdv1Toplam, System.Nullable<decimal> Original_Kdv2Toplam, System.Nullable<decimal> Original_Kdv3Toplam, System.Nullable<decimal> Original_Kdv4Toplam, System.Nullable<decimal> Original_Kdv5Toplam, System.Nullable<decimal> Original_ToplamKdv, System.Nullable<decimal> Original_GenelToplam, System.Nullable<System.DateTime> Original_VadeTarihi, System.Nullable<int> Original_VadeGun, System.Nullable<int> Original_Efatura) {
            if ((Original_Tipi == null)) {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(Original_Tipi));
            }
            if ((Original_Tarih.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(Original_Tarih.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Original_EvrakNo == null)) {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[4].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(Original_EvrakNo));
            }
            if ((Original_DepoKodu == null)) {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(Original_DepoKodu));
            }
            if ((Original_SubeKodu == null)) {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(Original_SubeKodu));
            }
            if ((Original_CariId.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(Original_CariId.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[10].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Original_KdvDahil.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(Original_KdvDahil.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[12].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Original_Gonderildi.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(Original_Gonderildi.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[14].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            this.Adapter.DeleteCommand.Parameters[16].Value = ((object)(Original_Id));
            if ((Original_CariHesapKodu == null)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((object)(Original_CariHesapKodu));
            }
            if ((Original_CariUnvan == null)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((object)(Original_CariUnvan));
            }
            if ((Original_Kdv1.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((object)(Original_Kdv1.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv2.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((object)(Original_Kdv2.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv3.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((object)(Original_Kdv3.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv4.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((object)(Original_Kdv4.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv5.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((object)(Original_Kdv5.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Original_KayitTarihi.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((object)(Original_KayitTarihi.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((Original_EvrakSeriNo == null)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((object)(Original_EvrakSeriNo));
            }
            if ((Original_DovizKodu == null)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((object)(Original_DovizKodu));
            }
            if ((Original_Kur.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((object)(Original_Kur.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Original_Tutar.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((object)(Original_Tutar.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Original_KalemIskonto.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((object)(Original_KalemIskonto.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_AraToplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((object)(Original_AraToplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv1Toplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((object)(Original_Kdv1Toplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv2Toplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((object)(Original_Kdv2Toplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv3Toplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((object)(Original_Kdv3Toplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv4Toplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((object)(Original_Kdv4Toplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv5Toplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((object)(Original_Kdv5Toplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_ToplamKdv.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((object)(Original_ToplamKdv.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_GenelToplam.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((object)(Original_GenelToplam.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_VadeTarihi.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((object)(Original_VadeTarihi.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_VadeGun.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((object)(Original_VadeGun.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_Efatura.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((object)(Original_Efatura.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string Tipi, System.Nullable<System.DateTime> Tarih, string EvrakNo, string DepoKodu, string SubeKodu, System.Nullable<int> CariId, System.Nullable<int> KdvDahil, System.Nullable<int> Gonderildi, string CariHesapKodu, string CariUnvan, System.Nullable<decimal> Kdv1, System.Nullable<decimal> Kdv2, System.Nullable<decimal> Kdv3, System.Nullable<decimal> Kdv4, System.Nullable<decimal> Kdv5, System.Nullable<System.DateTime> KayitTarihi, string EvrakSeriNo, string DovizKodu, System.Nullable<decimal> Kur, System.Nullable<decimal> Tutar, System.Nullable<decimal> KalemIskonto, System.Nullable<decimal> AraToplam, System.Nullable<decimal> Kdv1Toplam, System.Nullable<decimal> Kdv2Toplam, System.Nullable<decimal> Kdv3Toplam, System.Nullable<decimal> Kdv4Toplam, System.Nullable<decimal> Kdv5Toplam, System.Nullable<decimal> ToplamKdv, System.Nullable<decimal> GenelToplam, System.Nullable<System.DateTime> VadeTarihi, System.Nullable<int> VadeGun, System.Nullable<int> Efatura) {
            if ((Tipi == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(Tipi));
            }
            if ((Tarih.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(Tarih.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((EvrakNo == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(EvrakNo));
            }
            if ((DepoKodu == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(DepoKodu));
            }
            if ((SubeKodu == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(SubeKodu));
            }
            if ((CariId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(CariId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((KdvDahil.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(KdvDahil.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Gonderildi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(Gonderildi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((CariHesapKodu == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(CariHesapKodu));
            }
            if ((CariUnvan == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((object)(CariUnvan));
            }
            if ((Kdv1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((object)(Kdv1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Kdv2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(Kdv2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Kdv3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(Kdv3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Kdv4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(Kdv4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Kdv5.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(Kdv5.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((KayitTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(KayitTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((EvrakSeriNo == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(EvrakSeriNo));
            }
            if ((DovizKodu == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((object)(DovizKodu));
            }
            if ((Kur.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((object)(Kur.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Tutar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((object)(Tutar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((KalemIskonto.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(KalemIskonto.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((AraToplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(AraToplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Kdv1Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(Kdv1Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Kdv2Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(Kdv2Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Kdv3Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((object)(Kdv3Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Kdv4Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((object)(Kdv4Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Kdv5Toplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(Kdv5Toplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((ToplamKdv.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(ToplamKdv.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((GenelToplam.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(GenelToplam.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((VadeTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(VadeTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((VadeGun.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(VadeGun.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Efatura.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(Efatura.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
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
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string Tipi, System.Nullable<System.DateTime> Tarih, string EvrakNo, string DepoKodu, string SubeKodu, System.Nullable<int> CariId, System.Nullable<int> KdvDahil, System.Nullable<int> Gonderildi, string CariHesapKodu, string CariUnvan, System.Nullable<decimal> Kdv1, System.Nullable<decimal> Kdv2, System.Nullable<decimal> Kdv3, System.Nullable<decimal> Kdv4, System.Nullable<decimal> Kdv5, System.Nullable<System.DateTime> KayitTarihi, string EvrakSeriNo, string DovizKodu, System.Nullable<decimal> Kur, System.Nullable<decimal> Tutar, System.Nullable<decimal> KalemIskonto, System.Nullable<decimal> AraToplam, System.Nullable<decimal> Kdv1Toplam, System.Nullable<decimal> Kdv2Toplam, System.Nullable<decimal> Kdv3Toplam, System.Nullable<decimal> Kdv4Toplam, System.Nullable<decimal> Kdv5Toplam, System.Nullable<decimal> ToplamKdv, System.Nullable<decimal> GenelToplam, System.Nullable<System.DateTime> VadeTarihi, System.Nullable<int> VadeGun, System.Nullable<int> Efatura, string Original_Tipi, System.Nullable<System.DateTime> Original_Tarih, string Original_EvrakNo, string Original_DepoKodu, string Original_SubeKodu, System.Nullable<int> Original_CariId, System.Nullable<int> Original_KdvDahil, System.Nullable<int> Original_Gonderildi, long Original_Id, string Original_CariHesapKodu, string Original_CariUnvan, System.Nullable<decimal> Original_Kdv1, System.Nullable<decimal> Original_Kdv2, System.Nullable<decimal> Original_Kdv3, System.Nullable<decimal> Original_Kdv4, System.Nullable<decimal> Original_Kdv5, System.Nullable<System.DateTime> Original_KayitTarihi, string Original_EvrakSeriNo, string Original_DovizKodu, System.Nullable<decimal> Original_Kur, System.Nullable<decimal> Original_Tutar, System.Nullable<decimal> Original_KalemIskonto, System.Nullable<decimal> Original_AraToplam, System.Nullable<decimal> Original_Kdv1Toplam, System.Nullable<decimal> Original_Kdv2Toplam, System.Nullable<decimal> Original_Kdv3Toplam, System.Nullable<decimal> Original_Kdv4Toplam, System.Nullable<decimal> Original_Kdv5Toplam, System.Nullable<decimal> Original_ToplamKdv, System.Nullable<decimal> Original_GenelToplam, System.Nullable<System.DateTime> Original_VadeTarihi, System.Nullable<int> Original_VadeGun, System.Nullable<int> Original_Efatura) {
            if ((Tipi == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(Tipi));
            }
            if ((Tarih.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(Tarih.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((EvrakNo == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(EvrakNo));
            }
            if ((DepoKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(DepoKodu));
            }
            if ((SubeKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(SubeKodu));
            }
            if ((CariId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(CariId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((KdvDahil.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(KdvDahil.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Gonderildi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(Gonderildi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((CariHesapKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(CariHesapKodu));
            }
            if ((CariUnvan == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(CariUnvan));
            }
            if ((Kdv1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(Kdv1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Kdv2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(Kdv2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Kdv3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(Kdv3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Kdv4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(Kdv4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Kdv5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(Kdv5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((KayitTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(KayitTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((EvrakSeriNo == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(EvrakSeriNo));
            }
            if ((DovizKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(DovizKodu));
            }
            if ((Kur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(Kur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Tutar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(Tutar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((KalemIskonto.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(KalemIskonto.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((AraToplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(AraToplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((Kdv1Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(Kdv1Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((Kdv2Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(Kdv2Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((Kdv3Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(Kdv3Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((Kdv4Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(Kdv4Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((Kdv5Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(Kdv5Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((ToplamKdv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(ToplamKdv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((GenelToplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(GenelToplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((VadeTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(VadeTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((VadeGun.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(VadeGun.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Efatura.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(Efatura.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((Original_Tipi == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(Original_Tipi));
            }
            if ((Original_Tarih.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(Original_Tarih.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((Original_EvrakNo == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(Original_EvrakNo));
            }
            if ((Original_DepoKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(Original_DepoKodu));
            }
            if ((Original_SubeKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(Original_SubeKodu));
            }
            if ((Original_CariId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(Original_CariId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Original_KdvDahil.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(Original_KdvDahil.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Original_Gonderildi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(Original_Gonderildi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(Original_Id));
            if ((Original_CariHesapKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(Original_CariHesapKodu));
            }
            if ((Original_CariUnvan == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(Original_CariUnvan));
            }
            if ((Original_Kdv1.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(Original_Kdv1.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv2.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Original_Kdv2.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv3.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Original_Kdv3.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv4.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(Original_Kdv4.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv5.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(Original_Kdv5.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((Original_KayitTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(Original_KayitTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((Original_EvrakSeriNo == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(Original_EvrakSeriNo));
            }
            if ((Original_DovizKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(Original_DovizKodu));
            }
            if ((Original_Kur.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(Original_Kur.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_Tutar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(Original_Tutar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((Original_KalemIskonto.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(Original_KalemIskonto.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_AraToplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(Original_AraToplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv1Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(Original_Kdv1Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv2Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(Original_Kdv2Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv3Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(Original_Kdv3Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv4Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(Original_Kdv4Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_Kdv5Toplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(Original_Kdv5Toplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_ToplamKdv.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(Original_ToplamKdv.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_GenelToplam.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(Original_GenelToplam.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_VadeTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(Original_VadeTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_VadeGun.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(Original_VadeGun.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_Efatura.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(Original_Efatura.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
