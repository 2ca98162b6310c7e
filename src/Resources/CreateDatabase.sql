CREATE DATABASE [DatabaseName]
GO
ALTER DATABASE [DatabaseName] SET ENABLE_BROKER
GO
USE [DatabaseName]
GO
CREATE TABLE [dbo].[AttentionQueData] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[AttentionQueItems] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserID] int NULL,
    [QueID] int NULL,
    [TargetID] int NULL,
    [Text] nvarchar(max) NULL,
    [Label] nvarchar(max) NULL,
    [Locked] bit NULL,
    [LockedBy] int NULL
)
GO
CREATE TABLE [dbo].[Auctions] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [Subtitle] nvarchar(max) NULL,
    [SubtitleEnabled] bit NULL,
    [Description] nvarchar(max) NULL,
    [StartPrice] decimal(19,4) NULL,
    [ReservePrice] decimal(19,4) NULL,
    [BuyNowPrice] decimal(19,4) NULL,
    [BrandNew] bit NULL,
    [Duration] int NULL,
    [ShippingOption] int NULL,
    [PickupOption] int NULL,
    [FixedPrice] decimal(19,4) NULL,
    [FixedPriceEnabled] bit NULL,
    [FixedPriceDuration] int NULL,
    [FixedPriceUnsoldOnly] bit NULL,
    [Promotions] int NULL,
    [PaymentOptions] int NULL,
    [PaymentOther] nvarchar(max) NULL,
    [SendBuyerEmail] bit NULL,
    [Category] nvarchar(max) NULL,
    [NextSchedule] datetime NULL,
    [ListingCount] int NULL,
    [PauseOnMinimum] bit NULL,
    [RelistWhenSold] bit NULL,
    [RelistMaxListings] int NULL,
    [GroupID] int NULL,
    [AllowBidsFrom] int NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL,
    [RelistCount] int NULL,
    [PartNumber] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[AuctionScheduledTimes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AuctionID] int NULL,
    [Time] datetime NULL,
    [Frequency] int NULL,
    [Enabled] bit NULL
)
GO
CREATE TABLE [dbo].[AuctionShippingOptions] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AuctionID] int NULL,
    [ShippingOptionID] int NULL
)
GO
CREATE TABLE [dbo].[AutomatedSaleEmails] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL,
    [Enabled] bit NULL,
    [TriggerType] int NULL,
    [TriggerTime] int NULL,
    [RepeatPeriod] int NULL,
    [EmailTemplateID] int NULL,
    [RepeatCount] int NULL,
    [IgnoreCompleted] bit NULL,
    [IgnoreFlagged] bit NULL,
    [IDList] nvarchar(max) NOT NULL
)
GO
CREATE TABLE [dbo].[BuiltStock] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BuiltID] int NULL,
    [PartID] int NULL,
    [Quantity] int NULL,
    [Price] decimal(19,4) NULL,
    [Description] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Cards] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [PostCode] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [Country] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [CellPhone] nvarchar(max) NULL,
    [Fax] nvarchar(max) NULL,
    [Alias] nvarchar(max) NULL,
    [Business] bit NULL,
    [Note] nvarchar(max) NULL,
    [Rural] bit NULL,
    [Contact] nvarchar(max) NULL,
    [Flag] bit NULL,
    [LastEditedBy] int NULL,
    [LastEdited] datetime NULL,
    [EmailAccounts] nvarchar(max) NULL,
    [Wholesale] bit NULL,
    [ContactAccounts] nvarchar(max) NULL,
    [Account] bit NULL
)
GO
CREATE TABLE [dbo].[CrashReports] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Date] datetime NULL,
    [Message] nvarchar(max) NULL,
    [Exception] nvarchar(max) NULL,
    [ActivityLog] nvarchar(max) NULL,
    [ErrorLog] nvarchar(max) NULL,
    [Sent] bit NULL
)
GO
CREATE TABLE [dbo].[Currencies] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [ExchangeRate] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[EmailsSent] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Date] datetime NULL,
    [ToName] nvarchar(max) NULL,
    [ToEmail] nvarchar(max) NULL,
    [Subject] nvarchar(max) NULL,
    [Body] nvarchar(max) NULL,
    [CardID] int NULL,
    [SaleID] int NULL,
    [SentBy] int NULL
)
GO
CREATE TABLE [dbo].[EmailsSentAttachments] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [EmailsSentID] int NULL,
    [FileName] nvarchar(max) NULL,
    [FileData] varbinary(max) NULL
)
GO
CREATE TABLE [dbo].[EmailTemplates] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL,
    [ToName] nvarchar(max) NULL,
    [ToEmail] nvarchar(max) NULL,
    [Subject] nvarchar(max) NULL,
    [Body] nvarchar(max) NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL,
    [Attachments] int NULL
)
GO
CREATE TABLE [dbo].[Images] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [AuctionID] int NULL,
    [Image] varbinary(max) NULL,
    [PhotoID] int NULL,
    [Filename] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[ListingHistory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Number] nvarchar(max) NULL,
    [AuctionID] int NULL,
    [StartDate] datetime NULL,
    [EndDate] datetime NULL,
    [SalePrice] decimal(19,4) NULL,
    [Status] nvarchar(max) NULL,
    [Alias] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[MailingLists] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL,
    [Cards] nvarchar(max) NULL,
    [LastTemplate] int NULL
)
GO
CREATE TABLE [dbo].[ProductGroups] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL,
    [Order] int NULL
)
GO
CREATE TABLE [dbo].[PurchaseOrderParts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PurchaseOrderID] int NULL,
    [PartID] int NULL,
    [Description] nvarchar(max) NULL,
    [Price] decimal(19,4) NULL,
    [Quantity] int NULL,
    [ReceivedQuantity] int NULL,
    [SupplierPartNumber] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[PurchaseOrders] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Date] datetime NULL,
    [SupplierID] int NULL,
    [SupplierInvoiceNo] nvarchar(max) NULL,
    [CurrencyID] int NULL,
    [ExchangeRate] decimal(19,4) NULL,
    [Subtotal] decimal(19,4) NULL,
    [Note] nvarchar(max) NULL,
    [Total] decimal(19,4) NULL,
    [Shipping] decimal(19,4) NULL,
    [Status] int NULL,
    [PurchaseNo] nvarchar(max) NULL,
    [GST] bit NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL,
    [EstDeliveryDate] datetime NULL
)
GO
CREATE TABLE [dbo].[Reminders] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [NextReminder] datetime NULL,
    [Frequency] int NULL,
    [Reschedule] bit NULL,
    [HighPriority] bit NULL,
    [Text] nvarchar(max) NULL,
    [SaleID] int NULL,
    [PartID] int NULL,
    [AuctionID] int NULL,
    [CardID] int NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL,
    [UserIDs] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[RuralDeliveryKeywords] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Keyword] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[SaleHistory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SaleID] int NULL,
    [Date] datetime NULL,
    [Label] nvarchar(max) NULL,
    [EmailsSentID] int NULL,
    [Type] int NULL,
    [UserID] int NULL,
    [TargetID] int NULL,
    [Value] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[SaleParts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SaleID] int NULL,
    [PartID] int NULL,
    [Price] decimal(19,4) NULL,
    [Quantity] int NULL,
    [Description] nvarchar(max) NULL,
    [Discount] decimal(19,4) NULL,
    [PriceType] int NULL
)
GO
CREATE TABLE [dbo].[Sales] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CardID] int NULL,
    [Date] datetime NULL,
    [Number] nvarchar(max) NULL,
    [Label] nvarchar(max) NULL,
    [TrackingNumber] nvarchar(max) NULL,
    [Subtotal] decimal(19,4) NULL,
    [ShippingCost] decimal(19,4) NULL,
    [Total] decimal(19,4) NULL,
    [ShippingMethodID] int NULL,
    [Status] int NULL,
    [Source] int NULL,
    [Note] nvarchar(max) NULL,
    [Flag] bit NULL,
    [DayID] int NULL,
    [PurchaseOrderNumber] nvarchar(max) NULL,
    [LastEditedBy] int NULL,
    [LastEdited] datetime NULL,
    [FundsApplied] decimal(19,4) NULL,
    [CreatedBy] int NULL,
    [Comments] nvarchar(max) NULL,
    [CardAddressID] int NULL,
    [OrderedBy] nvarchar(max) NULL,
    [SaleID] int NULL,
    [IsServiceOrder] bit NULL,
    [InvoiceNumber] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[SaleSource] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[ShippingMethods] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NULL,
    [EmailTemplateID] int NULL,
    [TrackingURL] nvarchar(max) NULL,
    [WebshopSearchText] nvarchar(max) NULL,
    [TrackingPrefix] nvarchar(max) NULL,
    [MYOBShipViaField] nvarchar(max) NULL,
    [DeliveredSearchTerm] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Stock] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PartNumber] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [IsBuilt] bit NULL,
    [Count] int NULL,
    [Min] int NULL,
    [SellQuantity] int NULL,
    [MinOperating] int NULL,
    [MOQ] int NULL,
    [LeadTime] int NULL,
    [GroupID] int NULL,
    [Sales3Months] int NULL,
    [Sales6Months] int NULL,
    [Sales12Months] int NULL,
    [SupplierID] int NULL,
    [SupplierPartNumber] nvarchar(max) NULL,
    [SupplierPrice] decimal(19,4) NULL,
    [AverageSalePrice] decimal(19,4) NULL,
    [AveragePurchasePrice] decimal(19,4) NULL,
    [Inactive] bit NULL,
    [LastEditedBy] int NULL,
    [LastEdited] datetime NULL,
    [NatPriceFileEnabled] bit NULL,
    [BuyUnits] nvarchar(max) NULL,
    [SellUnits] nvarchar(max) NULL,
    [BuyMultiplier] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[Suppliers] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Name] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [CurrencyID] int NULL,
    [Note] nvarchar(max) NULL,
    [BankDetails] nvarchar(max) NULL,
    [Website] nvarchar(max) NULL,
    [Contact] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL,
    [Phone] nvarchar(max) NULL,
    [MSN] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[TMCategories] (
    [IDKey] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ID] int NULL,
    [ParentID] int NULL,
    [Label] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[TMCurrentListings] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Number] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [PartNumber] nvarchar(max) NULL,
    [Bid] decimal(19,4) NULL,
    [Start] decimal(19,4) NULL,
    [Reserve] decimal(19,4) NULL,
    [BuyNow] decimal(19,4) NULL,
    [Fees] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[TMFeedback] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[TMShippingOptions] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[TMSoldListings] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [BuyerAddressName] nvarchar(max) NULL,
    [BuyerFeedbackPositive] int NULL,
    [BuyerIsAddressVerified] bit NULL,
    [Number] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [Price] decimal(19,4) NULL,
    [Date] datetime NULL,
    [SoldBy] nvarchar(max) NULL,
    [Shipping] nvarchar(max) NULL,
    [FBPlaced] bit NULL,
    [FBReceived] bit NULL,
    [FBText] nvarchar(max) NULL,
    [BuyerName] nvarchar(max) NULL,
    [BuyerID] int NULL,
    [BuyerEmail] nvarchar(max) NULL,
    [BuyerAddress] nvarchar(max) NULL,
    [BuyerMessage] nvarchar(max) NULL,
    [OnTrademe] bit NULL,
    [Offered] bit NULL,
    [Processed] bit NULL,
    [PartNumber] nvarchar(max) NULL,
    [FundsReceived] bit NULL,
    [FBType] int NULL,
    [Fees] decimal(19,4) NULL,
    [BuyerPhone] nvarchar(max) NULL,
    [Reference] nvarchar(max) NULL,
    [BuyerAddressCity] nvarchar(max) NULL,
    [BuyerAddressPostCode] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[TMUnsoldListings] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Number] nvarchar(max) NULL,
    [Title] nvarchar(max) NULL,
    [Reserve] decimal(19,4) NULL,
    [OfferedPrice] decimal(19,4) NULL,
    [TopBid] decimal(19,4) NULL,
    [Date] datetime NULL,
    [HasWatchers] bit NULL,
    [Status] nvarchar(max) NULL,
    [PartNumber] nvarchar(max) NULL,
    [OfferExpiryDate] datetime NULL,
    [ViewCount] int NULL,
    [BidderAndWatchers] int NULL
)
GO
CREATE TABLE [dbo].[Users] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Username] nvarchar(max) NULL,
    [Password] nvarchar(max) NULL,
    [LastLogin] datetime NULL,
    [Administrator] bit NULL,
    [Title] nvarchar(max) NULL,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [LastEdited] datetime NULL,
    [LastEditedBy] int NULL
)
GO
CREATE TABLE [dbo].[WebshopCustomers] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CustomerID] int NULL,
    [FirstName] nvarchar(max) NULL,
    [LastName] nvarchar(max) NULL,
    [Company] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Phone] nvarchar(max) NULL,
    [Fax] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [PostCode] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [Country] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[WebshopOrderProducts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[WebshopOrders] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Number] nvarchar(max) NULL,
    [CustomerID] int NULL,
    [Date] datetime NULL,
    [Payment] nvarchar(max) NULL,
    [ShippingType] nvarchar(max) NULL,
    [Comment] nvarchar(max) NULL,
    [Total] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[WebshopOrderStatus] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [LanguageID] int NULL,
    [Name] nvarchar(max) NULL,
    [SaleStatusID] int NULL
)
GO
CREATE TABLE [dbo].[WebshopProducts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PartNumber] nvarchar(max) NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [Quantity] int NULL,
    [Matched] bit NULL,
    [PartID] int NULL,
    [Weight] float NULL,
    [Price] decimal(19,4) NULL,
    [Sold] int NULL,
    [Active] bit NULL,
    [Viewed] int NULL,
    [Changed] bit NULL,
    [Price2] decimal(19,4) NULL,
    [Break2] int NULL,
    [Price3] decimal(19,4) NULL,
    [Break3] int NULL,
    [Price4] decimal(19,4) NULL,
    [Break4] int NULL,
    [WholesalePrice] decimal(19,4) NULL,
    [WholesaleMOQ] int NULL,
    [SpecialPrice] decimal(19,4) NULL
)
GO
CREATE TABLE [dbo].[Configuration] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Label] nvarchar(max) NOT NULL,
    [IntValue] int NULL,
    [DecimalValue] decimal(19,4) NULL,
    [DateTimeValue] datetime NULL,
    [StringValue] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[CardAddresses] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [CardID] int NULL,
    [Contact] nvarchar(max) NULL,
    [Address] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [PostCode] nvarchar(max) NULL,
    [Country] nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[AuctionParts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PartID] int NULL,
    [Quantity] int NULL,
    [Price] decimal(19,4) NULL,
    [AuctionID] int NULL
)
GO
CREATE TABLE [dbo].[ServiceOrderParts] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[ServiceOrders] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[ListingQuestions] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ListingNumber] nvarchar(max) NULL,
    [Question] nvarchar(max) NULL,
    [Answer] nvarchar(max) NULL,
    [UserID] int NULL,
    [MemberName] nvarchar(max) NULL,
    [Date] datetime NULL
)
GO
CREATE TABLE [dbo].[PurchaseOrderHistory] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [PurchaseOrderID] int NULL,
    [Label] nvarchar(max) NULL,
    [Date] datetime NULL,
    [Type] int NULL,
    [UserID] int NULL,
    [TargetID] int NULL,
    [Value] decimal(19,4) NULL
)
GO
