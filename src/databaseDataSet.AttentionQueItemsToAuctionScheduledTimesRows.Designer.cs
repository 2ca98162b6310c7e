namespace SqlDatabase {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("databaseDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class databaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AttentionQueItemsRow : global::System.Data.DataRow {
            
            private AttentionQueItemsDataTable tableAttentionQueItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int UserID {
                get {
                    try {
                        return ((int)(this[this.tableAttentionQueItems.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'AttentionQueItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAttentionQueItems.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQueIDNull() {
                return this.IsNull(this.tableAttentionQueItems.QueIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQueIDNull() {
                this[this.tableAttentionQueItems.QueIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetIDNull() {
                return this.IsNull(this.tableAttentionQueItems.TargetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetIDNull() {
                this[this.tableAttentionQueItems.TargetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextNull() {
                return this.IsNull(this.tableAttentionQueItems.TextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTextNull() {
                this[this.tableAttentionQueItems.TextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                return this.IsNull(this.tableAttentionQueItems.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                this[this.tableAttentionQueItems.LabelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockedNull() {
                return this.IsNull(this.tableAttentionQueItems.LockedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockedNull() {
                this[this.tableAttentionQueItems.LockedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLockedByNull() {
                return this.IsNull(this.tableAttentionQueItems.LockedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLockedByNull() {
                this[this.tableAttentionQueItems.LockedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserIDNull() {
                return this.IsNull(this.tableAttentionQueItems.UserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserIDNull() {
                this[this.tableAttentionQueItems.UserIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionsRow : global::System.Data.DataRow {
            
            private AuctionsDataTable tableAuctions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAuctions = ((AuctionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAuctions.IDColumn]));
                }
                set {
                    this[this.tableAuctions.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Title {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.TitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Title\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.TitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Subtitle {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.SubtitleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Subtitle\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.SubtitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SubtitleEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.SubtitleEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SubtitleEnabled\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.SubtitleEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal StartPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.StartPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.StartPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ReservePrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.ReservePriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReservePrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ReservePriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BuyNowPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.BuyNowPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuyNowPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.BuyNowPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BrandNew {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.BrandNewColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BrandNew\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.BrandNewColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Duration {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.DurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Duration\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.DurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingOption {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.ShippingOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShippingOption\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ShippingOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PickupOption {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PickupOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PickupOption\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PickupOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FixedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableAuctions.FixedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPrice\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FixedPriceEnabled {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.FixedPriceEnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceEnabled\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceEnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FixedPriceDuration {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.FixedPriceDurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceDuration\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FixedPriceUnsoldOnly {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.FixedPriceUnsoldOnlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FixedPriceUnsoldOnly\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.FixedPriceUnsoldOnlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Promotions {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PromotionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Promotions\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PromotionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PaymentOptions {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.PaymentOptionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaymentOptions\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PaymentOptionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PaymentOther {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.PaymentOtherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaymentOther\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PaymentOtherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendBuyerEmail {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.SendBuyerEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendBuyerEmail\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.SendBuyerEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Category {
                get {
                    try {
                        return ((string)(this[this.tableAuctions.CategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Category\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.CategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime NextSchedule {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAuctions.NextScheduleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NextSchedule\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.NextScheduleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ListingCount {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.ListingCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListingCount\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.ListingCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PauseOnMinimum {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.PauseOnMinimumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PauseOnMinimum\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.PauseOnMinimumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool RelistWhenSold {
                get {
                    try {
                        return ((bool)(this[this.tableAuctions.RelistWhenSoldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelistWhenSold\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.RelistWhenSoldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelistMaxListings {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.RelistMaxListingsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelistMaxListings\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.RelistMaxListingsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GroupID {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.GroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GroupID\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.GroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AllowBidsFrom {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.AllowBidsFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AllowBidsFrom\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.AllowBidsFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastEdited {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAuctions.LastEditedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEdited\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.LastEditedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LastEditedBy {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.LastEditedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEditedBy\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.LastEditedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RelistCount {
                get {
                    try {
                        return ((int)(this[this.tableAuctions.RelistCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RelistCount\' in table \'Auctions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctions.RelistCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableAuctions.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableAuctions.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTitleNull() {
                return this.IsNull(this.tableAuctions.TitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTitleNull() {
                this[this.tableAuctions.TitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubtitleNull() {
                return this.IsNull(this.tableAuctions.SubtitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtitleNull() {
                this[this.tableAuctions.SubtitleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSubtitleEnabledNull() {
                return this.IsNull(this.tableAuctions.SubtitleEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSubtitleEnabledNull() {
                this[this.tableAuctions.SubtitleEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableAuctions.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableAuctions.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartPriceNull() {
                return this.IsNull(this.tableAuctions.StartPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartPriceNull() {
                this[this.tableAuctions.StartPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReservePriceNull() {
                return this.IsNull(this.tableAuctions.ReservePriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReservePriceNull() {
                this[this.tableAuctions.ReservePriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuyNowPriceNull() {
                return this.IsNull(this.tableAuctions.BuyNowPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuyNowPriceNull() {
                this[this.tableAuctions.BuyNowPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBrandNewNull() {
                return this.IsNull(this.tableAuctions.BrandNewColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBrandNewNull() {
                this[this.tableAuctions.BrandNewColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDurationNull() {
                return this.IsNull(this.tableAuctions.DurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDurationNull() {
                this[this.tableAuctions.DurationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingOptionNull() {
                return this.IsNull(this.tableAuctions.ShippingOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingOptionNull() {
                this[this.tableAuctions.ShippingOptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPickupOptionNull() {
                return this.IsNull(this.tableAuctions.PickupOptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPickupOptionNull() {
                this[this.tableAuctions.PickupOptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceNull() {
                return this.IsNull(this.tableAuctions.FixedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceNull() {
                this[this.tableAuctions.FixedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceEnabledNull() {
                return this.IsNull(this.tableAuctions.FixedPriceEnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceEnabledNull() {
                this[this.tableAuctions.FixedPriceEnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceDurationNull() {
                return this.IsNull(this.tableAuctions.FixedPriceDurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceDurationNull() {
                this[this.tableAuctions.FixedPriceDurationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedPriceUnsoldOnlyNull() {
                return this.IsNull(this.tableAuctions.FixedPriceUnsoldOnlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedPriceUnsoldOnlyNull() {
                this[this.tableAuctions.FixedPriceUnsoldOnlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPromotionsNull() {
                return this.IsNull(this.tableAuctions.PromotionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPromotionsNull() {
                this[this.tableAuctions.PromotionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentOptionsNull() {
                return this.IsNull(this.tableAuctions.PaymentOptionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentOptionsNull() {
                this[this.tableAuctions.PaymentOptionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentOtherNull() {
                return this.IsNull(this.tableAuctions.PaymentOtherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentOtherNull() {
                this[this.tableAuctions.PaymentOtherColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendBuyerEmailNull() {
                return this.IsNull(this.tableAuctions.SendBuyerEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendBuyerEmailNull() {
                this[this.tableAuctions.SendBuyerEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCategoryNull() {
                return this.IsNull(this.tableAuctions.CategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCategoryNull() {
                this[this.tableAuctions.CategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNextScheduleNull() {
                return this.IsNull(this.tableAuctions.NextScheduleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNextScheduleNull() {
                this[this.tableAuctions.NextScheduleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsListingCountNull() {
                return this.IsNull(this.tableAuctions.ListingCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetListingCountNull() {
                this[this.tableAuctions.ListingCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPauseOnMinimumNull() {
                return this.IsNull(this.tableAuctions.PauseOnMinimumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPauseOnMinimumNull() {
                this[this.tableAuctions.PauseOnMinimumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelistWhenSoldNull() {
                return this.IsNull(this.tableAuctions.RelistWhenSoldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelistWhenSoldNull() {
                this[this.tableAuctions.RelistWhenSoldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelistMaxListingsNull() {
                return this.IsNull(this.tableAuctions.RelistMaxListingsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelistMaxListingsNull() {
                this[this.tableAuctions.RelistMaxListingsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGroupIDNull() {
                return this.IsNull(this.tableAuctions.GroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGroupIDNull() {
                this[this.tableAuctions.GroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAllowBidsFromNull() {
                return this.IsNull(this.tableAuctions.AllowBidsFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAllowBidsFromNull() {
                this[this.tableAuctions.AllowBidsFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastEditedNull() {
                return this.IsNull(this.tableAuctions.LastEditedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastEditedNull() {
                this[this.tableAuctions.LastEditedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastEditedByNull() {
                return this.IsNull(this.tableAuctions.LastEditedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastEditedByNull() {
                this[this.tableAuctions.LastEditedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRelistCountNull() {
                return this.IsNull(this.tableAuctions.RelistCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRelistCountNull() {
                this[this.tableAuctions.RelistCountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class AuctionScheduledTimesRow : global::System.Data.DataRow {
            
            private AuctionScheduledTimesDataTable tableAuctionScheduledTimes;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionScheduledTimesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAuctionScheduledTimes = ((AuctionScheduledTimesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAuctionScheduledTimes.IDColumn]));
                }
                set {
                    this[this.tableAuctionScheduledTimes.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuctionID {
                get {
                    try {
                        return ((int)(this[this.tableAuctionScheduledTimes.AuctionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuctionID\' in table \'AuctionScheduledTimes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionScheduledTimes.AuctionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Time {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAuctionScheduledTimes.TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Time\' in table \'AuctionScheduledTimes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionScheduledTimes.TimeColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
