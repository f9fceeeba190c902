namespace EvviVia {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class drarizaDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dokumankalemleriRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kur {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumankalemleri.KurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kur\' in table \'dokumankalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumankalemleri.KurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Carpan {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumankalemleri.CarpanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Carpan\' in table \'dokumankalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumankalemleri.CarpanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Barkod {
                get {
                    try {
                        return ((string)(this[this.tabledokumankalemleri.BarkodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Barkod\' in table \'dokumankalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumankalemleri.BarkodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepoKodu {
                get {
                    try {
                        return ((string)(this[this.tabledokumankalemleri.DepoKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepoKodu\' in table \'dokumankalemleri\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumankalemleri.DepoKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDokumanIdNull() {
                return this.IsNull(this.tabledokumankalemleri.DokumanIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDokumanIdNull() {
                this[this.tabledokumankalemleri.DokumanIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokIdNull() {
                return this.IsNull(this.tabledokumankalemleri.StokIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokIdNull() {
                this[this.tabledokumankalemleri.StokIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiktarNull() {
                return this.IsNull(this.tabledokumankalemleri.MiktarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMiktarNull() {
                this[this.tabledokumankalemleri.MiktarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirimNull() {
                return this.IsNull(this.tabledokumankalemleri.BirimColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirimNull() {
                this[this.tabledokumankalemleri.BirimColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFiyatNull() {
                return this.IsNull(this.tabledokumankalemleri.FiyatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFiyatNull() {
                this[this.tabledokumankalemleri.FiyatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTutarNull() {
                return this.IsNull(this.tabledokumankalemleri.TutarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTutarNull() {
                this[this.tabledokumankalemleri.TutarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIskontoNull() {
                return this.IsNull(this.tabledokumankalemleri.IskontoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIskontoNull() {
                this[this.tabledokumankalemleri.IskontoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAraToplamNull() {
                return this.IsNull(this.tabledokumankalemleri.AraToplamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAraToplamNull() {
                this[this.tabledokumankalemleri.AraToplamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdvToplamNull() {
                return this.IsNull(this.tabledokumankalemleri.KdvToplamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdvToplamNull() {
                this[this.tabledokumankalemleri.KdvToplamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGenelToplamNull() {
                return this.IsNull(this.tabledokumankalemleri.GenelToplamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGenelToplamNull() {
                this[this.tabledokumankalemleri.GenelToplamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdvOraniNull() {
                return this.IsNull(this.tabledokumankalemleri.KdvOraniColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdvOraniNull() {
                this[this.tabledokumankalemleri.KdvOraniColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokKoduNull() {
                return this.IsNull(this.tabledokumankalemleri.StokKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokKoduNull() {
                this[this.tabledokumankalemleri.StokKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStokCinsiNull() {
                return this.IsNull(this.tabledokumankalemleri.StokCinsiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStokCinsiNull() {
                this[this.tabledokumankalemleri.StokCinsiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIskontoToplamNull() {
                return this.IsNull(this.tabledokumankalemleri.IskontoToplamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIskontoToplamNull() {
                this[this.tabledokumankalemleri.IskontoToplamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDovizKoduNull() {
                return this.IsNull(this.tabledokumankalemleri.DovizKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDovizKoduNull() {
                this[this.tabledokumankalemleri.DovizKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKurNull() {
                return this.IsNull(this.tabledokumankalemleri.KurColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKurNull() {
                this[this.tabledokumankalemleri.KurColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarpanNull() {
                return this.IsNull(this.tabledokumankalemleri.CarpanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarpanNull() {
                this[this.tabledokumankalemleri.CarpanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarkodNull() {
                return this.IsNull(this.tabledokumankalemleri.BarkodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarkodNull() {
                this[this.tabledokumankalemleri.BarkodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepoKoduNull() {
                return this.IsNull(this.tabledokumankalemleri.DepoKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepoKoduNull() {
                this[this.tabledokumankalemleri.DepoKoduColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class dokumankalemserinoRow : global::System.Data.DataRow {
            
            private dokumankalemserinoDataTable tabledokumankalemserino;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dokumankalemserinoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledokumankalemserino = ((dokumankalemserinoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long id {
                get {
                    return ((long)(this[this.tabledokumankalemserino.idColumn]));
                }
                set {
                    this[this.tabledokumankalemserino.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int dokumankalemid {
                get {
                    return ((int)(this[this.tabledokumankalemserino.dokumankalemidColumn]));
                }
                set {
                    this[this.tabledokumankalemserino.dokumankalemidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serino {
                get {
                    return ((string)(this[this.tabledokumankalemserino.serinoColumn]));
                }
                set {
                    this[this.tabledokumankalemserino.serinoColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dokumanlarRow : global::System.Data.DataRow {
            
            private dokumanlarDataTable tabledokumanlar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dokumanlarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledokumanlar = ((dokumanlarDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tipi {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.TipiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tipi\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.TipiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Tarih {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledokumanlar.TarihColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tarih\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.TarihColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EvrakNo {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.EvrakNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EvrakNo\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.EvrakNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DepoKodu {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.DepoKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DepoKodu\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.DepoKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SubeKodu {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.SubeKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubeKodu\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.SubeKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CariId {
                get {
                    try {
                        return ((int)(this[this.tabledokumanlar.CariIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CariId\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.CariIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int KdvDahil {
                get {
                    try {
                        return ((int)(this[this.tabledokumanlar.KdvDahilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KdvDahil\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.KdvDahilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Gonderildi {
                get {
                    try {
                        return ((int)(this[this.tabledokumanlar.GonderildiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gonderildi\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.GonderildiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Id {
                get {
                    return ((long)(this[this.tabledokumanlar.IdColumn]));
                }
                set {
                    this[this.tabledokumanlar.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CariHesapKodu {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.CariHesapKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CariHesapKodu\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.CariHesapKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CariUnvan {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.CariUnvanColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CariUnvan\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.CariUnvanColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv1 {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv1\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv2 {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv2\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv3 {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv3\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv4 {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv4\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv5 {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv5\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime KayitTarihi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledokumanlar.KayitTarihiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KayitTarihi\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.KayitTarihiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EvrakSeriNo {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.EvrakSeriNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EvrakSeriNo\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.EvrakSeriNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DovizKodu {
                get {
                    try {
                        return ((string)(this[this.tabledokumanlar.DovizKoduColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DovizKodu\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.DovizKoduColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kur {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.KurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kur\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.KurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Tutar {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.TutarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tutar\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.TutarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal KalemIskonto {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.KalemIskontoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KalemIskonto\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.KalemIskontoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal AraToplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.AraToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AraToplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.AraToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv1Toplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv1ToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv1Toplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv1ToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv2Toplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv2ToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv2Toplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv2ToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv3Toplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv3ToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv3Toplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv3ToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv4Toplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv4ToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv4Toplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv4ToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Kdv5Toplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.Kdv5ToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kdv5Toplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.Kdv5ToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ToplamKdv {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.ToplamKdvColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToplamKdv\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.ToplamKdvColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal GenelToplam {
                get {
                    try {
                        return ((decimal)(this[this.tabledokumanlar.GenelToplamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GenelToplam\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.GenelToplamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime VadeTarihi {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabledokumanlar.VadeTarihiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VadeTarihi\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.VadeTarihiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int VadeGun {
                get {
                    try {
                        return ((int)(this[this.tabledokumanlar.VadeGunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VadeGun\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.VadeGunColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Efatura {
                get {
                    try {
                        return ((int)(this[this.tabledokumanlar.EfaturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Efatura\' in table \'dokumanlar\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledokumanlar.EfaturaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTipiNull() {
                return this.IsNull(this.tabledokumanlar.TipiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTipiNull() {
                this[this.tabledokumanlar.TipiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTarihNull() {
                return this.IsNull(this.tabledokumanlar.TarihColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTarihNull() {
                this[this.tabledokumanlar.TarihColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEvrakNoNull() {
                return this.IsNull(this.tabledokumanlar.EvrakNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEvrakNoNull() {
                this[this.tabledokumanlar.EvrakNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDepoKoduNull() {
                return this.IsNull(this.tabledokumanlar.DepoKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDepoKoduNull() {
                this[this.tabledokumanlar.DepoKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubeKoduNull() {
                return this.IsNull(this.tabledokumanlar.SubeKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubeKoduNull() {
                this[this.tabledokumanlar.SubeKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCariIdNull() {
                return this.IsNull(this.tabledokumanlar.CariIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCariIdNull() {
                this[this.tabledokumanlar.CariIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdvDahilNull() {
                return this.IsNull(this.tabledokumanlar.KdvDahilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdvDahilNull() {
                this[this.tabledokumanlar.KdvDahilColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGonderildiNull() {
                return this.IsNull(this.tabledokumanlar.GonderildiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGonderildiNull() {
                this[this.tabledokumanlar.GonderildiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCariHesapKoduNull() {
                return this.IsNull(this.tabledokumanlar.CariHesapKoduColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCariHesapKoduNull() {
                this[this.tabledokumanlar.CariHesapKoduColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCariUnvanNull() {
                return this.IsNull(this.tabledokumanlar.CariUnvanColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCariUnvanNull() {
                this[this.tabledokumanlar.CariUnvanColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv1Null() {
                return this.IsNull(this.tabledokumanlar.Kdv1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKdv1Null() {
                this[this.tabledokumanlar.Kdv1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKdv2Null() {
                return this.IsNull(this.tabledokumanlar.Kdv2Column);
            }
        }
    }
}
