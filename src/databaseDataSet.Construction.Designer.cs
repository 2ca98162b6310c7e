namespace SqlDatabase {
    
    
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        private AttentionQueDataDataTable tableAttentionQueData;
        
        private AttentionQueItemsDataTable tableAttentionQueItems;
        
        private AuctionsDataTable tableAuctions;
        
        private AuctionScheduledTimesDataTable tableAuctionScheduledTimes;
        
        private AuctionShippingOptionsDataTable tableAuctionShippingOptions;
        
        private AutomatedSaleEmailsDataTable tableAutomatedSaleEmails;
        
        private BuiltStockDataTable tableBuiltStock;
        
        private CardsDataTable tableCards;
        
        private CrashReportsDataTable tableCrashReports;
        
        private CurrenciesDataTable tableCurrencies;
        
        private EmailsSentDataTable tableEmailsSent;
        
        private EmailsSentAttachmentsDataTable tableEmailsSentAttachments;
        
        private EmailTemplatesDataTable tableEmailTemplates;
        
        private ImagesDataTable tableImages;
        
        private ListingHistoryDataTable tableListingHistory;
        
        private MailingListsDataTable tableMailingLists;
        
        private ProductGroupsDataTable tableProductGroups;
        
        private PurchaseOrderPartsDataTable tablePurchaseOrderParts;
        
        private PurchaseOrdersDataTable tablePurchaseOrders;
        
        private RemindersDataTable tableReminders;
        
        private RuralDeliveryKeywordsDataTable tableRuralDeliveryKeywords;
        
        private SaleHistoryDataTable tableSaleHistory;
        
        private SalePartsDataTable tableSaleParts;
        
        private SalesDataTable tableSales;
        
        private SaleSourceDataTable tableSaleSource;
        
        private ShippingMethodsDataTable tableShippingMethods;
        
        private StockDataTable tableStock;
        
        private SuppliersDataTable tableSuppliers;
        
        private TMCategoriesDataTable tableTMCategories;
        
        private TMCurrentListingsDataTable tableTMCurrentListings;
        
        private TMFeedbackDataTable tableTMFeedback;
        
        private TMShippingOptionsDataTable tableTMShippingOptions;
        
        private TMSoldListingsDataTable tableTMSoldListings;
        
        private TMUnsoldListingsDataTable tableTMUnsoldListings;
        
        private UsersDataTable tableUsers;
        
        private WebshopCustomersDataTable tableWebshopCustomers;
        
        private WebshopOrderProductsDataTable tableWebshopOrderProducts;
        
        private WebshopOrdersDataTable tableWebshopOrders;
        
        private WebshopOrderStatusDataTable tableWebshopOrderStatus;
        
        private WebshopProductsDataTable tableWebshopProducts;
        
        private ConfigurationDataTable tableConfiguration;
        
        private CardAddressesDataTable tableCardAddresses;
        
        private AuctionPartsDataTable tableAuctionParts;
        
        private ServiceOrderPartsDataTable tableServiceOrderParts;
        
        private ServiceOrdersDataTable tableServiceOrders;
        
        private ListingQuestionsDataTable tableListingQuestions;
        
        private PurchaseOrderHistoryDataTable tablePurchaseOrderHistory;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public databaseDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AttentionQueDataDataTable AttentionQueData {
            get {
                return this.tableAttentionQueData;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AttentionQueItemsDataTable AttentionQueItems {
            get {
                return this.tableAttentionQueItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AuctionsDataTable Auctions {
            get {
                return this.tableAuctions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AuctionScheduledTimesDataTable AuctionScheduledTimes {
            get {
                return this.tableAuctionScheduledTimes;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AuctionShippingOptionsDataTable AuctionShippingOptions {
            get {
                return this.tableAuctionShippingOptions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AutomatedSaleEmailsDataTable AutomatedSaleEmails {
            get {
                return this.tableAutomatedSaleEmails;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public BuiltStockDataTable BuiltStock {
            get {
                return this.tableBuiltStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CardsDataTable Cards {
            get {
                return this.tableCards;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CrashReportsDataTable CrashReports {
            get {
                return this.tableCrashReports;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CurrenciesDataTable Currencies {
            get {
                return this.tableCurrencies;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EmailsSentDataTable EmailsSent {
            get {
                return this.tableEmailsSent;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EmailsSentAttachmentsDataTable EmailsSentAttachments {
            get {
                return this.tableEmailsSentAttachments;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EmailTemplatesDataTable EmailTemplates {
            get {
                return this.tableEmailTemplates;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ImagesDataTable Images {
            get {
                return this.tableImages;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ListingHistoryDataTable ListingHistory {
            get {
                return this.tableListingHistory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public MailingListsDataTable MailingLists {
            get {
                return this.tableMailingLists;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ProductGroupsDataTable ProductGroups {
            get {
                return this.tableProductGroups;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public PurchaseOrderPartsDataTable PurchaseOrderParts {
            get {
                return this.tablePurchaseOrderParts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public PurchaseOrdersDataTable PurchaseOrders {
            get {
                return this.tablePurchaseOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public RemindersDataTable Reminders {
            get {
                return this.tableReminders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public RuralDeliveryKeywordsDataTable RuralDeliveryKeywords {
            get {
                return this.tableRuralDeliveryKeywords;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SaleHistoryDataTable SaleHistory {
            get {
                return this.tableSaleHistory;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SalePartsDataTable SaleParts {
            get {
                return this.tableSaleParts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SalesDataTable Sales {
            get {
                return this.tableSales;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SaleSourceDataTable SaleSource {
            get {
                return this.tableSaleSource;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ShippingMethodsDataTable ShippingMethods {
            get {
                return this.tableShippingMethods;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public StockDataTable Stock {
            get {
                return this.tableStock;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public SuppliersDataTable Suppliers {
            get {
                return this.tableSuppliers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMCategoriesDataTable TMCategories {
            get {
                return this.tableTMCategories;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMCurrentListingsDataTable TMCurrentListings {
            get {
                return this.tableTMCurrentListings;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMFeedbackDataTable TMFeedback {
            get {
                return this.tableTMFeedback;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMShippingOptionsDataTable TMShippingOptions {
            get {
                return this.tableTMShippingOptions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMSoldListingsDataTable TMSoldListings {
            get {
                return this.tableTMSoldListings;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public TMUnsoldListingsDataTable TMUnsoldListings {
            get {
                return this.tableTMUnsoldListings;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public UsersDataTable Users {
            get {
                return this.tableUsers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public WebshopCustomersDataTable WebshopCustomers {
            get {
                return this.tableWebshopCustomers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public WebshopOrderProductsDataTable WebshopOrderProducts {
            get {
                return this.tableWebshopOrderProducts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public WebshopOrdersDataTable WebshopOrders {
            get {
                return this.tableWebshopOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public WebshopOrderStatusDataTable WebshopOrderStatus {
            get {
                return this.tableWebshopOrderStatus;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public WebshopProductsDataTable WebshopProducts {
            get {
                return this.tableWebshopProducts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public ConfigurationDataTable Configuration {
            get {
                return this.tableConfiguration;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public CardAddressesDataTable CardAddresses {
            get {
                return this.tableCardAddresses;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public AuctionPartsDataTable AuctionParts {
            get {
                return this.tableAuctionParts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitClass() {
            this.DataSetName = "databaseDataSet";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableAttentionQueData = new AttentionQueDataDataTable();
            base.Tables.Add(this.tableAttentionQueData);
            this.tableAttentionQueItems = new AttentionQueItemsDataTable();
            base.Tables.Add(this.tableAttentionQueItems);
            this.tableAuctions = new AuctionsDataTable();
            base.Tables.Add(this.tableAuctions);
            this.tableAuctionScheduledTimes = new AuctionScheduledTimesDataTable();
            base.Tables.Add(this.tableAuctionScheduledTimes);
            this.tableAuctionShippingOptions = new AuctionShippingOptionsDataTable();
            base.Tables.Add(this.tableAuctionShippingOptions);
            this.tableAutomatedSaleEmails = new AutomatedSaleEmailsDataTable();
            base.Tables.Add(this.tableAutomatedSaleEmails);
            this.tableBuiltStock = new BuiltStockDataTable();
            base.Tables.Add(this.tableBuiltStock);
            this.tableCards = new CardsDataTable();
            base.Tables.Add(this.tableCards);
            this.tableCrashReports = new CrashReportsDataTable();
            base.Tables.Add(this.tableCrashReports);
            this.tableCurrencies = new CurrenciesDataTable();
            base.Tables.Add(this.tableCurrencies);
            this.tableEmailsSent = new EmailsSentDataTable();
            base.Tables.Add(this.tableEmailsSent);
            this.tableEmailsSentAttachments = new EmailsSentAttachmentsDataTable();
            base.Tables.Add(this.tableEmailsSentAttachments);
            this.tableEmailTemplates = new EmailTemplatesDataTable();
            base.Tables.Add(this.tableEmailTemplates);
            this.tableImages = new ImagesDataTable();
            base.Tables.Add(this.tableImages);
            this.tableListingHistory = new ListingHistoryDataTable();
            base.Tables.Add(this.tableListingHistory);
            this.tableMailingLists = new MailingListsDataTable();
            base.Tables.Add(this.tableMailingLists);
            this.tableProductGroups = new ProductGroupsDataTable();
            base.Tables.Add(this.tableProductGroups);
            this.tablePurchaseOrderParts = new PurchaseOrderPartsDataTable();
            base.Tables.Add(this.tablePurchaseOrderParts);
            this.tablePurchaseOrders = new PurchaseOrdersDataTable();
            base.Tables.Add(this.tablePurchaseOrders);
            this.tableReminders = new RemindersDataTable();
            base.Tables.Add(this.tableReminders);
            this.tableRuralDeliveryKeywords = new RuralDeliveryKeywordsDataTable();
            base.Tables.Add(this.tableRuralDeliveryKeywords);
            this.tableSaleHistory = new SaleHistoryDataTable();
            base.Tables.Add(this.tableSaleHistory);
            this.tableSaleParts = new SalePartsDataTable();
            base.Tables.Add(this.tableSaleParts);
            this.tableSales = new SalesDataTable();
            base.Tables.Add(this.tableSales);
            this.tableSaleSource = new SaleSourceDataTable();
            base.Tables.Add(this.tableSaleSource);
            this.tableShippingMethods = new ShippingMethodsDataTable();
            base.Tables.Add(this.tableShippingMethods);
            this.tableStock = new StockDataTable();
            base.Tables.Add(this.tableStock);
            this.tableSuppliers = new SuppliersDataTable();
            base.Tables.Add(this.tableSuppliers);
            this.tableTMCategories = new TMCategoriesDataTable();
            base.Tables.Add(this.tableTMCategories);
            this.tableTMCurrentListings = new TMCurrentListingsDataTable();
            base.Tables.Add(this.tableTMCurrentListings);
            this.tableTMFeedback = new TMFeedbackDataTable();
            base.Tables.Add(this.tableTMFeedback);
            this.tableTMShippingOptions = new TMShippingOptionsDataTable();
            base.Tables.Add(this.tableTMShippingOptions);
            this.tableTMSoldListings = new TMSoldListingsDataTable();
            base.Tables.Add(this.tableTMSoldListings);
            this.tableTMUnsoldListings = new TMUnsoldListingsDataTable();
            base.Tables.Add(this.tableTMUnsoldListings);
            this.tableUsers = new UsersDataTable();
            base.Tables.Add(this.tableUsers);
            this.tableWebshopCustomers = new WebshopCustomersDataTable();
            base.Tables.Add(this.tableWebshopCustomers);
            this.tableWebshopOrderProducts = new WebshopOrderProductsDataTable();
            base.Tables.Add(this.tableWebshopOrderProducts);
            this.tableWebshopOrders = new WebshopOrdersDataTable();
            base.Tables.Add(this.tableWebshopOrders);
            this.tableWebshopOrderStatus = new WebshopOrderStatusDataTable();
            base.Tables.Add(this.tableWebshopOrderStatus);
            this.tableWebshopProducts = new WebshopProductsDataTable();
            base.Tables.Add(this.tableWebshopProducts);
            this.tableConfiguration = new ConfigurationDataTable();
            base.Tables.Add(this.tableConfiguration);
            this.tableCardAddresses = new CardAddressesDataTable();
            base.Tables.Add(this.tableCardAddresses);
            this.tableAuctionParts = new AuctionPartsDataTable();
            base.Tables.Add(this.tableAuctionParts);
            this.tableServiceOrderParts = new ServiceOrderPartsDataTable();
            base.Tables.Add(this.tableServiceOrderParts);
            this.tableServiceOrders = new ServiceOrdersDataTable();
            base.Tables.Add(this.tableServiceOrders);
            this.tableListingQuestions = new ListingQuestionsDataTable();
            base.Tables.Add(this.tableListingQuestions);
            this.tablePurchaseOrderHistory = new PurchaseOrderHistoryDataTable();
            base.Tables.Add(this.tablePurchaseOrderHistory);
        }
        
        /// <summary>
        ///Adds a table's columns, given as name and type pairs. The first column is the key: it auto-increments
        ///from -1 downwards until the server gives the row its own ID.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void InitColumns(global::System.Data.DataTable table, params object[] columns) {
            for (int i = 0; (i < columns.Length); i = (i + 2)) {
                table.Columns.Add(new global::System.Data.DataColumn(((string)(columns[i])), ((global::System.Type)(columns[(i + 1)])), null, global::System.Data.MappingType.Element));
            }
            global::System.Data.DataColumn key = table.Columns[0];
            table.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                            key}, true));
            key.AutoIncrement = true;
            key.AutoIncrementSeed = -1;
            key.AutoIncrementStep = -1;
            key.AllowDBNull = false;
            key.Unique = true;
        }
        
        public partial class AttentionQueItemsRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal AttentionQueItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAttentionQueItems = ((AttentionQueItemsDataTable)(this.Table));
            }
        }
        
        public partial class TMSoldListingsRow : global::System.Data.DataRow {
            
            private TMSoldListingsDataTable tableTMSoldListings;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal TMSoldListingsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTMSoldListings = ((TMSoldListingsDataTable)(this.Table));
            }
        }
        
        public partial class WebshopOrderStatusRow : global::System.Data.DataRow {
            
            private WebshopOrderStatusDataTable tableWebshopOrderStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal WebshopOrderStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWebshopOrderStatus = ((WebshopOrderStatusDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ListingQuestionsRow : global::System.Data.DataRow {
            
            private ListingQuestionsDataTable tableListingQuestions;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal ListingQuestionsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableListingQuestions = ((ListingQuestionsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string ListingNumber {
                get {
                    try {
                        return ((string)(this[this.tableListingQuestions.ListingNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ListingNumber\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.ListingNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Question {
                get {
                    try {
                        return ((string)(this[this.tableListingQuestions.QuestionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Question\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.QuestionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Answer {
                get {
                    try {
                        return ((string)(this[this.tableListingQuestions.AnswerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Answer\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.AnswerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int UserID {
                get {
                    try {
                        return ((int)(this[this.tableListingQuestions.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string MemberName {
                get {
                    try {
                        return ((string)(this[this.tableListingQuestions.MemberNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MemberName\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.MemberNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableListingQuestions.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'ListingQuestions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListingQuestions.DateColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PurchaseOrderHistoryRow : global::System.Data.DataRow {
            
            private PurchaseOrderHistoryDataTable tablePurchaseOrderHistory;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal PurchaseOrderHistoryRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePurchaseOrderHistory = ((PurchaseOrderHistoryDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int PurchaseOrderID {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderHistory.PurchaseOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PurchaseOrderID\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.PurchaseOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public string Label {
                get {
                    try {
                        return ((string)(this[this.tablePurchaseOrderHistory.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Label\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public global::System.DateTime Date {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablePurchaseOrderHistory.DateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Date\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int Type {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderHistory.TypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Type\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int UserID {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderHistory.UserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserID\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.UserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public int TargetID {
                get {
                    try {
                        return ((int)(this[this.tablePurchaseOrderHistory.TargetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetID\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.TargetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public decimal Value {
                get {
                    try {
                        return ((decimal)(this[this.tablePurchaseOrderHistory.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'PurchaseOrderHistory\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePurchaseOrderHistory.ValueColumn] = value;
                }
            }
        }
        
    }
}
