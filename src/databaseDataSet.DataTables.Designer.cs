namespace SqlDatabase {
    
    
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AttentionQueDataDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttentionQueDataDataTable() {
                this.TableName = "AttentionQueData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttentionQueDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AttentionQueDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AttentionQueItemsDataTable : global::System.Data.TypedTableBase<AttentionQueItemsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AttentionQueItemsDataTable() {
                this.TableName = "AttentionQueItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AttentionQueItemsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn UserIDColumn { get { return base.Columns["UserID"]; } }
            public global::System.Data.DataColumn QueIDColumn { get { return base.Columns["QueID"]; } }
            public global::System.Data.DataColumn TargetIDColumn { get { return base.Columns["TargetID"]; } }
            public global::System.Data.DataColumn TextColumn { get { return base.Columns["Text"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn LockedColumn { get { return base.Columns["Locked"]; } }
            public global::System.Data.DataColumn LockedByColumn { get { return base.Columns["LockedBy"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AttentionQueItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "UserID", typeof(int), "QueID", typeof(int), "TargetID", typeof(int), "Text", typeof(string), "Label", typeof(string), "Locked", typeof(bool), "LockedBy", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AttentionQueItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AttentionQueItemsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AuctionsDataTable : global::System.Data.TypedTableBase<AuctionsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionsDataTable() {
                this.TableName = "Auctions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return base.Columns["Name"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return base.Columns["Title"]; } }
            public global::System.Data.DataColumn SubtitleColumn { get { return base.Columns["Subtitle"]; } }
            public global::System.Data.DataColumn SubtitleEnabledColumn { get { return base.Columns["SubtitleEnabled"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            public global::System.Data.DataColumn StartPriceColumn { get { return base.Columns["StartPrice"]; } }
            public global::System.Data.DataColumn ReservePriceColumn { get { return base.Columns["ReservePrice"]; } }
            public global::System.Data.DataColumn BuyNowPriceColumn { get { return base.Columns["BuyNowPrice"]; } }
            public global::System.Data.DataColumn BrandNewColumn { get { return base.Columns["BrandNew"]; } }
            public global::System.Data.DataColumn DurationColumn { get { return base.Columns["Duration"]; } }
            public global::System.Data.DataColumn ShippingOptionColumn { get { return base.Columns["ShippingOption"]; } }
            public global::System.Data.DataColumn PickupOptionColumn { get { return base.Columns["PickupOption"]; } }
            public global::System.Data.DataColumn FixedPriceColumn { get { return base.Columns["FixedPrice"]; } }
            public global::System.Data.DataColumn FixedPriceEnabledColumn { get { return base.Columns["FixedPriceEnabled"]; } }
            public global::System.Data.DataColumn FixedPriceDurationColumn { get { return base.Columns["FixedPriceDuration"]; } }
            public global::System.Data.DataColumn FixedPriceUnsoldOnlyColumn { get { return base.Columns["FixedPriceUnsoldOnly"]; } }
            public global::System.Data.DataColumn PromotionsColumn { get { return base.Columns["Promotions"]; } }
            public global::System.Data.DataColumn PaymentOptionsColumn { get { return base.Columns["PaymentOptions"]; } }
            public global::System.Data.DataColumn PaymentOtherColumn { get { return base.Columns["PaymentOther"]; } }
            public global::System.Data.DataColumn SendBuyerEmailColumn { get { return base.Columns["SendBuyerEmail"]; } }
            public global::System.Data.DataColumn CategoryColumn { get { return base.Columns["Category"]; } }
            public global::System.Data.DataColumn NextScheduleColumn { get { return base.Columns["NextSchedule"]; } }
            public global::System.Data.DataColumn ListingCountColumn { get { return base.Columns["ListingCount"]; } }
            public global::System.Data.DataColumn PauseOnMinimumColumn { get { return base.Columns["PauseOnMinimum"]; } }
            public global::System.Data.DataColumn RelistWhenSoldColumn { get { return base.Columns["RelistWhenSold"]; } }
            public global::System.Data.DataColumn RelistMaxListingsColumn { get { return base.Columns["RelistMaxListings"]; } }
            public global::System.Data.DataColumn GroupIDColumn { get { return base.Columns["GroupID"]; } }
            public global::System.Data.DataColumn AllowBidsFromColumn { get { return base.Columns["AllowBidsFrom"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn RelistCountColumn { get { return base.Columns["RelistCount"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AuctionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Name", typeof(string), "Title", typeof(string), "Subtitle", typeof(string), "SubtitleEnabled", typeof(bool), "Description", typeof(string), "StartPrice", typeof(decimal), "ReservePrice", typeof(decimal), "BuyNowPrice", typeof(decimal), "BrandNew", typeof(bool), "Duration", typeof(int), "ShippingOption", typeof(int), "PickupOption", typeof(int), "FixedPrice", typeof(decimal), "FixedPriceEnabled", typeof(bool), "FixedPriceDuration", typeof(int), "FixedPriceUnsoldOnly", typeof(bool), "Promotions", typeof(int), "PaymentOptions", typeof(int), "PaymentOther", typeof(string), "SendBuyerEmail", typeof(bool), "Category", typeof(string), "NextSchedule", typeof(global::System.DateTime), "ListingCount", typeof(int), "PauseOnMinimum", typeof(bool), "RelistWhenSold", typeof(bool), "RelistMaxListings", typeof(int), "GroupID", typeof(int), "AllowBidsFrom", typeof(int), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int), "RelistCount", typeof(int), "PartNumber", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuctionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuctionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AuctionScheduledTimesDataTable : global::System.Data.TypedTableBase<AuctionScheduledTimesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionScheduledTimesDataTable() {
                this.TableName = "AuctionScheduledTimes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionScheduledTimesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            public global::System.Data.DataColumn TimeColumn { get { return base.Columns["Time"]; } }
            public global::System.Data.DataColumn FrequencyColumn { get { return base.Columns["Frequency"]; } }
            public global::System.Data.DataColumn EnabledColumn { get { return base.Columns["Enabled"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AuctionScheduledTimesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "AuctionID", typeof(int), "Time", typeof(global::System.DateTime), "Frequency", typeof(int), "Enabled", typeof(bool));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuctionScheduledTimesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuctionScheduledTimesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AuctionShippingOptionsDataTable : global::System.Data.TypedTableBase<AuctionShippingOptionsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionShippingOptionsDataTable() {
                this.TableName = "AuctionShippingOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionShippingOptionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            public global::System.Data.DataColumn ShippingOptionIDColumn { get { return base.Columns["ShippingOptionID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AuctionShippingOptionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "AuctionID", typeof(int), "ShippingOptionID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuctionShippingOptionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuctionShippingOptionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AutomatedSaleEmailsDataTable : global::System.Data.TypedTableBase<AutomatedSaleEmailsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AutomatedSaleEmailsDataTable() {
                this.TableName = "AutomatedSaleEmails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AutomatedSaleEmailsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn EnabledColumn { get { return base.Columns["Enabled"]; } }
            public global::System.Data.DataColumn TriggerTypeColumn { get { return base.Columns["TriggerType"]; } }
            public global::System.Data.DataColumn TriggerTimeColumn { get { return base.Columns["TriggerTime"]; } }
            public global::System.Data.DataColumn RepeatPeriodColumn { get { return base.Columns["RepeatPeriod"]; } }
            public global::System.Data.DataColumn EmailTemplateIDColumn { get { return base.Columns["EmailTemplateID"]; } }
            public global::System.Data.DataColumn RepeatCountColumn { get { return base.Columns["RepeatCount"]; } }
            public global::System.Data.DataColumn IgnoreCompletedColumn { get { return base.Columns["IgnoreCompleted"]; } }
            public global::System.Data.DataColumn IgnoreFlaggedColumn { get { return base.Columns["IgnoreFlagged"]; } }
            public global::System.Data.DataColumn IDListColumn { get { return base.Columns["IDList"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AutomatedSaleEmailsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "Enabled", typeof(bool), "TriggerType", typeof(int), "TriggerTime", typeof(int), "RepeatPeriod", typeof(int), "EmailTemplateID", typeof(int), "RepeatCount", typeof(int), "IgnoreCompleted", typeof(bool), "IgnoreFlagged", typeof(bool), "IDList", typeof(string));
                this.IDListColumn.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AutomatedSaleEmailsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AutomatedSaleEmailsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class BuiltStockDataTable : global::System.Data.TypedTableBase<BuiltStockRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public BuiltStockDataTable() {
                this.TableName = "BuiltStock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal BuiltStockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn BuiltIDColumn { get { return base.Columns["BuiltID"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return base.Columns["Quantity"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new BuiltStockDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "BuiltID", typeof(int), "PartID", typeof(int), "Quantity", typeof(int), "Price", typeof(decimal), "Description", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new BuiltStockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(BuiltStockRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CardsDataTable : global::System.Data.TypedTableBase<CardsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CardsDataTable() {
                this.TableName = "Cards";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return base.Columns["FirstName"]; } }
            public global::System.Data.DataColumn LastNameColumn { get { return base.Columns["LastName"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return base.Columns["Address"]; } }
            public global::System.Data.DataColumn PostCodeColumn { get { return base.Columns["PostCode"]; } }
            public global::System.Data.DataColumn CityColumn { get { return base.Columns["City"]; } }
            public global::System.Data.DataColumn CountryColumn { get { return base.Columns["Country"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return base.Columns["Email"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return base.Columns["Phone"]; } }
            public global::System.Data.DataColumn CellPhoneColumn { get { return base.Columns["CellPhone"]; } }
            public global::System.Data.DataColumn FaxColumn { get { return base.Columns["Fax"]; } }
            public global::System.Data.DataColumn AliasColumn { get { return base.Columns["Alias"]; } }
            public global::System.Data.DataColumn BusinessColumn { get { return base.Columns["Business"]; } }
            public global::System.Data.DataColumn NoteColumn { get { return base.Columns["Note"]; } }
            public global::System.Data.DataColumn RuralColumn { get { return base.Columns["Rural"]; } }
            public global::System.Data.DataColumn ContactColumn { get { return base.Columns["Contact"]; } }
            public global::System.Data.DataColumn FlagColumn { get { return base.Columns["Flag"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn EmailAccountsColumn { get { return base.Columns["EmailAccounts"]; } }
            public global::System.Data.DataColumn WholesaleColumn { get { return base.Columns["Wholesale"]; } }
            public global::System.Data.DataColumn ContactAccountsColumn { get { return base.Columns["ContactAccounts"]; } }
            public global::System.Data.DataColumn AccountColumn { get { return base.Columns["Account"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CardsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "FirstName", typeof(string), "LastName", typeof(string), "Address", typeof(string), "PostCode", typeof(string), "City", typeof(string), "Country", typeof(string), "Email", typeof(string), "Phone", typeof(string), "CellPhone", typeof(string), "Fax", typeof(string), "Alias", typeof(string), "Business", typeof(bool), "Note", typeof(string), "Rural", typeof(bool), "Contact", typeof(string), "Flag", typeof(bool), "LastEditedBy", typeof(int), "LastEdited", typeof(global::System.DateTime), "EmailAccounts", typeof(string), "Wholesale", typeof(bool), "ContactAccounts", typeof(string), "Account", typeof(bool));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CardsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CardsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CrashReportsDataTable : global::System.Data.TypedTableBase<CrashReportsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CrashReportsDataTable() {
                this.TableName = "CrashReports";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CrashReportsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn MessageColumn { get { return base.Columns["Message"]; } }
            public global::System.Data.DataColumn ExceptionColumn { get { return base.Columns["Exception"]; } }
            public global::System.Data.DataColumn ActivityLogColumn { get { return base.Columns["ActivityLog"]; } }
            public global::System.Data.DataColumn ErrorLogColumn { get { return base.Columns["ErrorLog"]; } }
            public global::System.Data.DataColumn SentColumn { get { return base.Columns["Sent"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CrashReportsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Date", typeof(global::System.DateTime), "Message", typeof(string), "Exception", typeof(string), "ActivityLog", typeof(string), "ErrorLog", typeof(string), "Sent", typeof(bool));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CrashReportsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CrashReportsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CurrenciesDataTable : global::System.Data.TypedTableBase<CurrenciesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CurrenciesDataTable() {
                this.TableName = "Currencies";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CurrenciesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return base.Columns["Name"]; } }
            public global::System.Data.DataColumn ExchangeRateColumn { get { return base.Columns["ExchangeRate"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CurrenciesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Name", typeof(string), "ExchangeRate", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CurrenciesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CurrenciesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EmailsSentDataTable : global::System.Data.TypedTableBase<EmailsSentRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailsSentDataTable() {
                this.TableName = "EmailsSent";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmailsSentDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn ToNameColumn { get { return base.Columns["ToName"]; } }
            public global::System.Data.DataColumn ToEmailColumn { get { return base.Columns["ToEmail"]; } }
            public global::System.Data.DataColumn SubjectColumn { get { return base.Columns["Subject"]; } }
            public global::System.Data.DataColumn BodyColumn { get { return base.Columns["Body"]; } }
            public global::System.Data.DataColumn CardIDColumn { get { return base.Columns["CardID"]; } }
            public global::System.Data.DataColumn SaleIDColumn { get { return base.Columns["SaleID"]; } }
            public global::System.Data.DataColumn SentByColumn { get { return base.Columns["SentBy"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmailsSentDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Date", typeof(global::System.DateTime), "ToName", typeof(string), "ToEmail", typeof(string), "Subject", typeof(string), "Body", typeof(string), "CardID", typeof(int), "SaleID", typeof(int), "SentBy", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmailsSentRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmailsSentRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EmailsSentAttachmentsDataTable : global::System.Data.TypedTableBase<EmailsSentAttachmentsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailsSentAttachmentsDataTable() {
                this.TableName = "EmailsSentAttachments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmailsSentAttachmentsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn EmailsSentIDColumn { get { return base.Columns["EmailsSentID"]; } }
            public global::System.Data.DataColumn FileNameColumn { get { return base.Columns["FileName"]; } }
            public global::System.Data.DataColumn FileDataColumn { get { return base.Columns["FileData"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmailsSentAttachmentsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "EmailsSentID", typeof(int), "FileName", typeof(string), "FileData", typeof(byte[]));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmailsSentAttachmentsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmailsSentAttachmentsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class EmailTemplatesDataTable : global::System.Data.TypedTableBase<EmailTemplatesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EmailTemplatesDataTable() {
                this.TableName = "EmailTemplates";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EmailTemplatesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn ToNameColumn { get { return base.Columns["ToName"]; } }
            public global::System.Data.DataColumn ToEmailColumn { get { return base.Columns["ToEmail"]; } }
            public global::System.Data.DataColumn SubjectColumn { get { return base.Columns["Subject"]; } }
            public global::System.Data.DataColumn BodyColumn { get { return base.Columns["Body"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn AttachmentsColumn { get { return base.Columns["Attachments"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new EmailTemplatesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "ToName", typeof(string), "ToEmail", typeof(string), "Subject", typeof(string), "Body", typeof(string), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int), "Attachments", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new EmailTemplatesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(EmailTemplatesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ImagesDataTable : global::System.Data.TypedTableBase<ImagesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImagesDataTable() {
                this.TableName = "Images";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ImagesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            public global::System.Data.DataColumn ImageColumn { get { return base.Columns["Image"]; } }
            public global::System.Data.DataColumn PhotoIDColumn { get { return base.Columns["PhotoID"]; } }
            public global::System.Data.DataColumn FilenameColumn { get { return base.Columns["Filename"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ImagesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "AuctionID", typeof(int), "Image", typeof(byte[]), "PhotoID", typeof(int), "Filename", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ImagesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ImagesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ListingHistoryDataTable : global::System.Data.TypedTableBase<ListingHistoryRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListingHistoryDataTable() {
                this.TableName = "ListingHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListingHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            public global::System.Data.DataColumn StartDateColumn { get { return base.Columns["StartDate"]; } }
            public global::System.Data.DataColumn EndDateColumn { get { return base.Columns["EndDate"]; } }
            public global::System.Data.DataColumn SalePriceColumn { get { return base.Columns["SalePrice"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return base.Columns["Status"]; } }
            public global::System.Data.DataColumn AliasColumn { get { return base.Columns["Alias"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ListingHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Number", typeof(string), "AuctionID", typeof(int), "StartDate", typeof(global::System.DateTime), "EndDate", typeof(global::System.DateTime), "SalePrice", typeof(decimal), "Status", typeof(string), "Alias", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListingHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ListingHistoryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class MailingListsDataTable : global::System.Data.TypedTableBase<MailingListsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MailingListsDataTable() {
                this.TableName = "MailingLists";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MailingListsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn CardsColumn { get { return base.Columns["Cards"]; } }
            public global::System.Data.DataColumn LastTemplateColumn { get { return base.Columns["LastTemplate"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MailingListsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "Cards", typeof(string), "LastTemplate", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MailingListsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MailingListsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ProductGroupsDataTable : global::System.Data.TypedTableBase<ProductGroupsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ProductGroupsDataTable() {
                this.TableName = "ProductGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ProductGroupsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn OrderColumn { get { return base.Columns["Order"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ProductGroupsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "Order", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ProductGroupsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ProductGroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PurchaseOrderPartsDataTable : global::System.Data.TypedTableBase<PurchaseOrderPartsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrderPartsDataTable() {
                this.TableName = "PurchaseOrderParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseOrderPartsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn PurchaseOrderIDColumn { get { return base.Columns["PurchaseOrderID"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return base.Columns["Quantity"]; } }
            public global::System.Data.DataColumn ReceivedQuantityColumn { get { return base.Columns["ReceivedQuantity"]; } }
            public global::System.Data.DataColumn SupplierPartNumberColumn { get { return base.Columns["SupplierPartNumber"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PurchaseOrderPartsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "PurchaseOrderID", typeof(int), "PartID", typeof(int), "Description", typeof(string), "Price", typeof(decimal), "Quantity", typeof(int), "ReceivedQuantity", typeof(int), "SupplierPartNumber", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseOrderPartsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseOrderPartsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PurchaseOrdersDataTable : global::System.Data.TypedTableBase<PurchaseOrdersRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrdersDataTable() {
                this.TableName = "PurchaseOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn SupplierIDColumn { get { return base.Columns["SupplierID"]; } }
            public global::System.Data.DataColumn SupplierInvoiceNoColumn { get { return base.Columns["SupplierInvoiceNo"]; } }
            public global::System.Data.DataColumn CurrencyIDColumn { get { return base.Columns["CurrencyID"]; } }
            public global::System.Data.DataColumn ExchangeRateColumn { get { return base.Columns["ExchangeRate"]; } }
            public global::System.Data.DataColumn SubtotalColumn { get { return base.Columns["Subtotal"]; } }
            public global::System.Data.DataColumn NoteColumn { get { return base.Columns["Note"]; } }
            public global::System.Data.DataColumn TotalColumn { get { return base.Columns["Total"]; } }
            public global::System.Data.DataColumn ShippingColumn { get { return base.Columns["Shipping"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return base.Columns["Status"]; } }
            public global::System.Data.DataColumn PurchaseNoColumn { get { return base.Columns["PurchaseNo"]; } }
            public global::System.Data.DataColumn GSTColumn { get { return base.Columns["GST"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn EstDeliveryDateColumn { get { return base.Columns["EstDeliveryDate"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PurchaseOrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Date", typeof(global::System.DateTime), "SupplierID", typeof(int), "SupplierInvoiceNo", typeof(string), "CurrencyID", typeof(int), "ExchangeRate", typeof(decimal), "Subtotal", typeof(decimal), "Note", typeof(string), "Total", typeof(decimal), "Shipping", typeof(decimal), "Status", typeof(int), "PurchaseNo", typeof(string), "GST", typeof(bool), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int), "EstDeliveryDate", typeof(global::System.DateTime));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseOrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseOrdersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RemindersDataTable : global::System.Data.TypedTableBase<RemindersRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RemindersDataTable() {
                this.TableName = "Reminders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RemindersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NextReminderColumn { get { return base.Columns["NextReminder"]; } }
            public global::System.Data.DataColumn FrequencyColumn { get { return base.Columns["Frequency"]; } }
            public global::System.Data.DataColumn RescheduleColumn { get { return base.Columns["Reschedule"]; } }
            public global::System.Data.DataColumn HighPriorityColumn { get { return base.Columns["HighPriority"]; } }
            public global::System.Data.DataColumn TextColumn { get { return base.Columns["Text"]; } }
            public global::System.Data.DataColumn SaleIDColumn { get { return base.Columns["SaleID"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            public global::System.Data.DataColumn CardIDColumn { get { return base.Columns["CardID"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn UserIDsColumn { get { return base.Columns["UserIDs"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RemindersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "NextReminder", typeof(global::System.DateTime), "Frequency", typeof(int), "Reschedule", typeof(bool), "HighPriority", typeof(bool), "Text", typeof(string), "SaleID", typeof(int), "PartID", typeof(int), "AuctionID", typeof(int), "CardID", typeof(int), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int), "UserIDs", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RemindersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RemindersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class RuralDeliveryKeywordsDataTable : global::System.Data.TypedTableBase<RuralDeliveryKeywordsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RuralDeliveryKeywordsDataTable() {
                this.TableName = "RuralDeliveryKeywords";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RuralDeliveryKeywordsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn KeywordColumn { get { return base.Columns["Keyword"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RuralDeliveryKeywordsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Keyword", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RuralDeliveryKeywordsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RuralDeliveryKeywordsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SaleHistoryDataTable : global::System.Data.TypedTableBase<SaleHistoryRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SaleHistoryDataTable() {
                this.TableName = "SaleHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SaleHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn SaleIDColumn { get { return base.Columns["SaleID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn EmailsSentIDColumn { get { return base.Columns["EmailsSentID"]; } }
            public global::System.Data.DataColumn TypeColumn { get { return base.Columns["Type"]; } }
            public global::System.Data.DataColumn UserIDColumn { get { return base.Columns["UserID"]; } }
            public global::System.Data.DataColumn TargetIDColumn { get { return base.Columns["TargetID"]; } }
            public global::System.Data.DataColumn ValueColumn { get { return base.Columns["Value"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SaleHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "SaleID", typeof(int), "Date", typeof(global::System.DateTime), "Label", typeof(string), "EmailsSentID", typeof(int), "Type", typeof(int), "UserID", typeof(int), "TargetID", typeof(int), "Value", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SaleHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SaleHistoryRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SalePartsDataTable : global::System.Data.TypedTableBase<SalePartsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalePartsDataTable() {
                this.TableName = "SaleParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalePartsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn SaleIDColumn { get { return base.Columns["SaleID"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return base.Columns["Quantity"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            public global::System.Data.DataColumn DiscountColumn { get { return base.Columns["Discount"]; } }
            public global::System.Data.DataColumn PriceTypeColumn { get { return base.Columns["PriceType"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalePartsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "SaleID", typeof(int), "PartID", typeof(int), "Price", typeof(decimal), "Quantity", typeof(int), "Description", typeof(string), "Discount", typeof(decimal), "PriceType", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalePartsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SalePartsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SalesDataTable : global::System.Data.TypedTableBase<SalesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SalesDataTable() {
                this.TableName = "Sales";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SalesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn CardIDColumn { get { return base.Columns["CardID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn TrackingNumberColumn { get { return base.Columns["TrackingNumber"]; } }
            public global::System.Data.DataColumn SubtotalColumn { get { return base.Columns["Subtotal"]; } }
            public global::System.Data.DataColumn ShippingCostColumn { get { return base.Columns["ShippingCost"]; } }
            public global::System.Data.DataColumn TotalColumn { get { return base.Columns["Total"]; } }
            public global::System.Data.DataColumn ShippingMethodIDColumn { get { return base.Columns["ShippingMethodID"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return base.Columns["Status"]; } }
            public global::System.Data.DataColumn SourceColumn { get { return base.Columns["Source"]; } }
            public global::System.Data.DataColumn NoteColumn { get { return base.Columns["Note"]; } }
            public global::System.Data.DataColumn FlagColumn { get { return base.Columns["Flag"]; } }
            public global::System.Data.DataColumn DayIDColumn { get { return base.Columns["DayID"]; } }
            public global::System.Data.DataColumn PurchaseOrderNumberColumn { get { return base.Columns["PurchaseOrderNumber"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn FundsAppliedColumn { get { return base.Columns["FundsApplied"]; } }
            public global::System.Data.DataColumn CreatedByColumn { get { return base.Columns["CreatedBy"]; } }
            public global::System.Data.DataColumn CommentsColumn { get { return base.Columns["Comments"]; } }
            public global::System.Data.DataColumn CardAddressIDColumn { get { return base.Columns["CardAddressID"]; } }
            public global::System.Data.DataColumn OrderedByColumn { get { return base.Columns["OrderedBy"]; } }
            public global::System.Data.DataColumn SaleIDColumn { get { return base.Columns["SaleID"]; } }
            public global::System.Data.DataColumn IsServiceOrderColumn { get { return base.Columns["IsServiceOrder"]; } }
            public global::System.Data.DataColumn InvoiceNumberColumn { get { return base.Columns["InvoiceNumber"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SalesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "CardID", typeof(int), "Date", typeof(global::System.DateTime), "Number", typeof(string), "Label", typeof(string), "TrackingNumber", typeof(string), "Subtotal", typeof(decimal), "ShippingCost", typeof(decimal), "Total", typeof(decimal), "ShippingMethodID", typeof(int), "Status", typeof(int), "Source", typeof(int), "Note", typeof(string), "Flag", typeof(bool), "DayID", typeof(int), "PurchaseOrderNumber", typeof(string), "LastEditedBy", typeof(int), "LastEdited", typeof(global::System.DateTime), "FundsApplied", typeof(decimal), "CreatedBy", typeof(int), "Comments", typeof(string), "CardAddressID", typeof(int), "OrderedBy", typeof(string), "SaleID", typeof(int), "IsServiceOrder", typeof(bool), "InvoiceNumber", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SalesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SalesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SaleSourceDataTable : global::System.Data.TypedTableBase<SaleSourceRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SaleSourceDataTable() {
                this.TableName = "SaleSource";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SaleSourceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SaleSourceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SaleSourceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SaleSourceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ShippingMethodsDataTable : global::System.Data.TypedTableBase<ShippingMethodsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ShippingMethodsDataTable() {
                this.TableName = "ShippingMethods";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ShippingMethodsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn EmailTemplateIDColumn { get { return base.Columns["EmailTemplateID"]; } }
            public global::System.Data.DataColumn TrackingURLColumn { get { return base.Columns["TrackingURL"]; } }
            public global::System.Data.DataColumn WebshopSearchTextColumn { get { return base.Columns["WebshopSearchText"]; } }
            public global::System.Data.DataColumn TrackingPrefixColumn { get { return base.Columns["TrackingPrefix"]; } }
            public global::System.Data.DataColumn MYOBShipViaFieldColumn { get { return base.Columns["MYOBShipViaField"]; } }
            public global::System.Data.DataColumn DeliveredSearchTermColumn { get { return base.Columns["DeliveredSearchTerm"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ShippingMethodsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "EmailTemplateID", typeof(int), "TrackingURL", typeof(string), "WebshopSearchText", typeof(string), "TrackingPrefix", typeof(string), "MYOBShipViaField", typeof(string), "DeliveredSearchTerm", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ShippingMethodsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ShippingMethodsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class StockDataTable : global::System.Data.TypedTableBase<StockRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockDataTable() {
                this.TableName = "Stock";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            public global::System.Data.DataColumn IsBuiltColumn { get { return base.Columns["IsBuilt"]; } }
            public global::System.Data.DataColumn CountColumn { get { return base.Columns["Count"]; } }
            public global::System.Data.DataColumn MinColumn { get { return base.Columns["Min"]; } }
            public global::System.Data.DataColumn SellQuantityColumn { get { return base.Columns["SellQuantity"]; } }
            public global::System.Data.DataColumn MinOperatingColumn { get { return base.Columns["MinOperating"]; } }
            public global::System.Data.DataColumn MOQColumn { get { return base.Columns["MOQ"]; } }
            public global::System.Data.DataColumn LeadTimeColumn { get { return base.Columns["LeadTime"]; } }
            public global::System.Data.DataColumn GroupIDColumn { get { return base.Columns["GroupID"]; } }
            public global::System.Data.DataColumn Sales3MonthsColumn { get { return base.Columns["Sales3Months"]; } }
            public global::System.Data.DataColumn Sales6MonthsColumn { get { return base.Columns["Sales6Months"]; } }
            public global::System.Data.DataColumn Sales12MonthsColumn { get { return base.Columns["Sales12Months"]; } }
            public global::System.Data.DataColumn SupplierIDColumn { get { return base.Columns["SupplierID"]; } }
            public global::System.Data.DataColumn SupplierPartNumberColumn { get { return base.Columns["SupplierPartNumber"]; } }
            public global::System.Data.DataColumn SupplierPriceColumn { get { return base.Columns["SupplierPrice"]; } }
            public global::System.Data.DataColumn AverageSalePriceColumn { get { return base.Columns["AverageSalePrice"]; } }
            public global::System.Data.DataColumn AveragePurchasePriceColumn { get { return base.Columns["AveragePurchasePrice"]; } }
            public global::System.Data.DataColumn InactiveColumn { get { return base.Columns["Inactive"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn NatPriceFileEnabledColumn { get { return base.Columns["NatPriceFileEnabled"]; } }
            public global::System.Data.DataColumn BuyUnitsColumn { get { return base.Columns["BuyUnits"]; } }
            public global::System.Data.DataColumn SellUnitsColumn { get { return base.Columns["SellUnits"]; } }
            public global::System.Data.DataColumn BuyMultiplierColumn { get { return base.Columns["BuyMultiplier"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StockDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "PartNumber", typeof(string), "Description", typeof(string), "IsBuilt", typeof(bool), "Count", typeof(int), "Min", typeof(int), "SellQuantity", typeof(int), "MinOperating", typeof(int), "MOQ", typeof(int), "LeadTime", typeof(int), "GroupID", typeof(int), "Sales3Months", typeof(int), "Sales6Months", typeof(int), "Sales12Months", typeof(int), "SupplierID", typeof(int), "SupplierPartNumber", typeof(string), "SupplierPrice", typeof(decimal), "AverageSalePrice", typeof(decimal), "AveragePurchasePrice", typeof(decimal), "Inactive", typeof(bool), "LastEditedBy", typeof(int), "LastEdited", typeof(global::System.DateTime), "NatPriceFileEnabled", typeof(bool), "BuyUnits", typeof(string), "SellUnits", typeof(string), "BuyMultiplier", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StockRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class SuppliersDataTable : global::System.Data.TypedTableBase<SuppliersRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SuppliersDataTable() {
                this.TableName = "Suppliers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SuppliersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return base.Columns["Name"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return base.Columns["Address"]; } }
            public global::System.Data.DataColumn CurrencyIDColumn { get { return base.Columns["CurrencyID"]; } }
            public global::System.Data.DataColumn NoteColumn { get { return base.Columns["Note"]; } }
            public global::System.Data.DataColumn BankDetailsColumn { get { return base.Columns["BankDetails"]; } }
            public global::System.Data.DataColumn WebsiteColumn { get { return base.Columns["Website"]; } }
            public global::System.Data.DataColumn ContactColumn { get { return base.Columns["Contact"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return base.Columns["Email"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return base.Columns["Phone"]; } }
            public global::System.Data.DataColumn MSNColumn { get { return base.Columns["MSN"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SuppliersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Name", typeof(string), "Address", typeof(string), "CurrencyID", typeof(int), "Note", typeof(string), "BankDetails", typeof(string), "Website", typeof(string), "Contact", typeof(string), "Email", typeof(string), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int), "Phone", typeof(string), "MSN", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SuppliersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SuppliersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMCategoriesDataTable : global::System.Data.TypedTableBase<TMCategoriesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMCategoriesDataTable() {
                this.TableName = "TMCategories";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMCategoriesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDKeyColumn { get { return base.Columns["IDKey"]; } }
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn ParentIDColumn { get { return base.Columns["ParentID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMCategoriesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "IDKey", typeof(int), "ID", typeof(int), "ParentID", typeof(int), "Label", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TMCategoriesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TMCategoriesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMCurrentListingsDataTable : global::System.Data.TypedTableBase<TMCurrentListingsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMCurrentListingsDataTable() {
                this.TableName = "TMCurrentListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMCurrentListingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return base.Columns["Title"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            public global::System.Data.DataColumn BidColumn { get { return base.Columns["Bid"]; } }
            public global::System.Data.DataColumn StartColumn { get { return base.Columns["Start"]; } }
            public global::System.Data.DataColumn ReserveColumn { get { return base.Columns["Reserve"]; } }
            public global::System.Data.DataColumn BuyNowColumn { get { return base.Columns["BuyNow"]; } }
            public global::System.Data.DataColumn FeesColumn { get { return base.Columns["Fees"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMCurrentListingsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Number", typeof(string), "Title", typeof(string), "PartNumber", typeof(string), "Bid", typeof(decimal), "Start", typeof(decimal), "Reserve", typeof(decimal), "BuyNow", typeof(decimal), "Fees", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TMCurrentListingsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TMCurrentListingsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMFeedbackDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMFeedbackDataTable() {
                this.TableName = "TMFeedback";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMFeedbackDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMFeedbackDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMShippingOptionsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMShippingOptionsDataTable() {
                this.TableName = "TMShippingOptions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMShippingOptionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMShippingOptionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMSoldListingsDataTable : global::System.Data.TypedTableBase<TMSoldListingsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMSoldListingsDataTable() {
                this.TableName = "TMSoldListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMSoldListingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn BuyerAddressNameColumn { get { return base.Columns["BuyerAddressName"]; } }
            public global::System.Data.DataColumn BuyerFeedbackPositiveColumn { get { return base.Columns["BuyerFeedbackPositive"]; } }
            public global::System.Data.DataColumn BuyerIsAddressVerifiedColumn { get { return base.Columns["BuyerIsAddressVerified"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return base.Columns["Title"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn SoldByColumn { get { return base.Columns["SoldBy"]; } }
            public global::System.Data.DataColumn ShippingColumn { get { return base.Columns["Shipping"]; } }
            public global::System.Data.DataColumn FBPlacedColumn { get { return base.Columns["FBPlaced"]; } }
            public global::System.Data.DataColumn FBReceivedColumn { get { return base.Columns["FBReceived"]; } }
            public global::System.Data.DataColumn FBTextColumn { get { return base.Columns["FBText"]; } }
            public global::System.Data.DataColumn BuyerNameColumn { get { return base.Columns["BuyerName"]; } }
            public global::System.Data.DataColumn BuyerIDColumn { get { return base.Columns["BuyerID"]; } }
            public global::System.Data.DataColumn BuyerEmailColumn { get { return base.Columns["BuyerEmail"]; } }
            public global::System.Data.DataColumn BuyerAddressColumn { get { return base.Columns["BuyerAddress"]; } }
            public global::System.Data.DataColumn BuyerMessageColumn { get { return base.Columns["BuyerMessage"]; } }
            public global::System.Data.DataColumn OnTrademeColumn { get { return base.Columns["OnTrademe"]; } }
            public global::System.Data.DataColumn OfferedColumn { get { return base.Columns["Offered"]; } }
            public global::System.Data.DataColumn ProcessedColumn { get { return base.Columns["Processed"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            public global::System.Data.DataColumn FundsReceivedColumn { get { return base.Columns["FundsReceived"]; } }
            public global::System.Data.DataColumn FBTypeColumn { get { return base.Columns["FBType"]; } }
            public global::System.Data.DataColumn FeesColumn { get { return base.Columns["Fees"]; } }
            public global::System.Data.DataColumn BuyerPhoneColumn { get { return base.Columns["BuyerPhone"]; } }
            public global::System.Data.DataColumn ReferenceColumn { get { return base.Columns["Reference"]; } }
            public global::System.Data.DataColumn BuyerAddressCityColumn { get { return base.Columns["BuyerAddressCity"]; } }
            public global::System.Data.DataColumn BuyerAddressPostCodeColumn { get { return base.Columns["BuyerAddressPostCode"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMSoldListingsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "BuyerAddressName", typeof(string), "BuyerFeedbackPositive", typeof(int), "BuyerIsAddressVerified", typeof(bool), "Number", typeof(string), "Title", typeof(string), "Price", typeof(decimal), "Date", typeof(global::System.DateTime), "SoldBy", typeof(string), "Shipping", typeof(string), "FBPlaced", typeof(bool), "FBReceived", typeof(bool), "FBText", typeof(string), "BuyerName", typeof(string), "BuyerID", typeof(int), "BuyerEmail", typeof(string), "BuyerAddress", typeof(string), "BuyerMessage", typeof(string), "OnTrademe", typeof(bool), "Offered", typeof(bool), "Processed", typeof(bool), "PartNumber", typeof(string), "FundsReceived", typeof(bool), "FBType", typeof(int), "Fees", typeof(decimal), "BuyerPhone", typeof(string), "Reference", typeof(string), "BuyerAddressCity", typeof(string), "BuyerAddressPostCode", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TMSoldListingsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TMSoldListingsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class TMUnsoldListingsDataTable : global::System.Data.TypedTableBase<TMUnsoldListingsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMUnsoldListingsDataTable() {
                this.TableName = "TMUnsoldListings";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal TMUnsoldListingsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return base.Columns["Title"]; } }
            public global::System.Data.DataColumn ReserveColumn { get { return base.Columns["Reserve"]; } }
            public global::System.Data.DataColumn OfferedPriceColumn { get { return base.Columns["OfferedPrice"]; } }
            public global::System.Data.DataColumn TopBidColumn { get { return base.Columns["TopBid"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn HasWatchersColumn { get { return base.Columns["HasWatchers"]; } }
            public global::System.Data.DataColumn StatusColumn { get { return base.Columns["Status"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            public global::System.Data.DataColumn OfferExpiryDateColumn { get { return base.Columns["OfferExpiryDate"]; } }
            public global::System.Data.DataColumn ViewCountColumn { get { return base.Columns["ViewCount"]; } }
            public global::System.Data.DataColumn BidderAndWatchersColumn { get { return base.Columns["BidderAndWatchers"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new TMUnsoldListingsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Number", typeof(string), "Title", typeof(string), "Reserve", typeof(decimal), "OfferedPrice", typeof(decimal), "TopBid", typeof(decimal), "Date", typeof(global::System.DateTime), "HasWatchers", typeof(bool), "Status", typeof(string), "PartNumber", typeof(string), "OfferExpiryDate", typeof(global::System.DateTime), "ViewCount", typeof(int), "BidderAndWatchers", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TMUnsoldListingsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(TMUnsoldListingsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class UsersDataTable : global::System.Data.TypedTableBase<UsersRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UsersDataTable() {
                this.TableName = "Users";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal UsersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn UsernameColumn { get { return base.Columns["Username"]; } }
            public global::System.Data.DataColumn PasswordColumn { get { return base.Columns["Password"]; } }
            public global::System.Data.DataColumn LastLoginColumn { get { return base.Columns["LastLogin"]; } }
            public global::System.Data.DataColumn AdministratorColumn { get { return base.Columns["Administrator"]; } }
            public global::System.Data.DataColumn TitleColumn { get { return base.Columns["Title"]; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return base.Columns["FirstName"]; } }
            public global::System.Data.DataColumn LastNameColumn { get { return base.Columns["LastName"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return base.Columns["Phone"]; } }
            public global::System.Data.DataColumn LastEditedColumn { get { return base.Columns["LastEdited"]; } }
            public global::System.Data.DataColumn LastEditedByColumn { get { return base.Columns["LastEditedBy"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UsersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Username", typeof(string), "Password", typeof(string), "LastLogin", typeof(global::System.DateTime), "Administrator", typeof(bool), "Title", typeof(string), "FirstName", typeof(string), "LastName", typeof(string), "Phone", typeof(string), "LastEdited", typeof(global::System.DateTime), "LastEditedBy", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UsersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UsersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WebshopCustomersDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebshopCustomersDataTable() {
                this.TableName = "WebshopCustomers";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopCustomersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn CustomerIDColumn { get { return base.Columns["CustomerID"]; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return base.Columns["FirstName"]; } }
            public global::System.Data.DataColumn LastNameColumn { get { return base.Columns["LastName"]; } }
            public global::System.Data.DataColumn CompanyColumn { get { return base.Columns["Company"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return base.Columns["Email"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return base.Columns["Phone"]; } }
            public global::System.Data.DataColumn FaxColumn { get { return base.Columns["Fax"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return base.Columns["Address"]; } }
            public global::System.Data.DataColumn PostCodeColumn { get { return base.Columns["PostCode"]; } }
            public global::System.Data.DataColumn CityColumn { get { return base.Columns["City"]; } }
            public global::System.Data.DataColumn CountryColumn { get { return base.Columns["Country"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebshopCustomersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "CustomerID", typeof(int), "FirstName", typeof(string), "LastName", typeof(string), "Company", typeof(string), "Email", typeof(string), "Phone", typeof(string), "Fax", typeof(string), "Address", typeof(string), "PostCode", typeof(string), "City", typeof(string), "Country", typeof(string));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WebshopOrderProductsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebshopOrderProductsDataTable() {
                this.TableName = "WebshopOrderProducts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopOrderProductsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebshopOrderProductsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WebshopOrdersDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebshopOrdersDataTable() {
                this.TableName = "WebshopOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn NumberColumn { get { return base.Columns["Number"]; } }
            public global::System.Data.DataColumn CustomerIDColumn { get { return base.Columns["CustomerID"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn PaymentColumn { get { return base.Columns["Payment"]; } }
            public global::System.Data.DataColumn ShippingTypeColumn { get { return base.Columns["ShippingType"]; } }
            public global::System.Data.DataColumn CommentColumn { get { return base.Columns["Comment"]; } }
            public global::System.Data.DataColumn TotalColumn { get { return base.Columns["Total"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebshopOrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Number", typeof(string), "CustomerID", typeof(int), "Date", typeof(global::System.DateTime), "Payment", typeof(string), "ShippingType", typeof(string), "Comment", typeof(string), "Total", typeof(decimal));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WebshopOrderStatusDataTable : global::System.Data.TypedTableBase<WebshopOrderStatusRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebshopOrderStatusDataTable() {
                this.TableName = "WebshopOrderStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopOrderStatusDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LanguageIDColumn { get { return base.Columns["LanguageID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return base.Columns["Name"]; } }
            public global::System.Data.DataColumn SaleStatusIDColumn { get { return base.Columns["SaleStatusID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebshopOrderStatusDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "LanguageID", typeof(int), "Name", typeof(string), "SaleStatusID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WebshopOrderStatusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WebshopOrderStatusRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class WebshopProductsDataTable : global::System.Data.TypedTableBase<WebshopProductsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WebshopProductsDataTable() {
                this.TableName = "WebshopProducts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WebshopProductsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn PartNumberColumn { get { return base.Columns["PartNumber"]; } }
            public global::System.Data.DataColumn NameColumn { get { return base.Columns["Name"]; } }
            public global::System.Data.DataColumn DescriptionColumn { get { return base.Columns["Description"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return base.Columns["Quantity"]; } }
            public global::System.Data.DataColumn MatchedColumn { get { return base.Columns["Matched"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn WeightColumn { get { return base.Columns["Weight"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn SoldColumn { get { return base.Columns["Sold"]; } }
            public global::System.Data.DataColumn ActiveColumn { get { return base.Columns["Active"]; } }
            public global::System.Data.DataColumn ViewedColumn { get { return base.Columns["Viewed"]; } }
            public global::System.Data.DataColumn ChangedColumn { get { return base.Columns["Changed"]; } }
            public global::System.Data.DataColumn Price2Column { get { return base.Columns["Price2"]; } }
            public global::System.Data.DataColumn Break2Column { get { return base.Columns["Break2"]; } }
            public global::System.Data.DataColumn Price3Column { get { return base.Columns["Price3"]; } }
            public global::System.Data.DataColumn Break3Column { get { return base.Columns["Break3"]; } }
            public global::System.Data.DataColumn Price4Column { get { return base.Columns["Price4"]; } }
            public global::System.Data.DataColumn Break4Column { get { return base.Columns["Break4"]; } }
            public global::System.Data.DataColumn WholesalePriceColumn { get { return base.Columns["WholesalePrice"]; } }
            public global::System.Data.DataColumn WholesaleMOQColumn { get { return base.Columns["WholesaleMOQ"]; } }
            public global::System.Data.DataColumn SpecialPriceColumn { get { return base.Columns["SpecialPrice"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WebshopProductsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "PartNumber", typeof(string), "Name", typeof(string), "Description", typeof(string), "Quantity", typeof(int), "Matched", typeof(bool), "PartID", typeof(int), "Weight", typeof(double), "Price", typeof(decimal), "Sold", typeof(int), "Active", typeof(bool), "Viewed", typeof(int), "Changed", typeof(bool), "Price2", typeof(decimal), "Break2", typeof(int), "Price3", typeof(decimal), "Break3", typeof(int), "Price4", typeof(decimal), "Break4", typeof(int), "WholesalePrice", typeof(decimal), "WholesaleMOQ", typeof(int), "SpecialPrice", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WebshopProductsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WebshopProductsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ConfigurationDataTable : global::System.Data.TypedTableBase<ConfigurationRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ConfigurationDataTable() {
                this.TableName = "Configuration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ConfigurationDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn IntValueColumn { get { return base.Columns["IntValue"]; } }
            public global::System.Data.DataColumn DecimalValueColumn { get { return base.Columns["DecimalValue"]; } }
            public global::System.Data.DataColumn DateTimeValueColumn { get { return base.Columns["DateTimeValue"]; } }
            public global::System.Data.DataColumn StringValueColumn { get { return base.Columns["StringValue"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ConfigurationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "Label", typeof(string), "IntValue", typeof(int), "DecimalValue", typeof(decimal), "DateTimeValue", typeof(global::System.DateTime), "StringValue", typeof(string));
                this.LabelColumn.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ConfigurationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ConfigurationRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class CardAddressesDataTable : global::System.Data.TypedTableBase<CardAddressesRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public CardAddressesDataTable() {
                this.TableName = "CardAddresses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal CardAddressesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn CardIDColumn { get { return base.Columns["CardID"]; } }
            public global::System.Data.DataColumn ContactColumn { get { return base.Columns["Contact"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return base.Columns["Address"]; } }
            public global::System.Data.DataColumn CityColumn { get { return base.Columns["City"]; } }
            public global::System.Data.DataColumn PostCodeColumn { get { return base.Columns["PostCode"]; } }
            public global::System.Data.DataColumn CountryColumn { get { return base.Columns["Country"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new CardAddressesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "CardID", typeof(int), "Contact", typeof(string), "Address", typeof(string), "City", typeof(string), "PostCode", typeof(string), "Country", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new CardAddressesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(CardAddressesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AuctionPartsDataTable : global::System.Data.TypedTableBase<AuctionPartsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AuctionPartsDataTable() {
                this.TableName = "AuctionParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AuctionPartsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn PartIDColumn { get { return base.Columns["PartID"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return base.Columns["Quantity"]; } }
            public global::System.Data.DataColumn PriceColumn { get { return base.Columns["Price"]; } }
            public global::System.Data.DataColumn AuctionIDColumn { get { return base.Columns["AuctionID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AuctionPartsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "PartID", typeof(int), "Quantity", typeof(int), "Price", typeof(decimal), "AuctionID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AuctionPartsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AuctionPartsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ServiceOrderPartsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServiceOrderPartsDataTable() {
                this.TableName = "ServiceOrderParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ServiceOrderPartsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ServiceOrderPartsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ServiceOrdersDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ServiceOrdersDataTable() {
                this.TableName = "ServiceOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ServiceOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ServiceOrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class ListingQuestionsDataTable : global::System.Data.TypedTableBase<ListingQuestionsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListingQuestionsDataTable() {
                this.TableName = "ListingQuestions";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListingQuestionsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn ListingNumberColumn { get { return base.Columns["ListingNumber"]; } }
            public global::System.Data.DataColumn QuestionColumn { get { return base.Columns["Question"]; } }
            public global::System.Data.DataColumn AnswerColumn { get { return base.Columns["Answer"]; } }
            public global::System.Data.DataColumn UserIDColumn { get { return base.Columns["UserID"]; } }
            public global::System.Data.DataColumn MemberNameColumn { get { return base.Columns["MemberName"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListingQuestionsRow NewListingQuestionsRow() {
                return ((ListingQuestionsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ListingQuestionsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "ListingNumber", typeof(string), "Question", typeof(string), "Answer", typeof(string), "UserID", typeof(int), "MemberName", typeof(string), "Date", typeof(global::System.DateTime));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListingQuestionsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ListingQuestionsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class PurchaseOrderHistoryDataTable : global::System.Data.TypedTableBase<PurchaseOrderHistoryRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PurchaseOrderHistoryDataTable() {
                this.TableName = "PurchaseOrderHistory";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PurchaseOrderHistoryDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
            }
            
            public global::System.Data.DataColumn IDColumn { get { return base.Columns["ID"]; } }
            public global::System.Data.DataColumn PurchaseOrderIDColumn { get { return base.Columns["PurchaseOrderID"]; } }
            public global::System.Data.DataColumn LabelColumn { get { return base.Columns["Label"]; } }
            public global::System.Data.DataColumn DateColumn { get { return base.Columns["Date"]; } }
            public global::System.Data.DataColumn TypeColumn { get { return base.Columns["Type"]; } }
            public global::System.Data.DataColumn UserIDColumn { get { return base.Columns["UserID"]; } }
            public global::System.Data.DataColumn TargetIDColumn { get { return base.Columns["TargetID"]; } }
            public global::System.Data.DataColumn ValueColumn { get { return base.Columns["Value"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PurchaseOrderHistoryDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                InitColumns(this, "ID", typeof(int), "PurchaseOrderID", typeof(int), "Label", typeof(string), "Date", typeof(global::System.DateTime), "Type", typeof(int), "UserID", typeof(int), "TargetID", typeof(int), "Value", typeof(decimal));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PurchaseOrderHistoryRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PurchaseOrderHistoryRow);
            }
        }
    }
}
