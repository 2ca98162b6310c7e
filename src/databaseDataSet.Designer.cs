#pragma warning disable 1591

namespace SqlDatabase {
    
    
    public partial class databaseDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ServiceOrderPartsDataTable ServiceOrderParts {
            get {
                return this.tableServiceOrderParts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ServiceOrdersDataTable ServiceOrders {
            get {
                return this.tableServiceOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public ListingQuestionsDataTable ListingQuestions {
            get {
                return this.tableListingQuestions;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        [global::System.ComponentModel.Browsable(false)]
        public PurchaseOrderHistoryDataTable PurchaseOrderHistory {
            get {
                return this.tablePurchaseOrderHistory;
            }
        }
        
        /// <summary>
        ///Gets or sets a value indicating how the <see cref="DataSet.GetXmlSchema" /> or <see cref="DataSet.WriteXmlSchema(String)" /> to serialize schema of the <see cref="DataSet" />.
        ///</summary>
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        ///Access representation for the data tables
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        ///Provides access to the relations collection.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public override global::System.Data.DataSet Clone() {
            databaseDataSet cln = ((databaseDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["AttentionQueData"] != null)) {
                    base.Tables.Add(new AttentionQueDataDataTable(ds.Tables["AttentionQueData"]));
                }
                if ((ds.Tables["AttentionQueItems"] != null)) {
                    base.Tables.Add(new AttentionQueItemsDataTable(ds.Tables["AttentionQueItems"]));
                }
                if ((ds.Tables["Auctions"] != null)) {
                    base.Tables.Add(new AuctionsDataTable(ds.Tables["Auctions"]));
                }
                if ((ds.Tables["AuctionScheduledTimes"] != null)) {
                    base.Tables.Add(new AuctionScheduledTimesDataTable(ds.Tables["AuctionScheduledTimes"]));
                }
                if ((ds.Tables["AuctionShippingOptions"] != null)) {
                    base.Tables.Add(new AuctionShippingOptionsDataTable(ds.Tables["AuctionShippingOptions"]));
                }
                if ((ds.Tables["AutomatedSaleEmails"] != null)) {
                    base.Tables.Add(new AutomatedSaleEmailsDataTable(ds.Tables["AutomatedSaleEmails"]));
                }
                if ((ds.Tables["BuiltStock"] != null)) {
                    base.Tables.Add(new BuiltStockDataTable(ds.Tables["BuiltStock"]));
                }
                if ((ds.Tables["Cards"] != null)) {
                    base.Tables.Add(new CardsDataTable(ds.Tables["Cards"]));
                }
                if ((ds.Tables["CrashReports"] != null)) {
                    base.Tables.Add(new CrashReportsDataTable(ds.Tables["CrashReports"]));
                }
                if ((ds.Tables["Currencies"] != null)) {
                    base.Tables.Add(new CurrenciesDataTable(ds.Tables["Currencies"]));
                }
                if ((ds.Tables["EmailsSent"] != null)) {
                    base.Tables.Add(new EmailsSentDataTable(ds.Tables["EmailsSent"]));
                }
                if ((ds.Tables["EmailsSentAttachments"] != null)) {
                    base.Tables.Add(new EmailsSentAttachmentsDataTable(ds.Tables["EmailsSentAttachments"]));
                }
                if ((ds.Tables["EmailTemplates"] != null)) {
                    base.Tables.Add(new EmailTemplatesDataTable(ds.Tables["EmailTemplates"]));
                }
                if ((ds.Tables["Images"] != null)) {
                    base.Tables.Add(new ImagesDataTable(ds.Tables["Images"]));
                }
                if ((ds.Tables["ListingHistory"] != null)) {
                    base.Tables.Add(new ListingHistoryDataTable(ds.Tables["ListingHistory"]));
                }
                if ((ds.Tables["MailingLists"] != null)) {
                    base.Tables.Add(new MailingListsDataTable(ds.Tables["MailingLists"]));
                }
                if ((ds.Tables["ProductGroups"] != null)) {
                    base.Tables.Add(new ProductGroupsDataTable(ds.Tables["ProductGroups"]));
                }
                if ((ds.Tables["PurchaseOrderParts"] != null)) {
                    base.Tables.Add(new PurchaseOrderPartsDataTable(ds.Tables["PurchaseOrderParts"]));
                }
                if ((ds.Tables["PurchaseOrders"] != null)) {
                    base.Tables.Add(new PurchaseOrdersDataTable(ds.Tables["PurchaseOrders"]));
                }
                if ((ds.Tables["Reminders"] != null)) {
                    base.Tables.Add(new RemindersDataTable(ds.Tables["Reminders"]));
                }
                if ((ds.Tables["RuralDeliveryKeywords"] != null)) {
                    base.Tables.Add(new RuralDeliveryKeywordsDataTable(ds.Tables["RuralDeliveryKeywords"]));
                }
                if ((ds.Tables["SaleHistory"] != null)) {
                    base.Tables.Add(new SaleHistoryDataTable(ds.Tables["SaleHistory"]));
                }
                if ((ds.Tables["SaleParts"] != null)) {
                    base.Tables.Add(new SalePartsDataTable(ds.Tables["SaleParts"]));
                }
                if ((ds.Tables["Sales"] != null)) {
                    base.Tables.Add(new SalesDataTable(ds.Tables["Sales"]));
                }
                if ((ds.Tables["SaleSource"] != null)) {
                    base.Tables.Add(new SaleSourceDataTable(ds.Tables["SaleSource"]));
                }
                if ((ds.Tables["ShippingMethods"] != null)) {
                    base.Tables.Add(new ShippingMethodsDataTable(ds.Tables["ShippingMethods"]));
                }
                if ((ds.Tables["Stock"] != null)) {
                    base.Tables.Add(new StockDataTable(ds.Tables["Stock"]));
                }
                if ((ds.Tables["Suppliers"] != null)) {
                    base.Tables.Add(new SuppliersDataTable(ds.Tables["Suppliers"]));
                }
                if ((ds.Tables["TMCategories"] != null)) {
                    base.Tables.Add(new TMCategoriesDataTable(ds.Tables["TMCategories"]));
                }
                if ((ds.Tables["TMCurrentListings"] != null)) {
                    base.Tables.Add(new TMCurrentListingsDataTable(ds.Tables["TMCurrentListings"]));
                }
                if ((ds.Tables["TMFeedback"] != null)) {
                    base.Tables.Add(new TMFeedbackDataTable(ds.Tables["TMFeedback"]));
                }
                if ((ds.Tables["TMShippingOptions"] != null)) {
                    base.Tables.Add(new TMShippingOptionsDataTable(ds.Tables["TMShippingOptions"]));
                }
                if ((ds.Tables["TMSoldListings"] != null)) {
                    base.Tables.Add(new TMSoldListingsDataTable(ds.Tables["TMSoldListings"]));
                }
                if ((ds.Tables["TMUnsoldListings"] != null)) {
                    base.Tables.Add(new TMUnsoldListingsDataTable(ds.Tables["TMUnsoldListings"]));
                }
                if ((ds.Tables["Users"] != null)) {
                    base.Tables.Add(new UsersDataTable(ds.Tables["Users"]));
                }
                if ((ds.Tables["WebshopCustomers"] != null)) {
                    base.Tables.Add(new WebshopCustomersDataTable(ds.Tables["WebshopCustomers"]));
                }
                if ((ds.Tables["WebshopOrderProducts"] != null)) {
                    base.Tables.Add(new WebshopOrderProductsDataTable(ds.Tables["WebshopOrderProducts"]));
                }
                if ((ds.Tables["WebshopOrders"] != null)) {
                    base.Tables.Add(new WebshopOrdersDataTable(ds.Tables["WebshopOrders"]));
                }
                if ((ds.Tables["WebshopOrderStatus"] != null)) {
                    base.Tables.Add(new WebshopOrderStatusDataTable(ds.Tables["WebshopOrderStatus"]));
                }
                if ((ds.Tables["WebshopProducts"] != null)) {
                    base.Tables.Add(new WebshopProductsDataTable(ds.Tables["WebshopProducts"]));
                }
                if ((ds.Tables["Configuration"] != null)) {
                    base.Tables.Add(new ConfigurationDataTable(ds.Tables["Configuration"]));
                }
                if ((ds.Tables["CardAddresses"] != null)) {
                    base.Tables.Add(new CardAddressesDataTable(ds.Tables["CardAddresses"]));
                }
                if ((ds.Tables["AuctionParts"] != null)) {
                    base.Tables.Add(new AuctionPartsDataTable(ds.Tables["AuctionParts"]));
                }
                if ((ds.Tables["ServiceOrderParts"] != null)) {
                    base.Tables.Add(new ServiceOrderPartsDataTable(ds.Tables["ServiceOrderParts"]));
                }
                if ((ds.Tables["ServiceOrders"] != null)) {
                    base.Tables.Add(new ServiceOrdersDataTable(ds.Tables["ServiceOrders"]));
                }
                if ((ds.Tables["ListingQuestions"] != null)) {
                    base.Tables.Add(new ListingQuestionsDataTable(ds.Tables["ListingQuestions"]));
                }
                if ((ds.Tables["PurchaseOrderHistory"] != null)) {
                    base.Tables.Add(new PurchaseOrderHistoryDataTable(ds.Tables["PurchaseOrderHistory"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableAttentionQueData = ((AttentionQueDataDataTable)(base.Tables["AttentionQueData"]));
            if ((initTable != false)) {
                if ((this.tableAttentionQueData != null)) {
                    this.tableAttentionQueData.InitVars();
                }
            }
            this.tableAttentionQueItems = ((AttentionQueItemsDataTable)(base.Tables["AttentionQueItems"]));
            if ((initTable != false)) {
                if ((this.tableAttentionQueItems != null)) {
                    this.tableAttentionQueItems.InitVars();
                }
            }
            this.tableAuctions = ((AuctionsDataTable)(base.Tables["Auctions"]));
            if ((initTable != false)) {
                if ((this.tableAuctions != null)) {
                    this.tableAuctions.InitVars();
                }
            }
            this.tableAuctionScheduledTimes = ((AuctionScheduledTimesDataTable)(base.Tables["AuctionScheduledTimes"]));
            if ((initTable != false)) {
                if ((this.tableAuctionScheduledTimes != null)) {
                    this.tableAuctionScheduledTimes.InitVars();
                }
            }
            this.tableAuctionShippingOptions = ((AuctionShippingOptionsDataTable)(base.Tables["AuctionShippingOptions"]));
            if ((initTable != false)) {
                if ((this.tableAuctionShippingOptions != null)) {
                    this.tableAuctionShippingOptions.InitVars();
                }
            }
            this.tableAutomatedSaleEmails = ((AutomatedSaleEmailsDataTable)(base.Tables["AutomatedSaleEmails"]));
            if ((initTable != false)) {
                if ((this.tableAutomatedSaleEmails != null)) {
                    this.tableAutomatedSaleEmails.InitVars();
                }
            }
            this.tableBuiltStock = ((BuiltStockDataTable)(base.Tables["BuiltStock"]));
            if ((initTable != false)) {
                if ((this.tableBuiltStock != null)) {
                    this.tableBuiltStock.InitVars();
                }
            }
            this.tableCards = ((CardsDataTable)(base.Tables["Cards"]));
            if ((initTable != false)) {
                if ((this.tableCards != null)) {
                    this.tableCards.InitVars();
                }
            }
            this.tableCrashReports = ((CrashReportsDataTable)(base.Tables["CrashReports"]));
            if ((initTable != false)) {
                if ((this.tableCrashReports != null)) {
                    this.tableCrashReports.InitVars();
                }
            }
            this.tableCurrencies = ((CurrenciesDataTable)(base.Tables["Currencies"]));
            if ((initTable != false)) {
                if ((this.tableCurrencies != null)) {
                    this.tableCurrencies.InitVars();
                }
            }
            this.tableEmailsSent = ((EmailsSentDataTable)(base.Tables["EmailsSent"]));
            if ((initTable != false)) {
                if ((this.tableEmailsSent != null)) {
                    this.tableEmailsSent.InitVars();
                }
            }
            this.tableEmailsSentAttachments = ((EmailsSentAttachmentsDataTable)(base.Tables["EmailsSentAttachments"]));
            if ((initTable != false)) {
                if ((this.tableEmailsSentAttachments != null)) {
                    this.tableEmailsSentAttachments.InitVars();
                }
            }
            this.tableEmailTemplates = ((EmailTemplatesDataTable)(base.Tables["EmailTemplates"]));
            if ((initTable != false)) {
                if ((this.tableEmailTemplates != null)) {
                    this.tableEmailTemplates.InitVars();
                }
            }
            this.tableImages = ((ImagesDataTable)(base.Tables["Images"]));
            if ((initTable != false)) {
                if ((this.tableImages != null)) {
                    this.tableImages.InitVars();
                }
            }
            this.tableListingHistory = ((ListingHistoryDataTable)(base.Tables["ListingHistory"]));
            if ((initTable != false)) {
                if ((this.tableListingHistory != null)) {
                    this.tableListingHistory.InitVars();
                }
            }
            this.tableMailingLists = ((MailingListsDataTable)(base.Tables["MailingLists"]));
            if ((initTable != false)) {
                if ((this.tableMailingLists != null)) {
                    this.tableMailingLists.InitVars();
                }
            }
            this.tableProductGroups = ((ProductGroupsDataTable)(base.Tables["ProductGroups"]));
            if ((initTable != false)) {
                if ((this.tableProductGroups != null)) {
                    this.tableProductGroups.InitVars();
                }
            }
            this.tablePurchaseOrderParts = ((PurchaseOrderPartsDataTable)(base.Tables["PurchaseOrderParts"]));
            if ((initTable != false)) {
                if ((this.tablePurchaseOrderParts != null)) {
                    this.tablePurchaseOrderParts.InitVars();
                }
            }
            this.tablePurchaseOrders = ((PurchaseOrdersDataTable)(base.Tables["PurchaseOrders"]));
            if ((initTable != false)) {
                if ((this.tablePurchaseOrders != null)) {
                    this.tablePurchaseOrders.InitVars();
                }
            }
            this.tableReminders = ((RemindersDataTable)(base.Tables["Reminders"]));
            if ((initTable != false)) {
                if ((this.tableReminders != null)) {
                    this.tableReminders.InitVars();
                }
            }
            this.tableRuralDeliveryKeywords = ((RuralDeliveryKeywordsDataTable)(base.Tables["RuralDeliveryKeywords"]));
            if ((initTable != false)) {
                if ((this.tableRuralDeliveryKeywords != null)) {
                    this.tableRuralDeliveryKeywords.InitVars();
                }
            }
            this.tableSaleHistory = ((SaleHistoryDataTable)(base.Tables["SaleHistory"]));
            if ((initTable != false)) {
                if ((this.tableSaleHistory != null)) {
                    this.tableSaleHistory.InitVars();
                }
            }
            this.tableSaleParts = ((SalePartsDataTable)(base.Tables["SaleParts"]));
            if ((initTable != false)) {
                if ((this.tableSaleParts != null)) {
                    this.tableSaleParts.InitVars();
                }
            }
            this.tableSales = ((SalesDataTable)(base.Tables["Sales"]));
            if ((initTable != false)) {
                if ((this.tableSales != null)) {
                    this.tableSales.InitVars();
                }
            }
            this.tableSaleSource = ((SaleSourceDataTable)(base.Tables["SaleSource"]));
            if ((initTable != false)) {
                if ((this.tableSaleSource != null)) {
                    this.tableSaleSource.InitVars();
                }
            }
            this.tableShippingMethods = ((ShippingMethodsDataTable)(base.Tables["ShippingMethods"]));
            if ((initTable != false)) {
                if ((this.tableShippingMethods != null)) {
                    this.tableShippingMethods.InitVars();
                }
            }
            this.tableStock = ((StockDataTable)(base.Tables["Stock"]));
            if ((initTable != false)) {
                if ((this.tableStock != null)) {
                    this.tableStock.InitVars();
                }
            }
            this.tableSuppliers = ((SuppliersDataTable)(base.Tables["Suppliers"]));
            if ((initTable != false)) {
                if ((this.tableSuppliers != null)) {
                    this.tableSuppliers.InitVars();
                }
            }
            this.tableTMCategories = ((TMCategoriesDataTable)(base.Tables["TMCategories"]));
            if ((initTable != false)) {
                if ((this.tableTMCategories != null)) {
                    this.tableTMCategories.InitVars();
                }
            }
            this.tableTMCurrentListings = ((TMCurrentListingsDataTable)(base.Tables["TMCurrentListings"]));
            if ((initTable != false)) {
                if ((this.tableTMCurrentListings != null)) {
                    this.tableTMCurrentListings.InitVars();
                }
            }
            this.tableTMFeedback = ((TMFeedbackDataTable)(base.Tables["TMFeedback"]));
            if ((initTable != false)) {
                if ((this.tableTMFeedback != null)) {
                    this.tableTMFeedback.InitVars();
                }
            }
            this.tableTMShippingOptions = ((TMShippingOptionsDataTable)(base.Tables["TMShippingOptions"]));
            if ((initTable != false)) {
                if ((this.tableTMShippingOptions != null)) {
                    this.tableTMShippingOptions.InitVars();
                }
            }
            this.tableTMSoldListings = ((TMSoldListingsDataTable)(base.Tables["TMSoldListings"]));
            if ((initTable != false)) {
                if ((this.tableTMSoldListings != null)) {
                    this.tableTMSoldListings.InitVars();
                }
            }
            this.tableTMUnsoldListings = ((TMUnsoldListingsDataTable)(base.Tables["TMUnsoldListings"]));
            if ((initTable != false)) {
                if ((this.tableTMUnsoldListings != null)) {
                    this.tableTMUnsoldListings.InitVars();
                }
            }
            this.tableUsers = ((UsersDataTable)(base.Tables["Users"]));
            if ((initTable != false)) {
                if ((this.tableUsers != null)) {
                    this.tableUsers.InitVars();
                }
            }
            this.tableWebshopCustomers = ((WebshopCustomersDataTable)(base.Tables["WebshopCustomers"]));
            if ((initTable != false)) {
                if ((this.tableWebshopCustomers != null)) {
                    this.tableWebshopCustomers.InitVars();
                }
            }
            this.tableWebshopOrderProducts = ((WebshopOrderProductsDataTable)(base.Tables["WebshopOrderProducts"]));
            if ((initTable != false)) {
                if ((this.tableWebshopOrderProducts != null)) {
                    this.tableWebshopOrderProducts.InitVars();
                }
            }
            this.tableWebshopOrders = ((WebshopOrdersDataTable)(base.Tables["WebshopOrders"]));
            if ((initTable != false)) {
                if ((this.tableWebshopOrders != null)) {
                    this.tableWebshopOrders.InitVars();
                }
            }
            this.tableWebshopOrderStatus = ((WebshopOrderStatusDataTable)(base.Tables["WebshopOrderStatus"]));
            if ((initTable != false)) {
                if ((this.tableWebshopOrderStatus != null)) {
                    this.tableWebshopOrderStatus.InitVars();
                }
            }
            this.tableWebshopProducts = ((WebshopProductsDataTable)(base.Tables["WebshopProducts"]));
            if ((initTable != false)) {
                if ((this.tableWebshopProducts != null)) {
                    this.tableWebshopProducts.InitVars();
                }
            }
            this.tableConfiguration = ((ConfigurationDataTable)(base.Tables["Configuration"]));
            if ((initTable != false)) {
                if ((this.tableConfiguration != null)) {
                    this.tableConfiguration.InitVars();
                }
            }
            this.tableCardAddresses = ((CardAddressesDataTable)(base.Tables["CardAddresses"]));
            if ((initTable != false)) {
                if ((this.tableCardAddresses != null)) {
                    this.tableCardAddresses.InitVars();
                }
            }
            this.tableAuctionParts = ((AuctionPartsDataTable)(base.Tables["AuctionParts"]));
            if ((initTable != false)) {
                if ((this.tableAuctionParts != null)) {
                    this.tableAuctionParts.InitVars();
                }
            }
            this.tableServiceOrderParts = ((ServiceOrderPartsDataTable)(base.Tables["ServiceOrderParts"]));
            if ((initTable != false)) {
                if ((this.tableServiceOrderParts != null)) {
                    this.tableServiceOrderParts.InitVars();
                }
            }
            this.tableServiceOrders = ((ServiceOrdersDataTable)(base.Tables["ServiceOrders"]));
            if ((initTable != false)) {
                if ((this.tableServiceOrders != null)) {
                    this.tableServiceOrders.InitVars();
                }
            }
            this.tableListingQuestions = ((ListingQuestionsDataTable)(base.Tables["ListingQuestions"]));
            if ((initTable != false)) {
                if ((this.tableListingQuestions != null)) {
                    this.tableListingQuestions.InitVars();
                }
            }
            this.tablePurchaseOrderHistory = ((PurchaseOrderHistoryDataTable)(base.Tables["PurchaseOrderHistory"]));
            if ((initTable != false)) {
                if ((this.tablePurchaseOrderHistory != null)) {
                    this.tablePurchaseOrderHistory.InitVars();
                }
            }
        }
    }
}

#pragma warning restore 1591
