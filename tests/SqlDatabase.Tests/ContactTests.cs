/*
 * Checks how Database turns card, card-address and sale rows into display names, postal addresses,
 * ordering contacts and counts. Each test fills the in-memory dataset through TestRows and the
 * Acme and DepotAddress helpers, then asserts on the strings and numbers the lookups return. The
 * depot address and the sales refer to card 1 by ID, so Acme is built first in every test that
 * uses them.
 */
using System;
using System.Data;
using AuctionManagerResources;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class ContactTests
    {
        private static readonly string NL = Environment.NewLine;
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts with an empty
        /// Database and can reuse IDs such as 1 and 8.
        /// </summary>
        private readonly Database db = new Database(new Logging());

        /// <summary>
        /// Business card 1 with contact Jo. Its street address is two lines joined by NL, which the
        /// address methods return as separate lines, e.g. "1 Main St|Unit 2" with a "|" separator.
        /// </summary>
        private databaseDataSet.CardsRow Acme()
        {
            databaseDataSet.CardsRow card = TestRows.Card(db, 1, null, "Acme Ltd", business: true, contact: "Jo");
            card.Address = "1 Main St" + NL + "Unit 2";
            card.City = "Auckland";
            card.PostCode = "1010";
            card.Country = "NZ";
            return card;
        }

        /// <summary>
        /// A second delivery address, ID 8, for card 1 with its own contact Sam; sales pick it
        /// through CardAddressID.
        /// </summary>
        private DataRow DepotAddress()
        {
            return TestRows.Add(db.databaseDataSet.CardAddresses, "ID", 8, "CardID", 1, "Contact", "Sam",
                "Address", "9 Depot Rd", "City", "Hamilton", "PostCode", "3200", "Country", "Australia");
        }

        [Fact]
        public void CardNameShowsBusinessContactPersonOrAlias()
        {
            Acme();
            databaseDataSet.CardsRow plainBusiness = TestRows.Card(db, 2, null, "Bolt Co", business: true);
            databaseDataSet.CardsRow person = TestRows.Card(db, 3, "Pat", "Smith");
            databaseDataSet.CardsRow lastOnly = TestRows.Card(db, 4, null, "Jones");
            databaseDataSet.CardsRow aliasOnly = TestRows.Card(db, 5, null, null);
            aliasOnly.Alias = "trader_77";

            // Naming rules in order: business plus contact gives "Name (Contact)", a business
            // alone just its name, a person "First Last", a lone last name stays as is, a card
            // with no names falls back to Alias, and an unknown ID yields an empty string rather
            // than an exception.
            Assert.Equal("Acme Ltd (Jo)", db.GetCardName(1));
            Assert.Equal("Bolt Co", db.GetCardName(plainBusiness));
            Assert.Equal("Pat Smith", db.GetCardName(person));
            Assert.Equal("Jones", db.GetCardName(lastOnly));
            Assert.Equal("trader_77", db.GetCardName(aliasOnly));
            Assert.Equal("", db.GetCardName(99));
        }

        [Fact]
        public void CardAddressJoinsNameLinesCityAndCountry()
        {
            databaseDataSet.CardsRow acme = Acme();
            databaseDataSet.CardsRow person = TestRows.Card(db, 2, "Pat", "Smith");
            person.PostCode = "9999"; // printed only with a city
            person.Country = "NZ";

            // With the name flag, the card name and an "Attn:" contact line come first; without it
            // the address starts at the street. City and post code share one line.
            Assert.Equal("Acme Ltd|Attn: Jo|1 Main St|Unit 2|Auckland 1010|NZ", db.GetCardAddress(acme, "|", true));
            Assert.Equal("1 Main St|Unit 2|Auckland 1010|NZ", db.GetCardAddress(acme, "|", false));
            // Pat has no contact, street or city, so only the name and country remain and the post
            // code is dropped.
            Assert.Equal("Pat Smith, NZ", db.GetCardAddress(person, ", ", true));
        }

        [Fact]
        public void CardAddressWithAnAddressRowUsesThatRowsContactAndAddress()
        {
            databaseDataSet.CardsRow acme = Acme();

            string address = db.GetCardAddress(acme, DepotAddress());

            // The card name is kept, but the contact and every address line come from the depot
            // row.
            Assert.Equal("Acme Ltd" + NL + "Attn: Sam" + NL + "9 Depot Rd" + NL + "Hamilton 3200" + NL + "Australia", address);
            // The overload must not copy the row's contact into the card.
            Assert.Equal("Jo", acme.Contact);
            // A null address row falls back to the card's own address, joined by NL with the name
            // included.
            Assert.Equal(db.GetCardAddress(acme, NL, true), db.GetCardAddress(acme, null));
        }

        [Fact]
        public void SaleAddressTakesTheSalesOwnAddressAndOrderedBy()
        {
            Acme();
            DepotAddress();
            databaseDataSet.SalesRow sale = TestRows.Sale(db, 1, 1, DateTime.Now, 2);
            sale.CardAddressID = 8;
            sale.OrderedBy = "Lee";
            databaseDataSet.SalesRow plainSale = TestRows.Sale(db, 2, 1, DateTime.Now, 2);

            // OrderedBy replaces the address row's contact in the Attn line; the sale with no
            // CardAddressID uses the card's own address and contact.
            Assert.Equal("Acme Ltd|Attn: Lee|9 Depot Rd|Hamilton 3200|Australia", db.GetSaleCardAddress(sale, "|", true));
            Assert.Equal("Acme Ltd|Attn: Jo|1 Main St|Unit 2|Auckland 1010|NZ", db.GetSaleCardAddress(plainSale, "|", true));
            sale.SetOrderedByNull();
            // With OrderedBy cleared, the depot contact Sam comes back, and the short overload
            // joins with NL and includes the name.
            Assert.Equal("Acme Ltd" + NL + "Attn: Sam" + NL + "9 Depot Rd" + NL + "Hamilton 3200" + NL + "Australia", db.GetSaleCardAddress(sale));
        }

        [Fact]
        public void SaleOrderedByFallsBackToCardContactThenCardName()
        {
            Acme();
            TestRows.Card(db, 2, "Pat", "Smith");
            databaseDataSet.SalesRow ordered = TestRows.Sale(db, 1, 1, DateTime.Now, 2);
            ordered.OrderedBy = "Lee";

            // Fallback order: the sale's OrderedBy, else the card's Contact, else the card's full
            // name as GetCardName gives it.
            Assert.Equal("Lee", db.GetSaleOrderedBy(ordered));
            Assert.Equal("Jo", db.GetSaleOrderedBy(TestRows.Sale(db, 2, 1, DateTime.Now, 2)));
            Assert.Equal("Pat Smith", db.GetSaleOrderedBy(TestRows.Sale(db, 3, 2, DateTime.Now, 2)));
        }

        [Fact]
        public void WholesaleSaleCountAndRepeatCustomerSource()
        {
            Acme().Wholesale = true;
            TestRows.Card(db, 2, "Pat", "Smith");
            // One sale per status on card 1, with ID 10 plus the status.
            foreach (int status in new[] { 0, 2, 3, Sale.Status.Quote, Sale.Status.Cancelled })
                TestRows.Sale(db, 10 + status, 1, DateTime.Now, status);
            TestRows.Sale(db, 20, 2, DateTime.Now, 2);
            TestRows.Add(db.databaseDataSet.SaleSource, "ID", 4, "Label", "Repeat customer");

            // An unknown card ID reads as not wholesale instead of failing.
            Assert.True(db.CardIsWholesale(1));
            Assert.False(db.CardIsWholesale(2));
            Assert.False(db.CardIsWholesale(99));
            // Only three of the five sales on card 1 count, so the Quote and Cancelled rows are
            // left out; -1 matches no card and gives 0.
            Assert.Equal(3, db.GetSaleCount(1));
            Assert.Equal(1, db.GetSaleCount((databaseDataSet.CardsRow)db.databaseDataSet.Cards.Rows.Find(2)));
            Assert.Equal(0, db.GetSaleCount(-1));
            // The row is found by SaleSource ID, and a missing ID returns null.
            Assert.Equal("Repeat customer", db.GetRepeatCustomerSourceRow(4).Label);
            Assert.Null(db.GetRepeatCustomerSourceRow(5));
        }
    }
}
