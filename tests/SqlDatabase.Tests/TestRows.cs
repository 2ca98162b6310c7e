/*
 * Creates rows in the test Database's dataset tables and fills required columns with fixed
 * defaults, so a test only names the fields it cares about. Most helpers go through Add, which
 * takes alternating column names and values. Part, Card and Sale set the typed row properties
 * instead. Each helper appends its row to the table and returns it, so a test can change it
 * further.
 */
using System;
using System.Data;

namespace SqlDatabase.Tests
{
    /// <summary>
    /// Builds rows the way the program does: a row from table.NewRow(), its columns set, then
    /// table.Rows.Add. IDs are given explicitly, as the server would have given them.
    /// </summary>
    internal static class TestRows
    {
        /// <summary>Adds a row from column name / value pairs; a null value stores DBNull.</summary>
        public static DataRow Add(DataTable table, params object[] columnsAndValues)
        {
            DataRow row = table.NewRow();
            // Names and values are read as pairs: for an odd-length array the final i + 1 index is
            // out of range, and a name that is not a string fails the cast.
            for (int i = 0; i < columnsAndValues.Length; i += 2)
                row[(string)columnsAndValues[i]] = columnsAndValues[i + 1] ?? DBNull.Value;
            // The row joins the table only after every column is set, so the table's constraints
            // check the finished row.
            table.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// Inactive is always false and SupplierID is fixed at 1; isBuilt, min and sellQuantity
        /// fall back to false, 0 and 1.
        /// </summary>
        public static databaseDataSet.StockRow Part(Database db, int id, string partNumber, int count, int min = 0, bool isBuilt = false, int sellQuantity = 1)
        {
            databaseDataSet.StockRow part = (databaseDataSet.StockRow)db.databaseDataSet.Stock.NewRow();
            part.ID = id;
            part.PartNumber = partNumber;
            part.Count = count;
            part.Min = min;
            part.IsBuilt = isBuilt;
            part.Inactive = false;
            part.SellQuantity = sellQuantity;
            part.SupplierID = 1;
            db.databaseDataSet.Stock.Rows.Add(part);
            return part;
        }

        public static databaseDataSet.CardsRow Card(Database db, int id, string firstName, string lastName, bool business = false, string contact = null)
        {
            databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)db.databaseDataSet.Cards.NewRow();
            card.ID = id;
            // A null name skips the typed setter, leaving the column at the value NewRow gave it.
            if (firstName != null) card.FirstName = firstName;
            if (lastName != null) card.LastName = lastName;
            card.Business = business;
            if (contact != null) card.Contact = contact;
            db.databaseDataSet.Cards.Rows.Add(card);
            return card;
        }

        public static databaseDataSet.SalesRow Sale(Database db, int id, int cardID, DateTime date, int status, bool serviceOrder = false)
        {
            databaseDataSet.SalesRow sale = (databaseDataSet.SalesRow)db.databaseDataSet.Sales.NewRow();
            sale.ID = id;
            sale.CardID = cardID;
            sale.Date = date;
            sale.Status = status;
            sale.IsServiceOrder = serviceOrder;
            db.databaseDataSet.Sales.Rows.Add(sale);
            return sale;
        }

        public static DataRow SalePart(Database db, int saleID, int partID, decimal price, int quantity, object discount = null)
        {
            // A null discount passes through Add and is stored as DBNull.
            return Add(db.databaseDataSet.SaleParts, "SaleID", saleID, "PartID", partID, "Price", price, "Quantity", quantity, "Discount", discount);
        }

        public static DataRow PurchaseOrder(Database db, int id, int status, DateTime date, int supplierID = 1, decimal exchangeRate = 1m, bool gst = false)
        {
            // Subtotal is fixed at 100 and Shipping at 0, whatever parts are later linked to the
            // order.
            return Add(db.databaseDataSet.PurchaseOrders, "ID", id, "Status", status, "Date", date, "SupplierID", supplierID,
                "ExchangeRate", exchangeRate, "GST", gst, "Subtotal", 100m, "Shipping", 0m);
        }

        public static DataRow OrderPart(Database db, int purchaseOrderID, int partID, int quantity, int received = 0, decimal price = 0m)
        {
            return Add(db.databaseDataSet.PurchaseOrderParts, "PurchaseOrderID", purchaseOrderID, "PartID", partID,
                "Quantity", quantity, "ReceivedQuantity", received, "Price", price);
        }

        public static DataRow Auction(Database db, int id, string title, string partNumbers = null)
        {
            // With no part numbers given, PartNumber holds DBNull.
            return Add(db.databaseDataSet.Auctions, "ID", id, "Title", title, "PartNumber", partNumbers);
        }

        /// <summary>A webshop product with no quantity breaks (0), no wholesale and no special price.</summary>
        public static DataRow WebshopProduct(Database db, string partNumber, decimal price, bool active = true, params object[] more)
        {
            DataRow row = Add(db.databaseDataSet.WebshopProducts, "PartNumber", partNumber, "Price", price, "Active", active,
                "Break2", 0, "Break3", 0, "Break4", 0, "WholesalePrice", 0m, "WholesaleMOQ", 0, "SpecialPrice", 0m);
            // Extra pairs are written after the defaults and override them: passing
            // "SpecialPrice", 5m replaces the 0. Unlike Add, a null here is assigned as given and
            // not turned into DBNull.
            for (int i = 0; i < more.Length; i += 2) row[(string)more[i]] = more[i + 1];
            return row;
        }

        public static DataRow Setting(Database db, string label, object intValue = null, object decimalValue = null, object dateValue = null, string stringValue = null)
        {
            // Each value left null is stored as DBNull through Add.
            return Add(db.databaseDataSet.Configuration, "Label", label, "IntValue", intValue, "DecimalValue", decimalValue,
                "DateTimeValue", dateValue, "StringValue", stringValue);
        }
    }
}
