namespace SqlDatabase {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class databaseDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AuctionScheduledTimesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Frequency {
                get {
                    try {
                        return ((int)(this[this.tableAuctionScheduledTimes.FrequencyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Frequency\' in table \'AuctionScheduledTimes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionScheduledTimes.FrequencyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAuctionScheduledTimes.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'AuctionScheduledTimes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionScheduledTimes.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuctionIDNull() {
                return this.IsNull(this.tableAuctionScheduledTimes.AuctionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuctionIDNull() {
                this[this.tableAuctionScheduledTimes.AuctionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTimeNull() {
                return this.IsNull(this.tableAuctionScheduledTimes.TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTimeNull() {
                this[this.tableAuctionScheduledTimes.TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFrequencyNull() {
                return this.IsNull(this.tableAuctionScheduledTimes.FrequencyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFrequencyNull() {
                this[this.tableAuctionScheduledTimes.FrequencyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAuctionScheduledTimes.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAuctionScheduledTimes.EnabledColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AuctionShippingOptionsRow : global::System.Data.DataRow {
            
            private AuctionShippingOptionsDataTable tableAuctionShippingOptions;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionShippingOptionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAuctionShippingOptions = ((AuctionShippingOptionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAuctionShippingOptions.IDColumn]));
                }
                set {
                    this[this.tableAuctionShippingOptions.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AuctionID {
                get {
                    try {
                        return ((int)(this[this.tableAuctionShippingOptions.AuctionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AuctionID\' in table \'AuctionShippingOptions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionShippingOptions.AuctionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShippingOptionID {
                get {
                    try {
                        return ((int)(this[this.tableAuctionShippingOptions.ShippingOptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShippingOptionID\' in table \'AuctionShippingOptions\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableAuctionShippingOptions.ShippingOptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAuctionIDNull() {
                return this.IsNull(this.tableAuctionShippingOptions.AuctionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAuctionIDNull() {
                this[this.tableAuctionShippingOptions.AuctionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShippingOptionIDNull() {
                return this.IsNull(this.tableAuctionShippingOptions.ShippingOptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShippingOptionIDNull() {
                this[this.tableAuctionShippingOptions.ShippingOptionIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class AutomatedSaleEmailsRow : global::System.Data.DataRow {
            
            private AutomatedSaleEmailsDataTable tableAutomatedSaleEmails;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutomatedSaleEmailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAutomatedSaleEmails = ((AutomatedSaleEmailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableAutomatedSaleEmails.IDColumn]));
                }
                set {
                    this[this.tableAutomatedSaleEmails.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Label {
                get {
                    try {
                        return ((string)(this[this.tableAutomatedSaleEmails.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        return ((bool)(this[this.tableAutomatedSaleEmails.EnabledColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Enabled\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TriggerType {
                get {
                    try {
                        return ((int)(this[this.tableAutomatedSaleEmails.TriggerTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TriggerType\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.TriggerTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TriggerTime {
                get {
                    try {
                        return ((int)(this[this.tableAutomatedSaleEmails.TriggerTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TriggerTime\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.TriggerTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RepeatPeriod {
                get {
                    try {
                        return ((int)(this[this.tableAutomatedSaleEmails.RepeatPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepeatPeriod\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.RepeatPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmailTemplateID {
                get {
                    try {
                        return ((int)(this[this.tableAutomatedSaleEmails.EmailTemplateIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailTemplateID\' in table \'AutomatedSaleEmails\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.EmailTemplateIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RepeatCount {
                get {
                    try {
                        return ((int)(this[this.tableAutomatedSaleEmails.RepeatCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RepeatCount\' in table \'AutomatedSaleEmails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.RepeatCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IgnoreCompleted {
                get {
                    try {
                        return ((bool)(this[this.tableAutomatedSaleEmails.IgnoreCompletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IgnoreCompleted\' in table \'AutomatedSaleEmails\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.IgnoreCompletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IgnoreFlagged {
                get {
                    try {
                        return ((bool)(this[this.tableAutomatedSaleEmails.IgnoreFlaggedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IgnoreFlagged\' in table \'AutomatedSaleEmails\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableAutomatedSaleEmails.IgnoreFlaggedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IDList {
                get {
                    return ((string)(this[this.tableAutomatedSaleEmails.IDListColumn]));
                }
                set {
                    this[this.tableAutomatedSaleEmails.IDListColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                this[this.tableAutomatedSaleEmails.LabelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEnabledNull() {
                this[this.tableAutomatedSaleEmails.EnabledColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTriggerTypeNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.TriggerTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTriggerTypeNull() {
                this[this.tableAutomatedSaleEmails.TriggerTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTriggerTimeNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.TriggerTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTriggerTimeNull() {
                this[this.tableAutomatedSaleEmails.TriggerTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepeatPeriodNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.RepeatPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepeatPeriodNull() {
                this[this.tableAutomatedSaleEmails.RepeatPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailTemplateIDNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.EmailTemplateIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailTemplateIDNull() {
                this[this.tableAutomatedSaleEmails.EmailTemplateIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRepeatCountNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.RepeatCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRepeatCountNull() {
                this[this.tableAutomatedSaleEmails.RepeatCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIgnoreCompletedNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.IgnoreCompletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIgnoreCompletedNull() {
                this[this.tableAutomatedSaleEmails.IgnoreCompletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIgnoreFlaggedNull() {
                return this.IsNull(this.tableAutomatedSaleEmails.IgnoreFlaggedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIgnoreFlaggedNull() {
                this[this.tableAutomatedSaleEmails.IgnoreFlaggedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class BuiltStockRow : global::System.Data.DataRow {
            
            private BuiltStockDataTable tableBuiltStock;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BuiltStockRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableBuiltStock = ((BuiltStockDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableBuiltStock.IDColumn]));
                }
                set {
                    this[this.tableBuiltStock.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BuiltID {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.BuiltIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BuiltID\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.BuiltIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PartID {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.PartIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PartID\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.PartIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tableBuiltStock.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Price {
                get {
                    try {
                        return ((decimal)(this[this.tableBuiltStock.PriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Price\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.PriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableBuiltStock.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'BuiltStock\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableBuiltStock.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBuiltIDNull() {
                return this.IsNull(this.tableBuiltStock.BuiltIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBuiltIDNull() {
                this[this.tableBuiltStock.BuiltIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPartIDNull() {
                return this.IsNull(this.tableBuiltStock.PartIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPartIDNull() {
                this[this.tableBuiltStock.PartIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableBuiltStock.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableBuiltStock.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriceNull() {
                return this.IsNull(this.tableBuiltStock.PriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriceNull() {
                this[this.tableBuiltStock.PriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableBuiltStock.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableBuiltStock.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CardsRow : global::System.Data.DataRow {
            
            private CardsDataTable tableCards;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableCards = ((CardsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableCards.IDColumn]));
                }
                set {
                    this[this.tableCards.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableCards.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableCards.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableCards.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PostCode {
                get {
                    try {
                        return ((string)(this[this.tableCards.PostCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PostCode\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.PostCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string City {
                get {
                    try {
                        return ((string)(this[this.tableCards.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'City\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Country {
                get {
                    try {
                        return ((string)(this[this.tableCards.CountryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Country\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CountryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableCards.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableCards.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CellPhone {
                get {
                    try {
                        return ((string)(this[this.tableCards.CellPhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CellPhone\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.CellPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableCards.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Alias {
                get {
                    try {
                        return ((string)(this[this.tableCards.AliasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Alias\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.AliasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Business {
                get {
                    try {
                        return ((bool)(this[this.tableCards.BusinessColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Business\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.BusinessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Note {
                get {
                    try {
                        return ((string)(this[this.tableCards.NoteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Note\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.NoteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Rural {
                get {
                    try {
                        return ((bool)(this[this.tableCards.RuralColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rural\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.RuralColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contact {
                get {
                    try {
                        return ((string)(this[this.tableCards.ContactColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contact\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.ContactColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Flag {
                get {
                    try {
                        return ((bool)(this[this.tableCards.FlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Flag\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.FlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LastEditedBy {
                get {
                    try {
                        return ((int)(this[this.tableCards.LastEditedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEditedBy\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.LastEditedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LastEdited {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableCards.LastEditedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastEdited\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.LastEditedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmailAccounts {
                get {
                    try {
                        return ((string)(this[this.tableCards.EmailAccountsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmailAccounts\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.EmailAccountsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Wholesale {
                get {
                    try {
                        return ((bool)(this[this.tableCards.WholesaleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wholesale\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.WholesaleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContactAccounts {
                get {
                    try {
                        return ((string)(this[this.tableCards.ContactAccountsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ContactAccounts\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.ContactAccountsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Account {
                get {
                    try {
                        return ((bool)(this[this.tableCards.AccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Account\' in table \'Cards\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableCards.AccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableCards.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableCards.FirstNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableCards.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableCards.LastNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableCards.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableCards.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPostCodeNull() {
                return this.IsNull(this.tableCards.PostCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPostCodeNull() {
                this[this.tableCards.PostCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCityNull() {
                return this.IsNull(this.tableCards.CityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCityNull() {
                this[this.tableCards.CityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountryNull() {
                return this.IsNull(this.tableCards.CountryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountryNull() {
                this[this.tableCards.CountryColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
