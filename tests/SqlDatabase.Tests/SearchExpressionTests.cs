/*
 * Checks the filter strings that Database.Expressions builds from typed search text. Each string
 * is run through DataTable.Select on rows TestRows adds in memory, and the sorted IDs found are
 * compared. The text methods accept words joined by AND or OR in any case, amounts written with $,
 * and phone numbers typed with other spacing. They also match columns of rows a table refers to,
 * such as a sale's card or a part's supplier. Several methods add bit flags, dates, a product
 * group or supplier IDs, and the SearchExpression overloads without text reuse the previous call's
 * text.
 */
using System;
using System.Data;
using System.Linq;
using AuctionManagerResources;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class SearchExpressionTests
    {
        /// <summary>
        /// A new Database per test, so the text the reusing overloads remember never comes from
        /// another test.
        /// </summary>
        private readonly Database db = new Database(new Logging());
        private ExpressionClass X { get { return db.Expressions; } }
        private databaseDataSet Data { get { return db.databaseDataSet; } }

        /// <summary>
        /// Select throws on a malformed filter, so a bad expression fails the test rather than
        /// matching nothing; sorting makes the comparison order-free.
        /// </summary>
        private static int[] Ids(DataTable table, string expression)
        {
            return table.Select(expression).Select(r => (int)r["ID"]).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void SalesTextFindsSaleColumnsMoneyAndTheirContacts()
        {
            // The second argument of TestRows.Sale is the sale's card: sale 1 belongs to card 1,
            // sales 2 and 3 to card 2.
            TestRows.Card(db, 1, "Pat", "Smith").Phone = "09 555 1234";
            TestRows.Card(db, 2, "Lee", "Jones");
            TestRows.Sale(db, 1, 1, DateTime.Now, 2).Label = "Blue widget";
            databaseDataSet.SalesRow red = TestRows.Sale(db, 2, 2, DateTime.Now, 2);
            red.Label = "Red widget";
            red.Total = 12.50m;
            TestRows.Sale(db, 3, 2, DateTime.Now, 2).Note = "blue gadget";

            // Sale 3 says blue but not widget, so AND leaves sale 1; case is ignored.
            Assert.Equal(new[] { 1 }, Ids(Data.Sales, X.SalesTextToExpression("blue AND widget")));
            Assert.Equal(new[] { 2, 3 }, Ids(Data.Sales, X.SalesTextToExpression("red or gadget")));
            Assert.Equal(new[] { 2 }, Ids(Data.Sales, X.SalesTextToExpression("$12.50")));
            Assert.Equal(new[] { 1 }, Ids(Data.Sales, X.SalesTextToExpression("smith")));
            // Digits typed without spaces find card 1's spaced phone through the sale's card.
            Assert.Equal(new[] { 1 }, Ids(Data.Sales, X.SalesTextToExpression("095551234")));
        }

        [Fact]
        public void SalesFilterSelectsStatusesServiceOrdersFlagsAndDays()
        {
            DateTime today = DateTime.Now;
            TestRows.Sale(db, 1, 1, today, 0).Label = "widget";
            TestRows.Sale(db, 2, 1, today, 2);
            TestRows.Sale(db, 3, 1, today, Sale.Status.Cancelled).Label = "widget";
            TestRows.Sale(db, 4, 1, today, 3, serviceOrder: true);
            TestRows.Sale(db, 5, 1, today, 1, serviceOrder: true);
            TestRows.Sale(db, 6, 1, today, 4).Flag = true;
            TestRows.Sale(db, 7, 1, today.AddDays(-10), 2);

            // Flags 1 | 4 = 5 with today's dates keep sales 1, 2, 4 and 5; cancelled sale 3,
            // flagged status-4 sale 6 and ten-day-old sale 7 stay out.
            Assert.Equal(new[] { 1, 2, 4, 5 }, Ids(Data.Sales, X.SalesSearchExpression("", 1 | 4, today, today)));
            Assert.Equal(new[] { 1, 2, 4, 5, 6 }, Ids(Data.Sales, X.SalesSearchExpression("", 1 | 4 | 512, today, today)));
            // Bits 2 and 256 keep only the two service orders, though their statuses differ.
            Assert.Equal(new[] { 4, 5 }, Ids(Data.Sales, X.SalesSearchExpression("", 2 | 256, today, today)));
            // 1023 sets every bit from 1 to 512, and the ten-day-old date then picks sale 7 alone.
            Assert.Equal(new[] { 7 }, Ids(Data.Sales, X.SalesSearchExpression("", 1023, today.AddDays(-10), today.AddDays(-10))));
            // Sale 3 also matches widget, but flag 1 excludes it.
            Assert.Equal(new[] { 1 }, Ids(Data.Sales, X.SalesSearchExpression(X.SalesTextToExpression("widget or gadget"), 1, today, today)));
            // The reused text is 'widget or gadget' from the call above, and flag 32 picks the
            // cancelled sale 3 out of its matches.
            Assert.Equal(new[] { 3 }, Ids(Data.Sales, X.SalesSearchExpression(32, today, today))); // reuses the last text
            // Empty text alone gives an empty string, which Select takes as no filter.
            Assert.Equal("", X.SalesSearchExpression(""));
        }

        [Fact]
        public void CardsTextMatchesNamesAndPhonesTypedWithOtherSpacing()
        {
            TestRows.Card(db, 1, "Pat", "Smith").Phone = "09 555 1234";
            TestRows.Card(db, 2, "Lee", "Jones").CellPhone = "021-555-678";
            databaseDataSet.CardsRow shop = TestRows.Card(db, 3, null, "Acme Ltd", business: true);
            shop.City = "Auckland";
            shop.Fax = "0275551234";

            Assert.Equal(new[] { 1 }, Ids(Data.Cards, X.CardsTextToExpression("pat smith")));
            Assert.Equal(new[] { 1 }, Ids(Data.Cards, X.CardsTextToExpression("pat and smith")));
            Assert.Equal(new[] { 2, 3 }, Ids(Data.Cards, X.CardsTextToExpression("jones OR auckland")));
            // Trace: 095551234 equals card 1's phone once its spaces are dropped; card 3's fax
            // also ends in 5551234 but starts with 027, so card 3 is not found.
            Assert.Equal(new[] { 1 }, Ids(Data.Cards, X.CardsTextToExpression("095551234")));
            // The dashes in the stored number and the space in the typed one are both ignored.
            Assert.Equal(new[] { 2 }, Ids(Data.Cards, X.CardsTextToExpression("021 555678")));
            Assert.Equal(new[] { 3 }, Ids(Data.Cards, X.CardsTextToExpression("027 555 1234")));
        }

        [Fact]
        public void WebshopCustomersTextMatchesNamesCompanyAndPhoneOrFaxWithOtherSpacing()
        {
            TestRows.Add(Data.WebshopCustomers, "ID", 1, "FirstName", "Pat", "LastName", "Smith", "Fax", "09 555 1234");
            TestRows.Add(Data.WebshopCustomers, "ID", 2, "FirstName", "Lee", "Company", "Acme", "Phone", "07 838 9999");
            TestRows.Add(Data.WebshopCustomers, "ID", 3, "FirstName", "Lee", "City", "Hamilton");

            Assert.Equal(new[] { 1 }, Ids(Data.WebshopCustomers, X.WebshopCustomersTextToExpression("095551234")));
            Assert.Equal(new[] { 2 }, Ids(Data.WebshopCustomers, X.WebshopCustomersTextToExpression("078389999")));
            // Customer 1 matches both name words and customer 2 the company word; customer 3
            // matches neither side of OR.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.WebshopCustomers, X.WebshopCustomersTextToExpression("pat smith or acme")));
            // Customer 2 shares the first name but has no City, so AND keeps only customer 3.
            Assert.Equal(new[] { 3 }, Ids(Data.WebshopCustomers, X.WebshopCustomersTextToExpression("lee and hamilton")));
        }

        [Fact]
        public void EmailsTextAndDateFilter()
        {
            DateTime today = DateTime.Now;
            TestRows.Add(Data.EmailsSent, "ID", 1, "Date", today, "ToName", "Pat", "Subject", "Invoice 7");
            TestRows.Add(Data.EmailsSent, "ID", 2, "Date", today.AddDays(-5), "ToEmail", "lee@example.com", "Body", "Your invoice");
            TestRows.Add(Data.EmailsSent, "ID", 3, "Date", today, "Subject", "Tracking");

            Assert.Equal(new[] { 1, 2 }, Ids(Data.EmailsSent, X.EmailsTextToExpression("invoice")));
            Assert.Equal(new[] { 2 }, Ids(Data.EmailsSent, X.EmailsTextToExpression("invoice and lee@")));
            Assert.Equal(new[] { 1, 3 }, Ids(Data.EmailsSent, X.EmailsTextToExpression("pat or tracking")));
            Assert.Equal(new[] { 1 }, Ids(Data.EmailsSent, X.EmailsSearchExpression(X.EmailsTextToExpression("invoice"), today, today)));
            // A range from six to one day back picks email 2, dated five days ago.
            Assert.Equal(new[] { 2 }, Ids(Data.EmailsSent, X.EmailsSearchExpression("", today.AddDays(-6), today.AddDays(-1))));
            Assert.Equal("x", X.EmailsSearchExpression("x"));
        }

        [Fact]
        public void StockTextMatchesPartColumnsAndSupplierName()
        {
            // Supplier 2 lets part 3 be found by its supplier's name.
            TestRows.Add(Data.Suppliers, "ID", 2, "Name", "Acme Tools");
            TestRows.Part(db, 1, "BOLT-10", 0).Description = "Steel bolt";
            TestRows.Part(db, 2, "NUT-10", 0).SupplierPartNumber = "AC-55";
            TestRows.Part(db, 3, "WASHER", 0).SupplierID = 2;

            // -10 is searched as plain text and finds both part numbers that end in it.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.Stock, X.StockTextToExpression("-10")));
            Assert.Equal(new[] { 1 }, Ids(Data.Stock, X.StockTextToExpression("steel AND bolt")));
            // Part 2 matches through SupplierPartNumber, part 3 through supplier 2's name.
            Assert.Equal(new[] { 2, 3 }, Ids(Data.Stock, X.StockTextToExpression("ac-55 OR acme")));

            TestRows.Add(Data.Suppliers, "ID", 3, "Name", "O'Brien Ltd");
            TestRows.Part(db, 4, "CABLE", 0).Description = "O'Brien cable";
            TestRows.Part(db, 5, "PLUG", 0).SupplierID = 3;
            // The apostrophe does not break the filter: part 4 matches by description and part 5
            // by supplier name.
            Assert.Equal(new[] { 4, 5 }, Ids(Data.Stock, X.StockTextToExpression("o'brien")));
        }

        [Fact]
        public void StockFilterBitsAndProductGroup()
        {
            TestRows.Add(Data.ProductGroups, "ID", 1, "Label", "Tools");
            TestRows.Part(db, 1, "S1", 5, min: 2).GroupID = 1;
            databaseDataSet.StockRow inactive = TestRows.Part(db, 2, "S2", 5);
            inactive.Inactive = true;
            inactive.GroupID = 1;
            TestRows.Part(db, 3, "S3", 5, isBuilt: true).GroupID = 2;
            databaseDataSet.StockRow low = TestRows.Part(db, 4, "S4", 1, min: 3);
            low.GroupID = -1;
            low.NatPriceFileEnabled = true;
            TestRows.Part(db, 5, "S5", 0, min: 1).GroupID = 2;

            // Flags 0 leave out inactive part 2 and built part 3; bit 1 below adds the inactive
            // one back.
            Assert.Equal(new[] { 1, 4, 5 }, Ids(Data.Stock, X.StockSearchExpression("", 0, "")));
            Assert.Equal(new[] { 1, 2, 4, 5 }, Ids(Data.Stock, X.StockSearchExpression("", 1, "")));
            // The text-only overload applies no flag filter and returns all five parts.
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Ids(Data.Stock, X.StockSearchExpression("")));
            // Bit 4 keeps parts whose fourth argument is below their min: 1 < 3 and 0 < 1, but not
            // 5 against 2.
            Assert.Equal(new[] { 4, 5 }, Ids(Data.Stock, X.StockSearchExpression("", 4, "")));
            // 3 | 8 = 11: bit 8 narrows to part 4, the only one with NatPriceFileEnabled.
            Assert.Equal(new[] { 4 }, Ids(Data.Stock, X.StockSearchExpression("", 3 | 8, "")));
            // Tools keeps group 1's parts 1 and 2 and also part 4 with GroupID -1; part 3, in
            // group 2, is dropped.
            Assert.Equal(new[] { 1, 2, 4 }, Ids(Data.Stock, X.StockSearchExpression("", 3, "Tools")));
            Assert.Equal(new[] { 1 }, Ids(Data.Stock, X.StockSearchExpression(X.StockTextToExpression("s1 or s2"), 0, "Tools")));
            // With the reused 's1 or s2', a group name that matches no ProductGroups row adds no
            // group condition.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.Stock, X.StockSearchExpression(1, "Unknown"))); // reuses the last text
        }

        [Fact]
        public void AuctionsTextMatchesTextPricesAndPartNumbers()
        {
            TestRows.Add(Data.ProductGroups, "ID", 1, "Label", "Tools");
            TestRows.Add(Data.Auctions, "ID", 1, "Title", "Red widget", "StartPrice", 25m, "GroupID", 1);
            TestRows.Add(Data.Auctions, "ID", 2, "Title", "Blue widget", "Description", "Boxed", "GroupID", 2);
            TestRows.Add(Data.Auctions, "ID", 3, "Title", "Kit", "GroupID", -1);
            TestRows.Part(db, 9, "KIT-9", 0);
            TestRows.Add(Data.AuctionParts, "AuctionID", 3, "PartID", 9);

            Assert.Equal(new[] { 2 }, Ids(Data.Auctions, X.AuctionsTextToExpression("widget and boxed")));
            // $25 matches auction 1's StartPrice, and kit-9 matches auction 3 through the part
            // linked in AuctionParts.
            Assert.Equal(new[] { 1, 3 }, Ids(Data.Auctions, X.AuctionsTextToExpression("$25 or kit-9")));
            // Auction 3's title Kit lacks kit-9, so this match comes from the linked part alone.
            Assert.Equal(new[] { 3 }, Ids(Data.Auctions, X.AuctionsTextToExpression("kit-9")));
            // As with stock, Tools keeps group 1 and the GroupID -1 auction and drops auction 2 in
            // group 2.
            Assert.Equal(new[] { 1, 3 }, Ids(Data.Auctions, X.AuctionsSearchExpression("", "Tools")));
        }

        [Fact]
        public void ListingTextMatchesCurrentSoldAndUnsoldListings()
        {
            TestRows.Add(Data.TMCurrentListings, "ID", 1, "Number", "1001", "Title", "Red widget", "Bid", 12.5m);
            TestRows.Add(Data.TMCurrentListings, "ID", 2, "Number", "1002", "Title", "Blue widget", "PartNumber", "BW1");
            TestRows.Add(Data.TMSoldListings, "ID", 1, "Title", "Red widget", "BuyerName", "pat77", "Price", 30m);
            TestRows.Add(Data.TMSoldListings, "ID", 2, "Title", "Blue widget", "Reference", "REF9");
            TestRows.Add(Data.TMUnsoldListings, "ID", 1, "Title", "Red widget", "TopBid", 8m);
            TestRows.Add(Data.TMUnsoldListings, "ID", 2, "Title", "Blue widget", "Number", "2002");

            Assert.Equal(new[] { 1 }, Ids(Data.TMCurrentListings, X.CurrentListingsTextToExpression("widget and $12.5")));
            Assert.Equal(new[] { 1, 2 }, Ids(Data.TMCurrentListings, X.CurrentListingsTextToExpression("1001 or bw1")));
            Assert.Equal(new[] { 1 }, Ids(Data.TMSoldListings, X.SoldListingsTextToExpression("red and pat77")));
            // A bare 30 without $ still matches the sold Price.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.TMSoldListings, X.SoldListingsTextToExpression("30 or ref9")));
            Assert.Equal(new[] { 2 }, Ids(Data.TMUnsoldListings, X.UnsoldListingsTextToExpression("widget AND 2002")));
            Assert.Equal(new[] { 1, 2 }, Ids(Data.TMUnsoldListings, X.UnsoldListingsTextToExpression("$8 OR blue")));
        }

        [Fact]
        public void ListingAnswersTextMatchesTextAndAnsweringUser()
        {
            TestRows.Add(Data.Users, "ID", 5, "Username", "jdoe", "FirstName", "Jane");
            TestRows.Add(Data.ListingQuestions, "ID", 1, "ListingNumber", "1001", "Question", "Colour?", "UserID", 5);
            TestRows.Add(Data.ListingQuestions, "ID", 2, "ListingNumber", "1002", "Question", "Size?", "MemberName", "bob");
            TestRows.Add(Data.ListingQuestions, "ID", 3, "ListingNumber", "1002", "Answer", "Red");

            // Question 1 is found by the first name of user 5, the row its UserID points to.
            Assert.Equal(new[] { 1 }, Ids(Data.ListingQuestions, X.ListingAnswersTextToExpression("jane")));
            Assert.Equal(new[] { 1, 2 }, Ids(Data.ListingQuestions, X.ListingAnswersTextToExpression("colour or bob")));
            // Questions 2 and 3 share listing 1002, but only question 3's Answer holds red.
            Assert.Equal(new[] { 3 }, Ids(Data.ListingQuestions, X.ListingAnswersTextToExpression("1002 and red")));
        }

        [Fact]
        public void SuppliersAndPurchaseOrdersText()
        {
            TestRows.Add(Data.Suppliers, "ID", 1, "Name", "Acme Tools", "Address", "Auckland");
            TestRows.Add(Data.Suppliers, "ID", 2, "Name", "Bolt Co", "Note", "slow");
            TestRows.Add(Data.PurchaseOrders, "ID", 1, "SupplierID", 1, "SupplierInvoiceNo", "INV-77", "Total", 115m);
            TestRows.Add(Data.PurchaseOrders, "ID", 2, "SupplierID", 2, "SupplierInvoiceNo", "INV-78", "Note", "urgent");
            TestRows.Add(Data.PurchaseOrders, "ID", 3, "SupplierID", 2, "Note", "backorder");

            Assert.Equal(new[] { 1 }, Ids(Data.Suppliers, X.SuppliersTextToExpression("acme and auckland")));
            Assert.Equal(new[] { 1, 2 }, Ids(Data.Suppliers, X.SuppliersTextToExpression("tools or slow")));
            // inv- matches both supplier invoice numbers; the empty second argument sets no
            // supplier limit.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.PurchaseOrders, X.PurchaseOrdersTextToExpression("inv-", "")));
            Assert.Equal(new[] { 2 }, Ids(Data.PurchaseOrders, X.PurchaseOrdersTextToExpression("inv- and urgent", "")));
            Assert.Equal(new[] { 1 }, Ids(Data.PurchaseOrders, X.PurchaseOrdersTextToExpression("$115", "")));
            // The second argument limits orders to the listed supplier IDs; order 1 is supplier
            // 1's, so $115 with 2 finds nothing.
            Assert.Empty(Data.PurchaseOrders.Select(X.PurchaseOrdersTextToExpression("$115", "2")));
            // Order 2 matches urgent but is supplier 2's, leaving order 1.
            Assert.Equal(new[] { 1 }, Ids(Data.PurchaseOrders, X.PurchaseOrdersTextToExpression("urgent OR inv-77", "1")));
            // With empty text, 2,5 keeps both orders of supplier 2; ID 5 has no orders and adds
            // nothing.
            Assert.Equal(new[] { 2, 3 }, Ids(Data.PurchaseOrders, X.PurchaseOrdersTextToExpression("", "2,5")));
        }

        [Fact]
        public void WebshopOrdersAndProductsText()
        {
            DateTime today = DateTime.Now;
            // This row's ID is 1 but its CustomerID is 40, the value orders refer to.
            TestRows.Add(Data.WebshopCustomers, "ID", 1, "CustomerID", 40, "FirstName", "Pat", "LastName", "Smith");
            TestRows.Add(Data.WebshopOrders, "ID", 1, "CustomerID", 40, "Number", "W100", "Date", today, "Payment", "Card");
            TestRows.Add(Data.WebshopOrders, "ID", 2, "CustomerID", 41, "Number", "W101", "Date", today.AddDays(-3), "Comment", "gift wrap");
            TestRows.Add(Data.WebshopOrders, "ID", 3, "CustomerID", 41, "Number", "W102", "Date", today, "Total", 45m);
            TestRows.WebshopProduct(db, "WP1", 19.95m, true, "ID", 1, "Name", "Red widget");
            TestRows.WebshopProduct(db, "WP2", 5m, true, "ID", 2, "Description", "Blue widget");

            // Order 1 is found through customer 40's names; orders 2 and 3 name CustomerID 41,
            // which has no row.
            Assert.Equal(new[] { 1 }, Ids(Data.WebshopOrders, X.WebshopOrdersTextToExpression("pat smith")));
            Assert.Equal(new[] { 2, 3 }, Ids(Data.WebshopOrders, X.WebshopOrdersTextToExpression("gift or $45")));
            Assert.Equal(new[] { 1 }, Ids(Data.WebshopOrders, X.WebshopOrdersTextToExpression("w10 and card")));
            // All three numbers start with W10; today's range drops order 2, placed three days
            // back.
            Assert.Equal(new[] { 1, 3 }, Ids(Data.WebshopOrders, X.WebshopOrdersSearchExpression(X.WebshopOrdersTextToExpression("w10"), today, today)));
            Assert.Equal(new[] { 1, 2, 3 }, Ids(Data.WebshopOrders, X.WebshopOrdersSearchExpression("")));
            Assert.Equal(new[] { 1 }, Ids(Data.WebshopProducts, X.WebshopProductsTextToExpression("red and 19.95")));
            // wp1 matches product 1's code, and blue matches product 2's Description.
            Assert.Equal(new[] { 1, 2 }, Ids(Data.WebshopProducts, X.WebshopProductsTextToExpression("wp1 or blue")));
        }
    }
}
