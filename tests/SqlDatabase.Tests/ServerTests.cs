/*
 * Drives Database against a live server shared by the "Server" collection, covering create and
 * repair, loading and unloading, table reloads, writing changes back with concurrency checks,
 * ad-hoc queries, history rows, invoice numbering and saved settings. Each test gets a fresh
 * database from LoadedDatabase and uses its Execute and Scalar connection to arrange rows or to
 * read what reached the server. When a call is meant to fail, the test looks for a given code in
 * the error log. Several tests load, Close the Database and then change rows through the other
 * connection, so the loaded copy is left out of date on purpose before the call under test.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    /// <summary>
    /// The jobs that talk to the server, through Database against the SQL Server stand-in.
    /// </summary>
    [Collection("Server")]
    public class ServerTests
    {
        /// <summary>
        /// The one server instance that xUnit passes to every test of the collection.
        /// </summary>
        private readonly StandInServer server;

        public ServerTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Sets only LastName and Business and does not add the row, so the caller adds it to Cards
        /// or hands it to AddRow.
        /// </summary>
        private static databaseDataSet.CardsRow NewCard(Database db, string lastName)
        {
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.databaseDataSet.Cards.NewRow();
            card.LastName = lastName;
            card.Business = false;
            return card;
        }

        [Fact]
        public void CreateMakesTheDatabaseAndAFailedCreateDropsItAgain()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                // A newly created database starts with an empty Cards table.
                Assert.Equal(0, d.Scalar("SELECT COUNT (*) FROM Cards"));
                Logging log = new Logging();
                // The database exists already, so the script's first batch fails.
                Assert.False(server.Create(log, d.Name));
                Assert.Contains("#DDB.CRE.100", log.ErrorLog);
                // Pooled connections may still point at the database, so clearing them makes the
                // next query open a new connection.
                SqlConnection.ClearAllPools();
                // That query now fails, showing that the failed Create dropped the database it had
                // been given.
                SqlException e = Assert.Throws<SqlException>(() => d.Scalar("SELECT COUNT (*) FROM Cards"));
                Assert.Equal(4060, e.Number);
            }
        }

        [Fact]
        public void RepairPutsBackAMissingTable()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                // Two kinds of damage at once: a missing table and a disabled broker.
                d.Execute("DROP TABLE [dbo].[Stock]");
                d.Execute("ALTER DATABASE [" + d.Name + "] SET DISABLE_BROKER");
                Assert.Throws<SqlException>(() => d.Scalar("SELECT COUNT (*) FROM Stock"));
                // A fresh Database cannot load the damaged database and logs the load error code.
                Assert.False(d.NewDatabase().Load(d.ConnectionString));
                Assert.Contains("#DDB.LOAD.010", d.Log.ErrorLog);
                // Repair takes the address, port, instance, name and login separately, the same
                // parts the fixture's connection string is built from.
                Assert.True(Database.Repair(d.Log, "127.0.0.1", server.Port, StandInServer.Instance, d.Name, "sa", "standin"), d.Log.ErrorLog);
                // The insert only succeeds if Repair has made Stock again.
                d.Execute("INSERT INTO Stock (PartNumber, Count) VALUES (@p0, @p1)", "P1", 3);
                Assert.Equal(1, d.Scalar("SELECT COUNT (*) FROM Stock"));
                // The broker is enabled again, so the database loads.
                d.Load();
            }
        }

        [Fact]
        public void LoadFillsEveryTableAndUnloadAndCloseLetGo()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                // Rows in three tables are inserted before Load, so Load must read them from the
                // server.
                d.Execute("INSERT INTO Cards (LastName, Business) VALUES (@p0, 0)", "Smith");
                d.Execute("INSERT INTO Stock (PartNumber, Count, IsBuilt) VALUES (@p0, 4, 0)", "P1");
                d.Execute("INSERT INTO Users (Username) VALUES (@p0)", "anna");
                d.Load();

                // Load fills every table of the DataSet, 47 of them.
                Assert.Equal(47, d.Db.databaseDataSet.Tables.Count);
                Assert.Equal("Smith", d.Db.databaseDataSet.Cards.Rows.Cast<databaseDataSet.CardsRow>().Single().LastName);
                Assert.Equal(4, d.Db.databaseDataSet.Stock.Rows.Cast<databaseDataSet.StockRow>().Single().Count);
                // The only Users row, in a new database, has ID 1, which GetUsername looks up.
                Assert.Equal("anna", d.Db.Functions.GetUsername(1));
                Assert.False(d.Db.HasNullDependencies());
                // Status reports may arrive after Load returns, so the test waits for a 1 and for
                // one above 90.
                LoadedDatabase.WaitUntil(() => { lock (d.Progress) return d.Progress.Contains(1) && d.Progress.Any(p => p > 90); }, "load progress");
                // Load has started the notification listener, so a second start finds it.
                Assert.False(SqlDependency.Start(d.ConnectionString));
                // Stop balances the Start just above, so the listener Load began is left as it
                // was.
                SqlDependency.Stop(d.ConnectionString);

                // Unload empties the tables, and afterwards ReloadTable refuses rather than
                // refilling.
                d.Db.Unload();
                Assert.Equal(0, d.Db.databaseDataSet.Cards.Rows.Count);
                Assert.False(d.Db.ReloadTable("Cards"));
                // Unload lets go of every table, the Users table included.
                Assert.False(d.Db.ReloadTable("Users"));
                Assert.Equal(0, d.Db.databaseDataSet.Users.Rows.Count);

                // Close stops the listener, so a new Start succeeds and returns true.
                d.Db.Close();
                Assert.True(SqlDependency.Start(d.ConnectionString));
                SqlDependency.Stop(d.ConnectionString);
            }
        }

        [Fact]
        public void ReloadTableWithAndWithoutClearingFirst()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Kept");
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Gone");
                d.Load();
                // Closed before the other client's edits, so the loaded Cards keeps the old values
                // of both rows.
                d.Db.Close();
                d.Execute("UPDATE Cards SET LastName = @p0 WHERE ID = 1", "Changed");
                d.Execute("DELETE FROM Cards WHERE ID = 2");

                // With false the table is not cleared first: row 1 takes the server's new name,
                // but row 2, deleted on the server, stays.
                Assert.True(d.Db.ReloadTable(d.Db.databaseDataSet.Cards, false));
                Assert.Equal("Changed", ((databaseDataSet.CardsRow)d.Db.databaseDataSet.Cards.Rows.Find(1)).LastName);
                Assert.NotNull(d.Db.databaseDataSet.Cards.Rows.Find(2));

                // The overload by name clears first, so row 2 goes and one row remains.
                Assert.True(d.Db.ReloadTable("Cards"));
                Assert.Null(d.Db.databaseDataSet.Cards.Rows.Find(2));
                Assert.Equal(1, d.Db.databaseDataSet.Cards.Rows.Count);
            }
        }

        [Fact]
        public void UpdateTableInsertsUpdatesAndDeletes()
        {
            using (LoadedDatabase d = new LoadedDatabase(server).Load())
            {
                Database db = d.Db;
                databaseDataSet.CardsRow card = NewCard(db, "Brown");
                databaseDataSet.CardsRow other = NewCard(db, "Green");
                // A row added locally has a negative ID until the server assigns one.
                db.databaseDataSet.Cards.Rows.Add(card);
                Assert.True(card.ID < 0);
                // AddRow sends every pending change of Cards, not only the given row, so both rows
                // get server IDs, user 7 and no changes left.
                Assert.True(db.AddRow(db.databaseDataSet.Cards, other, 7, true), d.Log.ErrorLog);

                Assert.True(card.ID > 0 && other.ID > 0);
                Assert.Null(db.databaseDataSet.Cards.GetChanges());
                Assert.Equal(7, d.Scalar("SELECT LastEditedBy FROM Cards WHERE ID = @p0", card.ID));
                Assert.Equal(2, d.Scalar("SELECT COUNT (*) FROM Cards"));

                card.City = "Auckland";
                other.Delete();
                // One call sends the edit and the delete together and stamps the edited row with
                // user 8.
                Assert.True(db.UpdateTable(db.databaseDataSet.Cards, 8), d.Log.ErrorLog);
                Assert.Equal("Auckland", d.Scalar("SELECT City FROM Cards WHERE ID = @p0", card.ID));
                Assert.Equal(8, d.Scalar("SELECT LastEditedBy FROM Cards WHERE ID = @p0", card.ID));
                Assert.Equal(1, d.Scalar("SELECT COUNT (*) FROM Cards"));

                DateTime before = (DateTime)d.Scalar("SELECT LastEdited FROM Cards WHERE ID = @p0", card.ID);
                // UpdateLastEdited writes the user and a new time; >= allows for the clock not
                // moving between the two reads.
                db.UpdateLastEdited(card, 9);
                Assert.Equal(9, d.Scalar("SELECT LastEditedBy FROM Cards WHERE ID = @p0", card.ID));
                Assert.True((DateTime)d.Scalar("SELECT LastEdited FROM Cards WHERE ID = @p0", card.ID) >= before);
            }
        }

        [Fact]
        public void UpdateTableRefusesARowThatAnotherClientChangedDifferently()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName, City) VALUES (@p0, @p1)", "Brown", "Napier");
                d.Load();
                d.Db.Close();
                // The server row's City changes while the local row changes the same column to
                // another value.
                d.Execute("UPDATE Cards SET City = @p0 WHERE ID = 1", "Nelson");
                ((databaseDataSet.CardsRow)d.Db.databaseDataSet.Cards.Rows.Find(1)).City = "Hamilton";

                // With both sides changing City differently, the update fails with the conflict
                // code and the server keeps its value.
                Assert.False(d.Db.UpdateTable(d.Db.databaseDataSet.Cards, 3));
                Assert.Contains("#DDB.UPDATE.065", d.Log.ErrorLog);
                Assert.Equal("Nelson", d.Scalar("SELECT City FROM Cards WHERE ID = 1"));
                // The table was reloaded with the server's values.
                Assert.Equal("Nelson", ((databaseDataSet.CardsRow)d.Db.databaseDataSet.Cards.Rows.Find(1)).City);
                // After the reload no pending changes remain.
                Assert.Null(d.Db.databaseDataSet.Cards.GetChanges());
            }
        }

        [Fact]
        public void UpdateTableMergesAndRetriesWhenTheServerChangesDoNotConflict()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Stock (PartNumber, Description, Count) VALUES (@p0, @p1, 2)", "P1", "Old");
                d.Load();
                d.Db.Close();
                // A change in Count that this client did not make, while this client edits Description.
                d.Execute("UPDATE Stock SET Count = 5, LastEditedBy = 1 WHERE ID = 1");
                ((databaseDataSet.StockRow)d.Db.databaseDataSet.Stock.Rows.Find(1)).Description = "New";

                // Only Count changed on the server and only Description locally, so UpdateTable
                // merges, retries and returns true while still logging the merge code.
                Assert.True(d.Db.UpdateTable(d.Db.databaseDataSet.Stock, 2), d.Log.ErrorLog);
                Assert.Contains("#DDB.UPDATE.058", d.Log.ErrorLog);
                // The retried write stamps user 2 over the other client's 1, and keeps both
                // columns' changes.
                Assert.Equal(2, d.Scalar("SELECT LastEditedBy FROM Stock WHERE ID = 1"));
                Assert.Equal(5, d.Scalar("SELECT Count FROM Stock WHERE ID = 1"));
                Assert.Equal("New", d.Scalar("SELECT Description FROM Stock WHERE ID = 1"));
                Assert.Null(d.Db.databaseDataSet.Stock.GetChanges());
            }
        }

        [Fact]
        public void ExecuteSelectQueryReturnsRowsOrNoneForABadQuery()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "A");
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "B");
                d.Load();

                // Any SELECT text is run, and rows come back with the selected columns.
                DataRow[] rows = d.Db.ExecuteSelectQuery("SELECT ID, LastName FROM Cards WHERE LastName = 'B'");
                Assert.Equal("B", Assert.Single(rows)["LastName"]);

                // A failing query gives an empty array, not null or an exception, and logs the
                // query error code.
                Assert.Empty(d.Db.ExecuteSelectQuery("SELECT Nothing FROM NoSuchTable"));
                Assert.Contains("#DDB.ESQ.010", d.Log.ErrorLog);
            }
        }

        [Fact]
        public void HistoryAnswersInvoiceNumbersAndSettingsAreSaved()
        {
            using (LoadedDatabase d = new LoadedDatabase(server).Load())
            {
                Database db = d.Db;
                // History rows are written straight to the server, and the reads below check that
                // each reached its table.
                db.AddSaleHistory(1, 4, "Paid", 10, -1, 0, 12.5m, true);
                db.AddPurchaseOrderHistory(2, 4, "Ordered", 11, 0, 99.95m, true);
                Assert.True(db.SaveListingAnswer("L100", "Colour?", "Red", 4, "buyer1"));
                Assert.Equal(12.5m, d.Scalar("SELECT Value FROM SaleHistory WHERE SaleID = 10"));
                Assert.Equal("Ordered", d.Scalar("SELECT Label FROM PurchaseOrderHistory WHERE PurchaseOrderID = 11"));
                Assert.Equal("Red", d.Scalar("SELECT Answer FROM ListingQuestions WHERE ListingNumber = 'L100'"));

                databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.databaseDataSet.Sales.NewRow();
                sale.Date = new DateTime(2024, 3, 5, 10, 0, 0);
                Assert.True(db.AddRow(db.databaseDataSet.Sales, sale, 4, true), d.Log.ErrorLog);
                // The first sale of 5 March 2024 gets day number 1.
                Assert.Equal(1, db.getSaleDayID(sale, 4));
                string number = db.getInvoiceNumber("INV[YY][MM][DD]-[NNN]", sale, 4);
                // Worked: the date fills [YY][MM][DD] as 240305, and [NNN] becomes 001.
                Assert.Equal("INV240305-001", number);
                // Once a sale has a number, another format gives back the stored one, and the
                // server row holds it too.
                Assert.Equal(number, db.getInvoiceNumber("OTHER[#####]", sale, 4));
                Assert.Equal(number, d.Scalar("SELECT InvoiceNumber FROM Sales WHERE ID = @p0", sale.ID));
                Assert.Equal(1, d.Scalar("SELECT DayID FROM Sales WHERE ID = @p0", sale.ID));

                // Setting the property saves it: a second Database loaded from the server reads
                // the new format.
                db.Configuration.SaleInvoiceNumberFormat = "S[####]";
                Database second = d.NewDatabase();
                Assert.True(second.Load(d.ConnectionString), d.Log.ErrorLog);
                Assert.Equal("S[####]", second.Configuration.SaleInvoiceNumberFormat);
            }
        }
    }
}
