/*
 * Creates a new SQL Server database, loads it through Database, then runs one sale through it: a
 * card, a stock part, a sale with two lines, an invoice number from a stored format, a stock
 * adjustment and a text search over sales. A row is then inserted over a second, separate
 * connection, and Main waits for the DataChange handler to report it before unloading. Main
 * returns 1 if creating or loading fails and 0 otherwise.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using SqlDatabase;
using Utilities;

namespace SqlDatabase.Example
{
    /// <summary>
    /// Shows the library at work on a SQL Server (or the stand-in in stubs/):
    /// mono SqlDatabase.Example.exe PORT [HOST]
    /// </summary>
    public static class Program
    {
        private const int UserID = 1;

        public static int Main(string[] args)
        {
            // With no arguments the port is 14330, and with one argument the host is 127.0.0.1.
            string port = args.Length > 0 ? args[0] : "14330";
            string host = args.Length > 1 ? args[1] : "127.0.0.1";
            // The name carries the time down to the second, so each run gets its own database
            // unless two runs start within the same second.
            string name = "Example" + DateTime.Now.ToString("yyyyMMddHHmmss");
            Logging log = new Logging();
            if (!Database.Create(log, host, port, "SQLEXPRESS", name, "sa", "example"))
            {
                Console.WriteLine("Could not create the database: " + log.ErrorLog);
                return 1;
            }
            string connectionString = "Data Source=" + host + "," + port + "\\SQLEXPRESS;Initial Catalog=" + name + ";User ID=sa;Password=example";

            Database db = new Database(log);
            db.StatusUpdate += (text, percent) => { };
            // The event starts unset; only the DataChange handler sets it, and Main waits on it
            // near the end.
            ManualResetEvent changed = new ManualResetEvent(false);
            db.DataChange += e =>
            {
                // The handler counts only Cards changes that carry inserted rows and ignores
                // changes to other tables.
                if (e.Table.TableName == "Cards" && e.insertedRows.Length > 0)
                {
                    Console.WriteLine("DataChange: " + e.Info + " in " + e.Table.TableName + ", " + db.GetCardName(e.insertedRows[0]));
                    changed.Set();
                }
            };
            if (!db.Load(connectionString))
            {
                Console.WriteLine("Could not load the database: " + log.ErrorLog);
                return 1;
            }
            Console.WriteLine("Loaded database " + name + " (" + db.databaseDataSet.Tables.Count + " tables).");

            // NewRow gives a detached row, which joins the table only when AddRow adds it.
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.databaseDataSet.Cards.NewRow();
            card.Business = true;
            card.LastName = "Smith Electronics";
            card.Contact = "Jane Smith";
            card.Address = "12 Queen Street";
            card.City = "Auckland";
            card.PostCode = "1010";
            card.Country = "New Zealand";
            db.AddRow(db.databaseDataSet.Cards, card, UserID, true);

            databaseDataSet.StockRow part = (databaseDataSet.StockRow)db.databaseDataSet.Stock.NewRow();
            part.PartNumber = "RES-10K";
            part.Description = "Resistor 10k";
            part.IsBuilt = false;
            part.Count = 100;
            part.SupplierID = -1;
            db.AddRow(db.databaseDataSet.Stock, part, UserID, true);

            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.databaseDataSet.Sales.NewRow();
            // card.ID is read only after AddRow has handled the card, because key columns start at
            // negative values until the server gives the row its own ID.
            sale.CardID = card.ID;
            sale.Date = DateTime.Now;
            sale.Label = "Order for Smith Electronics";
            sale.Status = 0;
            db.AddRow(db.databaseDataSet.Sales, sale, UserID, true);
            AddSalePart(db, sale, part, 2.50m, 20, 10);
            AddSalePart(db, sale, part, 1.00m, 5, 0);
            Console.WriteLine("Sale " + sale.ID + " for " + db.GetCardName(card) + ":");
            Console.WriteLine("  " + db.GetSaleCardAddress(sale, Environment.NewLine + "  ", true));

            db.Configuration.SaleInvoiceNumberFormat = "INV[YY][MM][DD]-[NNN]";
            // Reads the setting back with a plain query, to show that the property assignment
            // above reached the Configuration table.
            Console.WriteLine("Stored setting SaleInvoiceNumberFormat: " + db.ExecuteSelectQuery("SELECT StringValue FROM Configuration WHERE Label = 'SaleInvoiceNumberFormat'")[0][0]);
            Console.WriteLine("Invoice number: " + db.getInvoiceNumber(db.Configuration.SaleInvoiceNumberFormat, sale, UserID));

            db.AdjustStockCount(part.ID, -25, 0.15, UserID, null, null);
            db.UpdateTable(db.databaseDataSet.Stock, UserID);
            // The part started at a count of 100, so a change of -25 would show 75 here.
            Console.WriteLine("Stock of " + part.PartNumber + " after selling 25: " + part.Count);

            string expression = db.Expressions.SalesTextToExpression("smith");
            foreach (DataRow found in db.databaseDataSet.Sales.Select(expression))
            {
                Console.WriteLine("Sale found by 'smith': " + found["Label"]);
            }

            // The insert goes through its own connection, not through db, so the change reaches db
            // from outside.
            using (SqlConnection other = new SqlConnection(connectionString))
            {
                other.Open();
                new SqlCommand("INSERT INTO Cards (FirstName, LastName, Business) VALUES ('Tom', 'Jones', 0)", other).ExecuteNonQuery();
            }
            // A timeout only prints a message; Main still returns 0.
            if (!changed.WaitOne(TimeSpan.FromSeconds(20))) Console.WriteLine("No DataChange arrived.");

            db.Unload();
            db.Close();
            return 0;
        }

        /// <summary>
        /// Links the line to the sale and the part by their IDs, so both rows must already hold
        /// their IDs when this is called.
        /// </summary>
        private static void AddSalePart(Database db, databaseDataSet.SalesRow sale, databaseDataSet.StockRow part, decimal price, int quantity, decimal discount)
        {
            databaseDataSet.SalePartsRow line = (databaseDataSet.SalePartsRow)db.databaseDataSet.SaleParts.NewRow();
            line.SaleID = sale.ID;
            line.PartID = part.ID;
            line.Price = price;
            line.Quantity = quantity;
            line.Discount = discount;
            db.AddRow(db.databaseDataSet.SaleParts, line, UserID, true);
        }
    }
}
