/*
 * Exercises Database lookups over the in-memory dataset: history rows appended to the cache,
 * listing answers, shipping methods matched by tracking prefix, auctions found by title or listing
 * number along with their part numbers, and user details read through db.Functions. Each test
 * seeds tables with TestRows and asserts on the returned rows or strings.
 */
using System;
using System.Data;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class LookupTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each one gets its own empty Database.
        /// </summary>
        private readonly Database db = new Database(new Logging());

        [Fact]
        public void SaleAndPurchaseOrderHistoryRowsAreAddedToTheCache()
        {
            DateTime before = DateTime.Now;

            // Arguments map in order onto Type, UserID, Label, SaleID, EmailsSentID, TargetID and
            // Value; the purchase order version has no EmailsSentID. No Date is passed in, so the
            // row must be stamped between the before time and the assertions.
            db.AddSaleHistory(3, 7, "Emailed invoice", 11, 21, 31, 12.5m, false);
            db.AddPurchaseOrderHistory(4, 8, "Marked paid", 12, 32, 99.95m, false);

            databaseDataSet.SaleHistoryRow sale = (databaseDataSet.SaleHistoryRow)Assert.Single(db.databaseDataSet.SaleHistory.Select());
            Assert.Equal(new object[] { 3, 7, "Emailed invoice", 11, 21, 31, 12.5m },
                new object[] { sale.Type, sale.UserID, sale.Label, sale.SaleID, sale.EmailsSentID, sale.TargetID, sale.Value });
            Assert.InRange(sale.Date, before, DateTime.Now);
            DataRow order = Assert.Single(db.databaseDataSet.PurchaseOrderHistory.Select());
            Assert.Equal(new object[] { 4, 8, "Marked paid", 12, 32, 99.95m },
                new object[] { order["Type"], order["UserID"], order["Label"], order["PurchaseOrderID"], order["TargetID"], order["Value"] });
            Assert.InRange((DateTime)order["Date"], before, DateTime.Now);
        }

        [Fact]
        public void ListingAnswersForOneListingOrAll()
        {
            TestRows.Add(db.databaseDataSet.ListingQuestions, "ListingNumber", "1001", "Question", "Colour?");
            TestRows.Add(db.databaseDataSet.ListingQuestions, "ListingNumber", "1001", "Question", "Size?");
            TestRows.Add(db.databaseDataSet.ListingQuestions, "ListingNumber", "2002", "Question", "Pickup?");

            // Answers are filtered by ListingNumber; an unknown number gives an empty array, and
            // an empty string returns every row.
            Assert.Equal(2, db.GetListingAnswers("1001").Length);
            Assert.Empty(db.GetListingAnswers("3003"));
            Assert.Equal(3, db.GetListingAnswers("").Length);
        }

        [Fact]
        public void ShippingMethodIsMatchedByAnyOfItsPrefixes()
        {
            DataRow courier = TestRows.Add(db.databaseDataSet.ShippingMethods, "ID", 1, "Label", "Courier", "TrackingPrefix", "CP  np");
            DataRow post = TestRows.Add(db.databaseDataSet.ShippingMethods, "ID", 2, "Label", "Post", "TrackingPrefix", "RR");
            TestRows.Add(db.databaseDataSet.ShippingMethods, "ID", 3, "Label", "None");

            // TrackingPrefix holds several prefixes separated by spaces, so "CP  np" matches
            // tracking numbers starting with CP or NP in any case. A prefix inside the number, as
            // in XCP1, doesn't match, and the row with no prefix never does.
            Assert.Same(courier, db.MatchShippingMethodByPrefix("cp123"));
            Assert.Same(courier, db.MatchShippingMethodByPrefix("NP999NZ"));
            Assert.Same(post, db.MatchShippingMethodByPrefix("rr5"));
            Assert.Null(db.MatchShippingMethodByPrefix("XCP1"));
        }

        [Fact]
        public void AuctionIsFoundByTitleLikeOrListingNumber()
        {
            TestRows.Auction(db, 1, "Red Widget");
            TestRows.Auction(db, 2, "Blue Widget");
            TestRows.Add(db.databaseDataSet.ListingHistory, "Number", "555", "AuctionID", 2);
            TestRows.Add(db.databaseDataSet.ListingHistory, "Number", "666", "AuctionID", -1);
            TestRows.Part(db, 7, "BW1", 0);
            TestRows.Part(db, 8, "BW2", 0);
            TestRows.Add(db.databaseDataSet.AuctionParts, "AuctionID", 2, "PartID", 7);
            TestRows.Add(db.databaseDataSet.AuctionParts, "AuctionID", 2, "PartID", 8);
            TestRows.Add(db.databaseDataSet.AuctionParts, "AuctionID", 2, "PartID", 99);

            DataRow exact = db.GetAuction("Red Widget");
            Assert.Equal(1, exact["ID"]);
            // A trailing * acts as a wildcard; a title with no match returns null.
            Assert.Equal(2, db.GetAuction("Blue*")["ID"]);
            Assert.Null(db.GetAuction("Green Widget"));
            // With two arguments, the listing number wins through ListingHistory, so 555 finds
            // auction 2 despite the Red Widget title. 666 points at auction -1, which doesn't
            // exist, so the title decides.
            Assert.Equal(2, db.GetAuction("555", "Red Widget")["ID"]);
            Assert.Equal(1, db.GetAuction("666", "Red Widget")["ID"]);
            exact["Title"] = "Changed";
            Assert.NotNull(db.GetAuction("Red Widget")); // a copy was returned

            // Part numbers from AuctionParts are joined with commas; the link to part 99, which
            // has no Parts row, is skipped. The string overload finds the auction the way
            // GetAuction does, and no match gives an empty string.
            Assert.Equal("BW1,BW2", db.GetAuctionPartNumbers(db.GetAuction("Blue Widget")));
            Assert.Equal("BW1,BW2", db.GetAuctionPartNumbers("555", ""));
            Assert.Equal("", db.GetAuctionPartNumbers("777", "Green"));
        }

        [Fact]
        public void UserNamesAndAdministratorFlag()
        {
            TestRows.Add(db.databaseDataSet.Users, "ID", 5, "Username", "jdoe", "FirstName", "Jane", "LastName", "Doe", "Administrator", true);
            TestRows.Add(db.databaseDataSet.Users, "ID", 6, "Username", "temp");

            // User -1 is reported as System, while an ID with no Users row gives Unknown for every
            // name field.
            Assert.Equal("System", db.Functions.GetUsername(-1));
            Assert.Equal("Unknown", db.Functions.GetUsername(9));
            Assert.Equal("jdoe", db.Functions.GetUsername(5));
            Assert.Equal("Jane", db.Functions.GetUserFirstName(5));
            Assert.Equal("Doe", db.Functions.GetUserLastName(5));
            Assert.Equal("Unknown", db.Functions.GetUserFirstName(9));
            Assert.Equal("Unknown", db.Functions.GetUserLastName(9));
            Assert.True(db.Functions.GetUserIsAdmin(5));
            // User 6 was added without Administrator, and a missing user also reads as not admin.
            Assert.False(db.Functions.GetUserIsAdmin(6));
            Assert.False(db.Functions.GetUserIsAdmin(9));
        }
    }
}
