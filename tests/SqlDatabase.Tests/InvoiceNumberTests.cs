/*
 * Checks that Database numbers a new sale within its day and formats invoice numbers from a
 * pattern of date and counter placeholders.
 */
using System;
using SqlDatabase;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class InvoiceNumberTests
    {
        [Fact]
        public void InvoiceNumberCountsTheSalesOfTheDay()
        {
            Database db = new Database(new Logging());
            DateTime day = new DateTime(2024, 3, 5, 9, 0, 0);
            db.databaseDataSet.Sales.Rows.Add(NewSale(db, day, 1));
            db.databaseDataSet.Sales.Rows.Add(NewSale(db, day.AddHours(2), 2));
            db.databaseDataSet.Sales.Rows.Add(NewSale(db, day.AddDays(-1), 7));
            // -1 leaves DayID unset, and this sale is never added to the table. Only the two
            // same-day rows lead to 3; the previous day's 7 is ignored.
            databaseDataSet.SalesRow sale = NewSale(db, day.AddHours(5), -1);

            int dayID = db.generateSaleDayID(sale);

            Assert.Equal(3, dayID);
            // [NNN] pads the day ID 3 to 003 and [#####] pads 42 to 00042; [M] and [D] are
            // unpadded.
            Assert.Equal("INV240305-003", db.generateInvoiceNumber("INV[YY][MM][DD]-[NNN]", sale.Date, 42, dayID));
            Assert.Equal("2024-3-5/00042", db.generateInvoiceNumber("[YYYY]-[M]-[D]/[#####]", sale.Date, 42, dayID));
        }

        private static databaseDataSet.SalesRow NewSale(Database db, DateTime date, int dayID)
        {
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.databaseDataSet.Sales.NewRow();
            sale.Date = date;
            if (dayID >= 0) sale.DayID = dayID;
            return sale;
        }
    }
}
