/*
 * Tests stock arithmetic of Database and its Functions on an in-memory DataSet with no server. In
 * each test, TestRows adds parts, built-part links, auctions, sales, purchase orders or settings,
 * and the test then checks a computed count, average or flag. The expected values are worked out
 * from the rows set up just above each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using AuctionManagerResources;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class StockTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty Database.
        /// </summary>
        private readonly Database db = new Database(new Logging());

        [Fact]
        public void AdjustingAComponentRecountsItsBuiltPartAndReportsTheAuctions()
        {
            databaseDataSet.StockRow component = TestRows.Part(db, 1, "C1", 10);
            databaseDataSet.StockRow other = TestRows.Part(db, 2, "D1", 6);
            databaseDataSet.StockRow built = TestRows.Part(db, 3, "K1", 3, isBuilt: true);
            // K1 (ID 3) is built from two of C1 (ID 1) and two of D1 (ID 2).
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 3, "PartID", 1, "Quantity", 2);
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 3, "PartID", 2, "Quantity", 2);
            TestRows.Auction(db, 10, "Widget", "C1, X9");
            TestRows.Auction(db, 11, "Other", "C12");
            TestRows.Auction(db, 12, "Kit", "K1");
            var parts = new List<int>();
            var auctions = new List<int>();

            // Worked: C1 goes from 10 to 4, and K1 becomes the lower of 4 / 2 and 6 / 2, which is
            // 2.
            db.AdjustStockCount(1, -6, 0.15, 7, parts.Add, auctions.Add);

            Assert.Equal(4, component.Count);
            Assert.Equal(2, built.Count);
            Assert.Equal(6, other.Count);
            // The adjusted part is reported first, then the built part 3; D1 did not change and is
            // not reported.
            Assert.Equal(1, parts[0]);
            Assert.Contains(3, parts);
            Assert.DoesNotContain(2, parts);
            auctions.Sort();
            // Auctions 10 (listing C1) and 12 (listing K1) are reported, not 11, whose C12 only
            // contains C1 as text; sorting makes the order irrelevant.
            Assert.Equal(new[] { 10, 12 }, auctions);
        }

        [Fact]
        public void AuctionsFromPartNeedTheExactPartNumberInTheirList()
        {
            TestRows.Auction(db, 1, "a", "AB12");
            TestRows.Auction(db, 2, "b", "B1");
            TestRows.Auction(db, 3, "c", "AB12");
            TestRows.Auction(db, 4, "d", "X, B1 ,Y");

            // Lists are split on commas and trimmed: " B1 " in auction 4 matches, while AB12 does
            // not.
            DataRow[] found = db.GetAuctionsFromPart("B1");

            Assert.Equal(new[] { 2, 4 }, Array.ConvertAll(found, a => (int)a["ID"]));
            Assert.Empty(db.GetAuctionsFromPart("Z9"));
        }

        [Fact]
        public void BuiltPartCountIsTheLowestWholeUnitsOfItsComponents()
        {
            TestRows.Part(db, 1, "P7", 7);
            TestRows.Part(db, 2, "P10", 10);
            // The link to part 99, which has no row, is left out rather than counting as 0.
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 5, "PartID", 1, "Quantity", 2);
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 5, "PartID", 2, "Quantity", 3);
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 5, "PartID", 99, "Quantity", 1);
            TestRows.Add(db.databaseDataSet.BuiltStock, "BuiltID", 6, "PartID", 2, "Quantity", 4);

            // Worked: built 5 takes 7 / 2 = 3 and 10 / 3 = 3 whole units, so 3; built 6 takes 10 /
            // 4 = 2; built 7 has no links and gives 0.
            Assert.Equal(3, db.GetBuiltPartCount(5));
            Assert.Equal(2, db.GetBuiltPartCount(6));
            Assert.Equal(0, db.GetBuiltPartCount(7));
        }

        [Fact]
        public void PartHistoryCountsRecentSalesAndLeavesOutCancelledQuotesAndServiceOrders()
        {
            databaseDataSet.StockRow part = TestRows.Part(db, 1, "H1", 0);
            DateTime now = DateTime.Now;
            TestRows.Sale(db, 1, 1, now.AddMonths(-1), 2);
            TestRows.SalePart(db, 1, 1, 10m, 2);
            // A line for part 2 in the same sale, which does not count for part 1.
            TestRows.SalePart(db, 1, 2, 99m, 50);
            TestRows.Sale(db, 2, 1, now.AddMonths(-4), 3);
            TestRows.SalePart(db, 2, 1, 20m, 3, 50m);
            TestRows.Sale(db, 3, 1, now.AddMonths(-9), 0);
            TestRows.SalePart(db, 3, 1, 4m, 5);
            TestRows.Sale(db, 4, 1, now.AddMonths(-14), 2);
            TestRows.SalePart(db, 4, 1, 1m, 7);
            TestRows.Sale(db, 5, 1, now.AddMonths(-1), Sale.Status.Cancelled);
            TestRows.SalePart(db, 5, 1, 1m, 100);
            TestRows.Sale(db, 6, 1, now.AddMonths(-1), Sale.Status.Quote);
            TestRows.SalePart(db, 6, 1, 1m, 100);
            TestRows.Sale(db, 7, 1, now.AddMonths(-1), 2, serviceOrder: true);
            TestRows.SalePart(db, 7, 1, 1m, 100);

            // Counts come from sales 1 to 3: 2 within three months, 2 + 3 within six, 2 + 3 + 5
            // within twelve. Sale 4 is too old, and sales 5, 6 and 7 (cancelled, quote, service
            // order) add none of their 100s.
            db.UpdatePartHistory(part);

            Assert.Equal(2, part.Sales3Months);
            Assert.Equal(5, part.Sales6Months);
            Assert.Equal(10, part.Sales12Months);
            Assert.Equal(7m, part.AverageSalePrice); // (20 + 30 + 20) / 10

            databaseDataSet.StockRow unsold = TestRows.Part(db, 3, "H3", 0);
            unsold.AverageSalePrice = 5m;
            // A part with no sales gets 0, and its old average is cleared to null rather than
            // kept.
            db.UpdatePartHistory(unsold);
            Assert.Equal(0, unsold.Sales12Months);
            Assert.True(unsold.IsAverageSalePriceNull());
        }

        [Fact]
        public void PurchaseStatsAverageReceivedOrdersOfTheSupplierWithoutGstInLocalCurrency()
        {
            DateTime now = DateTime.Now;
            databaseDataSet.StockRow part = TestRows.Part(db, 1, "S1", 0);
            TestRows.PurchaseOrder(db, 1, PurchaseOrder.Status.ItemsReceived, now.AddMonths(-2), exchangeRate: 0.5m, gst: true);
            TestRows.OrderPart(db, 1, 1, 2, 2, 23m);   // 2 × 23 / (0.5 × 1.15) = 80
            TestRows.PurchaseOrder(db, 2, PurchaseOrder.Status.ItemsReceived, now.AddMonths(-3));
            TestRows.OrderPart(db, 2, 1, 3, 2, 10m);   // 20
            TestRows.PurchaseOrder(db, 3, PurchaseOrder.Status.Paid, now.AddMonths(-1));
            TestRows.OrderPart(db, 3, 1, 5, 5, 1000m);
            TestRows.PurchaseOrder(db, 4, PurchaseOrder.Status.ItemsReceived, now.AddMonths(-1), supplierID: 2);
            TestRows.OrderPart(db, 4, 1, 1, 1, 1000m);

            // Only orders 1 and 2 count: order 3 is only Paid and order 4 is from supplier 2.
            // Worked: (80 + 20) over 2 + 2 units gives 25.
            db.UpdatePartPurchaseStats(part, 0.15);

            Assert.Equal(25m, part.AveragePurchasePrice);
        }

        [Fact]
        public void PurchaseStatsFallBackToAllReceivedOrdersAndCanSpreadShipping()
        {
            DateTime now = DateTime.Now;
            databaseDataSet.StockRow part = TestRows.Part(db, 1, "S1", 0);
            // The only order is 20 months old and from supplier 2, yet it still counts, so the
            // average falls back to all received orders.
            DataRow order = TestRows.PurchaseOrder(db, 1, PurchaseOrder.Status.ItemsReceived, now.AddMonths(-20), supplierID: 2);
            TestRows.OrderPart(db, 1, 1, 3, 3, 12m);
            databaseDataSet.StockRow neverBought = TestRows.Part(db, 2, "S2", 0);
            neverBought.AveragePurchasePrice = 9m;

            db.UpdatePartPurchaseStats(part, 15);
            // The ID overload, for a part never ordered, clears its old average.
            db.UpdatePartPurchaseStats(neverBought.ID, 15);

            Assert.Equal(12m, part.AveragePurchasePrice);
            Assert.True(neverBought.IsAveragePurchasePriceNull());

            TestRows.Setting(db, "DivideShippingCosts", intValue: 1);
            order["Shipping"] = 10m; // 10 % of the subtotal 100
            // With DivideShippingCosts on, the price takes its share of shipping: 12 × 1.10 =
            // 13.2.
            db.UpdatePartPurchaseStats(part, 15);
            Assert.Equal(13.2m, part.AveragePurchasePrice);
        }

        [Fact]
        public void OnOrderQuantityAndDeliveryDateFollowTheOrderStatus()
        {
            databaseDataSet.StockRow part = TestRows.Part(db, 1, "O1", 0);
            DateTime soon = DateTime.Now.Date.AddDays(5);
            TestRows.PurchaseOrder(db, 1, PurchaseOrder.Status.Pending, DateTime.Now);
            TestRows.OrderPart(db, 1, 1, 5);
            TestRows.Add(db.databaseDataSet.PurchaseOrders, "ID", 2, "Status", PurchaseOrder.Status.Paid, "EstDeliveryDate", soon.AddDays(3));
            TestRows.OrderPart(db, 2, 1, 3);
            TestRows.Add(db.databaseDataSet.PurchaseOrders, "ID", 3, "Status", PurchaseOrder.Status.Paid, "EstDeliveryDate", soon);
            TestRows.OrderPart(db, 3, 1, 1);
            TestRows.Add(db.databaseDataSet.PurchaseOrders, "ID", 4, "Status", PurchaseOrder.Status.ItemsReceived, "EstDeliveryDate", soon.AddDays(-4));
            TestRows.OrderPart(db, 4, 1, 4, 1);
            TestRows.Add(db.databaseDataSet.PurchaseOrders, "ID", 5, "Status", 3, "EstDeliveryDate", soon.AddDays(-4));
            TestRows.OrderPart(db, 5, 1, 50);
            TestRows.OrderPart(db, 1, 2, 70);

            // Order 4 adds its 4 less the 1 received; order 5 (status 3) and order 1's line for
            // part 2 are left out.
            Assert.Equal(5 + 3 + 1 + 3, db.Functions.GetPartOnOrderQuantity(part));
            // Order 3's date is the earliest chosen; order 4, though earlier, is received and is
            // not.
            Assert.Equal(soon, db.Functions.GetPartOnOrderDeliveryDate(part));
            // A part with no orders gives DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, db.Functions.GetPartOnOrderDeliveryDate(TestRows.Part(db, 2, "O2", 0)));
        }

        [Fact]
        public void StockCountAndMinCombinePartsByCheckMethod()
        {
            TestRows.Part(db, 1, "W1", 5, min: 4);
            TestRows.Part(db, 2, "W2", 8, min: 10, sellQuantity: 2);
            TestRows.Part(db, 3, "Q7", 100, min: 1);

            // Method 0 takes the lowest count (5) and method 1 the sum (13). Method 2 gives 6,
            // which is 13 over the two parts in whole units.
            Assert.Equal(5, db.Functions.StockCount("W1, W2", 0, false));
            Assert.Equal(13, db.Functions.StockCount("W1, W2", 1, false));
            Assert.Equal(6, db.Functions.StockCount("W1, W2", 2, false));
            // With true, W2's 8 counts as 8 / 2 sell units: 5 + 4 = 9.
            Assert.Equal(9, db.Functions.StockCount("W1, W2", 1, true));
            Assert.Equal(4, db.Functions.StockCount("W2", 0, true));
            // Q7 does not contain "W", so it is not counted.
            Assert.Equal(13, db.Functions.StockCount("W", 1, false)); // no exact match: contains
            // Mins follow the same methods: the lowest is 4, the sum 14, and (4 + 10) / 2 = 7.
            Assert.Equal(4, db.Functions.StockMin("W1,W2", 0));
            Assert.Equal(14, db.Functions.StockMin("W1,W2", 1));
            Assert.Equal(7, db.Functions.StockMin("W", 2));
        }

        [Fact]
        public void StockLowChecksByMethodForPartNumbersAndAuctions()
        {
            TestRows.Part(db, 1, "W1", 5, min: 4);
            TestRows.Part(db, 2, "W2", 8, min: 10);
            TestRows.Add(db.databaseDataSet.AuctionParts, "AuctionID", 20, "PartID", 1);
            TestRows.Add(db.databaseDataSet.AuctionParts, "AuctionID", 20, "PartID", 2);

            // Method 0: any part at or below its Min. Method 1: total (13) against the lowest Min
            // (4). Method 2: total against the summed Mins (14).
            Assert.True(db.Functions.StockLowCheck("W1,W2", 0));
            // W1 alone has 5, above its Min of 4.
            Assert.False(db.Functions.StockLowCheck("W1", 0));
            Assert.False(db.Functions.StockLowCheck("W1,W2", 1));
            Assert.True(db.Functions.StockLowCheck("W1,W2", 2));
            // An unknown part number is not low.
            Assert.False(db.Functions.StockLowCheck("NONE", 0));

            // Auction 20 links W1 and W2 by ID and gives the same answers as the list "W1,W2";
            // auction 21 has no parts and is not low.
            Assert.True(db.Functions.AuctionStockLowCheck(20, 0));
            Assert.False(db.Functions.AuctionStockLowCheck(20, 1));
            Assert.True(db.Functions.AuctionStockLowCheck(20, 2));
            Assert.False(db.Functions.AuctionStockLowCheck(21, 0));
        }
    }
}
