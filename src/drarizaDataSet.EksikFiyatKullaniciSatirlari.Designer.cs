#pragma warning disable 1591

namespace EvviVia {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class drarizaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dokumanlarRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv2Null() {
                this[this.tabledokumanlar.Kdv2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv3Null() {
                return this.IsNull(this.tabledokumanlar.Kdv3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv3Null() {
                this[this.tabledokumanlar.Kdv3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv4Null() {
                return this.IsNull(this.tabledokumanlar.Kdv4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv4Null() {
                this[this.tabledokumanlar.Kdv4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv5Null() {
                return this.IsNull(this.tabledokumanlar.Kdv5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv5Null() {
                this[this.tabledokumanlar.Kdv5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKayitTarihiNull() {
                return this.IsNull(this.tabledokumanlar.KayitTarihiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKayitTarihiNull() {
                this[this.tabledokumanlar.KayitTarihiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEvrakSeriNoNull() {
                return this.IsNull(this.tabledokumanlar.EvrakSeriNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEvrakSeriNoNull() {
                this[this.tabledokumanlar.EvrakSeriNoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDovizKoduNull() {
                return this.IsNull(this.tabledokumanlar.DovizKoduColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDovizKoduNull() {
                this[this.tabledokumanlar.DovizKoduColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurNull() {
                return this.IsNull(this.tabledokumanlar.KurColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurNull() {
                this[this.tabledokumanlar.KurColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTutarNull() {
                return this.IsNull(this.tabledokumanlar.TutarColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTutarNull() {
                this[this.tabledokumanlar.TutarColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKalemIskontoNull() {
                return this.IsNull(this.tabledokumanlar.KalemIskontoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKalemIskontoNull() {
                this[this.tabledokumanlar.KalemIskontoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAraToplamNull() {
                return this.IsNull(this.tabledokumanlar.AraToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAraToplamNull() {
                this[this.tabledokumanlar.AraToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv1ToplamNull() {
                return this.IsNull(this.tabledokumanlar.Kdv1ToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv1ToplamNull() {
                this[this.tabledokumanlar.Kdv1ToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv2ToplamNull() {
                return this.IsNull(this.tabledokumanlar.Kdv2ToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv2ToplamNull() {
                this[this.tabledokumanlar.Kdv2ToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv3ToplamNull() {
                return this.IsNull(this.tabledokumanlar.Kdv3ToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv3ToplamNull() {
                this[this.tabledokumanlar.Kdv3ToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv4ToplamNull() {
                return this.IsNull(this.tabledokumanlar.Kdv4ToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv4ToplamNull() {
                this[this.tabledokumanlar.Kdv4ToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv5ToplamNull() {
                return this.IsNull(this.tabledokumanlar.Kdv5ToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv5ToplamNull() {
                this[this.tabledokumanlar.Kdv5ToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToplamKdvNull() {
                return this.IsNull(this.tabledokumanlar.ToplamKdvColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToplamKdvNull() {
                this[this.tabledokumanlar.ToplamKdvColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenelToplamNull() {
                return this.IsNull(this.tabledokumanlar.GenelToplamColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenelToplamNull() {
                this[this.tabledokumanlar.GenelToplamColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVadeTarihiNull() {
                return this.IsNull(this.tabledokumanlar.VadeTarihiColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVadeTarihiNull() {
                this[this.tabledokumanlar.VadeTarihiColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVadeGunNull() {
                return this.IsNull(this.tabledokumanlar.VadeGunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVadeGunNull() {
                this[this.tabledokumanlar.VadeGunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEfaturaNull() {
                return this.IsNull(this.tabledokumanlar.EfaturaColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEfaturaNull() {
                this[this.tabledokumanlar.EfaturaColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class eksikkalemleriRow : global::System.Data.DataRow {
            
            private eksikkalemleriDataTable tableeksikkalemleri;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eksikkalemleriRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableeksikkalemleri = ((eksikkalemleriDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Id {
                get {
                    return ((long)(this[this.tableeksikkalemleri.IdColumn]));
                }
                set {
                    this[this.tableeksikkalemleri.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StokId {
                get {
                    try {
                        return ((int)(this[this.tableeksikkalemleri.StokIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StokId\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.StokIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StokKodu {
                get {
                    try {
                        return ((string)(this[this.tableeksikkalemleri.StokKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StokKodu\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.StokKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StokCinsi {
                get {
                    try {
                        return ((string)(this[this.tableeksikkalemleri.StokCinsiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StokCinsi\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.StokCinsiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Miktar {
                get {
                    try {
                        return ((decimal)(this[this.tableeksikkalemleri.MiktarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miktar\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.MiktarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Birim {
                get {
                    try {
                        return ((string)(this[this.tableeksikkalemleri.BirimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birim\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.BirimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DokumanId {
                get {
                    try {
                        return ((int)(this[this.tableeksikkalemleri.DokumanIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DokumanId\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.DokumanIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Carpan {
                get {
                    try {
                        return ((decimal)(this[this.tableeksikkalemleri.CarpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Carpan\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.CarpanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Barkod {
                get {
                    try {
                        return ((string)(this[this.tableeksikkalemleri.BarkodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Barkod\' in table \'eksikkalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikkalemleri.BarkodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokIdNull() {
                return this.IsNull(this.tableeksikkalemleri.StokIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokIdNull() {
                this[this.tableeksikkalemleri.StokIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokKoduNull() {
                return this.IsNull(this.tableeksikkalemleri.StokKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokKoduNull() {
                this[this.tableeksikkalemleri.StokKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokCinsiNull() {
                return this.IsNull(this.tableeksikkalemleri.StokCinsiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokCinsiNull() {
                this[this.tableeksikkalemleri.StokCinsiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiktarNull() {
                return this.IsNull(this.tableeksikkalemleri.MiktarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiktarNull() {
                this[this.tableeksikkalemleri.MiktarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirimNull() {
                return this.IsNull(this.tableeksikkalemleri.BirimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirimNull() {
                this[this.tableeksikkalemleri.BirimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDokumanIdNull() {
                return this.IsNull(this.tableeksikkalemleri.DokumanIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDokumanIdNull() {
                this[this.tableeksikkalemleri.DokumanIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarpanNull() {
                return this.IsNull(this.tableeksikkalemleri.CarpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarpanNull() {
                this[this.tableeksikkalemleri.CarpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarkodNull() {
                return this.IsNull(this.tableeksikkalemleri.BarkodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarkodNull() {
                this[this.tableeksikkalemleri.BarkodColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class eksiklerRow : global::System.Data.DataRow {
            
            private eksiklerDataTable tableeksikler;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal eksiklerRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableeksikler = ((eksiklerDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Id {
                get {
                    return ((long)(this[this.tableeksikler.IdColumn]));
                }
                set {
                    this[this.tableeksikler.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubeKodu {
                get {
                    try {
                        return ((string)(this[this.tableeksikler.SubeKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubeKodu\' in table \'eksikler\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikler.SubeKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepoKodu {
                get {
                    try {
                        return ((string)(this[this.tableeksikler.DepoKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepoKodu\' in table \'eksikler\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikler.DepoKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tarih {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableeksikler.TarihColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarih\' in table \'eksikler\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableeksikler.TarihColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Gonderildi {
                get {
                    return ((int)(this[this.tableeksikler.GonderildiColumn]));
                }
                set {
                    this[this.tableeksikler.GonderildiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubeKoduNull() {
                return this.IsNull(this.tableeksikler.SubeKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubeKoduNull() {
                this[this.tableeksikler.SubeKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepoKoduNull() {
                return this.IsNull(this.tableeksikler.DepoKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepoKoduNull() {
                this[this.tableeksikler.DepoKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTarihNull() {
                return this.IsNull(this.tableeksikler.TarihColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTarihNull() {
                this[this.tableeksikler.TarihColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class fiyatlarRow : global::System.Data.DataRow {
            
            private fiyatlarDataTable tablefiyatlar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal fiyatlarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablefiyatlar = ((fiyatlarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Aciklama {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.AciklamaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Aciklama\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.AciklamaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StokId {
                get {
                    try {
                        return ((int)(this[this.tablefiyatlar.StokIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StokId\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.StokIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FiyatCinsi {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.FiyatCinsiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FiyatCinsi\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.FiyatCinsiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DovizKodu {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.DovizKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DovizKodu\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.DovizKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AlisSatis {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.AlisSatisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlisSatis\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.AlisSatisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tarih {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablefiyatlar.TarihColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarih\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.TarihColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Birim {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.BirimColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Birim\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.BirimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Vade {
                get {
                    try {
                        return ((int)(this[this.tablefiyatlar.VadeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Vade\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.VadeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Fiyat {
                get {
                    try {
                        return ((decimal)(this[this.tablefiyatlar.FiyatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fiyat\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.FiyatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tablefiyatlar.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KdvDahil {
                get {
                    try {
                        return ((string)(this[this.tablefiyatlar.KdvDahilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KdvDahil\' in table \'fiyatlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablefiyatlar.KdvDahilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAciklamaNull() {
                return this.IsNull(this.tablefiyatlar.AciklamaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAciklamaNull() {
                this[this.tablefiyatlar.AciklamaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokIdNull() {
                return this.IsNull(this.tablefiyatlar.StokIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokIdNull() {
                this[this.tablefiyatlar.StokIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFiyatCinsiNull() {
                return this.IsNull(this.tablefiyatlar.FiyatCinsiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFiyatCinsiNull() {
                this[this.tablefiyatlar.FiyatCinsiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDovizKoduNull() {
                return this.IsNull(this.tablefiyatlar.DovizKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDovizKoduNull() {
                this[this.tablefiyatlar.DovizKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlisSatisNull() {
                return this.IsNull(this.tablefiyatlar.AlisSatisColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlisSatisNull() {
                this[this.tablefiyatlar.AlisSatisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTarihNull() {
                return this.IsNull(this.tablefiyatlar.TarihColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTarihNull() {
                this[this.tablefiyatlar.TarihColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirimNull() {
                return this.IsNull(this.tablefiyatlar.BirimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirimNull() {
                this[this.tablefiyatlar.BirimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVadeNull() {
                return this.IsNull(this.tablefiyatlar.VadeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVadeNull() {
                this[this.tablefiyatlar.VadeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFiyatNull() {
                return this.IsNull(this.tablefiyatlar.FiyatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFiyatNull() {
                this[this.tablefiyatlar.FiyatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tablefiyatlar.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tablefiyatlar.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdvDahilNull() {
                return this.IsNull(this.tablefiyatlar.KdvDahilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdvDahilNull() {
                this[this.tablefiyatlar.KdvDahilColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class kullanicilarRow : global::System.Data.DataRow {
            
            private kullanicilarDataTable tablekullanicilar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal kullanicilarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablekullanicilar = ((kullanicilarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserID {
                get {
                    try {
                        return ((string)(this[this.tablekullanicilar.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'kullanicilar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekullanicilar.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RumuzKodu {
                get {
                    try {
                        return ((string)(this[this.tablekullanicilar.RumuzKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RumuzKodu\' in table \'kullanicilar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekullanicilar.RumuzKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepoKodu {
                get {
                    try {
                        return ((string)(this[this.tablekullanicilar.DepoKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepoKodu\' in table \'kullanicilar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekullanicilar.DepoKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KasaKodu {
                get {
                    try {
                        return ((string)(this[this.tablekullanicilar.KasaKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KasaKodu\' in table \'kullanicilar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablekullanicilar.KasaKoduColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
