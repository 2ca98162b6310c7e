/*
 * Checks the price helpers of Database.Functions against rows TestRows builds in memory: sale line
 * discounts, webshop product lookup by code, and quantity-break, wholesale, special and pack
 * prices. xUnit creates the class anew for each test, so every test starts from an empty Database.
 */
using System.Data;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class PricingTests
    {
        private readonly Database db = new Database(new Logging());

        [Fact]
        public void SaleLinePricesTakeThePercentageDiscount()
        {
            // Price 10.00, quantity 3 and 15 % off: 10.00 × 0.85 = 8.50 a unit and 8.50 × 3 =
            // 25.50 for the line.
            DataRow line = TestRows.SalePart(db, 1, 1, 10.00m, 3, 15m);

            Assert.Equal(10.00m, db.Functions.GetSalePartPrice(line));
            Assert.Equal(8.5m, db.Functions.GetSalePartDiscountedPrice(line));
            Assert.Equal(25.5m, db.Functions.GetSalePartSubtotal(line));
            Assert.Equal(4.5m, db.Functions.GetSalePartDiscountAmount(line)); // 30.00 less 25.50, not 15 % of 25.50
        }

        [Fact]
        public void SaleLineWithoutDiscountKeepsItsPrice()
        {
            // No discount given: 2.50 × 4 = 10 with nothing taken off.
            DataRow line = TestRows.SalePart(db, 1, 1, 2.50m, 4);

            Assert.Equal(2.5m, db.Functions.GetSalePartDiscountedPrice(line));
            Assert.Equal(10m, db.Functions.GetSalePartSubtotal(line));
            Assert.Equal(0m, db.Functions.GetSalePartDiscountAmount(line));
        }

        [Fact]
        public void WebshopProductIsFoundExactlyThenInactiveThenByShorterPrefix()
        {
            DataRow active = TestRows.WebshopProduct(db, "AB12", 1m);
            // A false fourth argument makes a product inactive, so AB12 has one active and one
            // inactive row and the active one must win.
            TestRows.WebshopProduct(db, "AB12", 2m, false);
            DataRow inactive = TestRows.WebshopProduct(db, "CD5", 3m, false);
            DataRow prefix = TestRows.WebshopProduct(db, "EF1", 4m);
            TestRows.WebshopProduct(db, "GH2", 5m, false);
            TestRows.WebshopProduct(db, "GH2", 6m, false);

            Assert.Same(active, db.Functions.GetWebshopProduct("AB12"));
            Assert.Same(inactive, db.Functions.GetWebshopProduct("CD5"));
            // No row is coded EF1-RED, so the lookup falls back to the shorter code EF1.
            Assert.Same(prefix, db.Functions.GetWebshopProduct("EF1-RED"));
            // GH2 has two rows, both inactive, and neither is returned; GH2X finds no prefix match
            // through them either.
            Assert.Null(db.Functions.GetWebshopProduct("GH2"));
            Assert.Null(db.Functions.GetWebshopProduct("GH2X"));
            Assert.Null(db.Functions.GetWebshopProduct("ZZ"));
        }

        [Fact]
        public void WebshopPriceUsesTheHighestReachedQuantityBreak()
        {
            TestRows.Part(db, 1, "WP1", 0);
            // Base price 10 with breaks at 5, 10 and 20 units priced 9, 8 and 7.
            TestRows.WebshopProduct(db, "WP1", 10m, true, "Break2", 5, "Price2", 9m, "Break3", 10, "Price3", 8m, "Break4", 20, "Price4", 7m);

            // Example: 4 units reach no break and pay the base 10; 12 units reach the 10 break but
            // not the 20 one, so 8.
            Assert.Equal(10m, db.Functions.GetWebshopPrice("WP1", 4));
            Assert.Equal(9m, db.Functions.GetWebshopPrice("WP1", 5));
            Assert.Equal(8m, db.Functions.GetWebshopPrice(1, 12));
            Assert.Equal(7m, db.Functions.GetWebshopPrice("WP1", 25));
            // -1 marks an unknown code, and likewise an unknown part ID below.
            Assert.Equal(-1m, db.Functions.GetWebshopPrice("NOPE", 1));
            Assert.Equal(-1m, db.Functions.GetWebshopPrice(99, 1));

            // sellQuantity 10 sells WP2 in packs of 10: prices are per pack and the result is per
            // unit.
            TestRows.Part(db, 2, "WP2", 0, sellQuantity: 10);
            TestRows.WebshopProduct(db, "WP2", 12m, true, "Break2", 5, "Price2", 11m, "Break4", System.DBNull.Value);
            // Example: 50 units are 5 packs, reaching Break2, so 11 / 10 = 1.10 a unit.
            Assert.Equal(1.1m, db.Functions.GetWebshopPrice("WP2", 50));           // an empty break is skipped
        }

        [Fact]
        public void WholesaleSpecialAndPackPricing()
        {
            TestRows.Part(db, 1, "WH1", 0);
            TestRows.WebshopProduct(db, "WH1", 10m, true, "Break2", 5, "Price2", 9m, "WholesalePrice", 6m, "WholesaleMOQ", 10);
            TestRows.Part(db, 2, "SP1", 0);
            TestRows.WebshopProduct(db, "SP1", 10m, true, "Break2", 5, "Price2", 8m, "SpecialPrice", 8.5m);
            TestRows.Part(db, 3, "PK10", 0, sellQuantity: 10);
            TestRows.WebshopProduct(db, "PK10", 12m, true, "Break2", 5, "Price2", 11m);
            TestRows.Part(db, 4, "OLD1", 0).Inactive = true;
            TestRows.WebshopProduct(db, "OLD1", 10m);

            // The third argument asks for the wholesale price and the fourth enforces its minimum
            // order of 10.
            Assert.Equal(9m, db.Functions.GetWebshopPrice("WH1", 5, true, true));   // below the MOQ: retail break
            Assert.Equal(6m, db.Functions.GetWebshopPrice("WH1", 10, true, true));
            Assert.Equal(6m, db.Functions.GetWebshopPrice(1, 1, true, false));      // MOQ ignored
            Assert.Equal(8.5m, db.Functions.GetWebshopPrice("SP1", 1));
            // At 5 units Break2's 8 is below the 8.5 special, so the lower price wins.
            Assert.Equal(8m, db.Functions.GetWebshopPrice("SP1", 5));               // special only lowers
            Assert.Equal(10m, db.Functions.GetWebshopPrice("SP1", 1, false, false, false));
            // 10 units are one pack at 12, so 1.20 a unit.
            Assert.Equal(1.2m, db.Functions.GetWebshopPrice("PK10", 10));           // per unit of a pack of 10
            Assert.Equal(1.1m, db.Functions.GetWebshopPrice("PK10", 50));           // 5 packs reach Break2
            // The product row is active but part 4 is inactive, and that alone gives -1.
            Assert.Equal(-1m, db.Functions.GetWebshopPrice("OLD1", 1));
        }

        [Fact]
        public void SpecialAndWholesalePriceChecks()
        {
            TestRows.WebshopProduct(db, "SP1", 10m, true, "SpecialPrice", 8m, "WholesalePrice", 6m);
            TestRows.WebshopProduct(db, "SAME", 10m, true, "WholesalePrice", 10m);
            TestRows.WebshopProduct(db, "OFF", 10m, false, "SpecialPrice", 8m, "WholesalePrice", 6m);

            Assert.Equal(8m, db.Functions.GetWebshopSpecialPrice("SP1"));
            // SAME has no special price, so -1, as for an unknown code.
            Assert.Equal(-1m, db.Functions.GetWebshopSpecialPrice("SAME"));
            Assert.Equal(-1m, db.Functions.GetWebshopSpecialPrice("NOPE"));
            Assert.True(db.Functions.IsSpecialPrice("SP1", 8m));
            Assert.False(db.Functions.IsSpecialPrice("SP1", 10m));
            Assert.True(db.Functions.IsWholesalePrice("SP1", 6m));
            Assert.False(db.Functions.IsWholesalePrice("SP1", 8m));
            // A wholesale price equal to the normal price does not count as wholesale.
            Assert.False(db.Functions.IsWholesalePrice("SAME", 10m));
            // On an inactive product neither check matches, even at its own stored prices.
            Assert.False(db.Functions.IsWholesalePrice("OFF", 6m));
            Assert.False(db.Functions.IsSpecialPrice("OFF", 8m));
        }
    }
}
