/*
 * Builds, for each typed table of databaseDataSet, a SqlDataAdapter whose select, insert, update
 * and delete statements are generated as strings from that table's columns when the adapter is
 * constructed. Each concrete adapter passes a new instance of its typed table to TableAdapterBase.
 * Its constructor walks the columns once to assemble the SQL text and the new-value parameters,
 * then again to add original-value parameters for update and delete. Every parameter is bound to a
 * source column and row version rather than a value, so the adapter pulls values from each DataRow
 * when it runs a command.
 */
using System.Data;
using System.Data.SqlClient;

namespace SqlDatabase.databaseDataSetTableAdapters
{
    /// <summary>
    /// The adapter of one table of databaseDataSet. Its select, insert, update and delete commands
    /// are built from the table's columns and share one connection. Update and delete check the
    /// original value of every column that UpdateTable weighs for conflicts, so a row that another
    /// client changed affects no row and raises a DBConcurrencyException. Insert and update read
    /// the row back, so the server's key replaces the negative one.
    /// </summary>
    public abstract class TableAdapterBase
    {
        private static readonly string[] UNCHECKED_COLUMNS = { "LastEdited", "LastEditedBy", "Sales3Months", "Sales6Months", "Sales12Months" };
        /// <summary>
        /// Created with no connection string, so the owner must set one through Connection before
        /// any command runs; each adapter instance has its own connection.
        /// </summary>
        private SqlConnection _connection = new SqlConnection();
        private SqlDataAdapter _adapter = new SqlDataAdapter();

        protected TableAdapterBase(DataTable table)
        {
            // Only the table name comes from the DataTable; the schema is fixed as dbo.
            string name = "[dbo].[" + table.TableName + "]";
            // Only the first primary key column is used, so a table without a primary key throws
            // IndexOutOfRangeException here, and any further key column is handled like an
            // ordinary column.
            string key = table.PrimaryKey[0].ColumnName;
            // where starts with the key matched against its original value and gains one AND
            // clause per checked column, e.g. for a column Name: ([ID] = @Original_ID) AND
            // ((@IsNull_Name = 1 AND [Name] IS NULL) OR ([Name] = @Original_Name)).
            string columns = "", values = "", set = "", where = "([" + key + "] = @Original_" + key + ")";
            // Command text is left empty for now because it depends on whether the loop finds any
            // non-key column.
            SqlCommand insert = new SqlCommand("", _connection);
            SqlCommand update = new SqlCommand("", _connection);
            SqlCommand delete = new SqlCommand("", _connection);
            foreach (DataColumn column in table.Columns)
            {
                string c = column.ColumnName;
                // columns takes every column, key included, in table order, because the select has
                // to return the key.
                if (columns.Length > 0) columns += ", ";
                columns += "[" + c + "]";
                // The key is left out of values, SET and the new-value parameters, since insert
                // reads it back through SCOPE_IDENTITY and update never rewrites it.
                if (c == key) continue;
                values += (values.Length > 0 ? ", " : "") + "@" + c;
                set += (set.Length > 0 ? ", " : "") + "[" + c + "] = @" + c;
                // Current version makes the adapter send the row's edited value.
                insert.Parameters.Add(CreateParameter("@" + c, column, DataRowVersion.Current));
                update.Parameters.Add(CreateParameter("@" + c, column, DataRowVersion.Current));
                // The two-part test is needed because NULL = NULL is not true in SQL: when the
                // original value was null, @IsNull_ is 1 and the row matches only while the column
                // is still NULL; otherwise the equality with @Original_ decides.
                if (System.Array.IndexOf(UNCHECKED_COLUMNS, c) < 0)
                {
                    where += " AND ((@IsNull_" + c + " = 1 AND [" + c + "] IS NULL) OR ([" + c + "] = @Original_" + c + "))";
                }
            }
            // Insert and update reuse this select to read the row back, so the returned row has
            // the same columns as a fill.
            string select = "SELECT " + columns + " FROM " + name;
            _adapter.SelectCommand = new SqlCommand(select, _connection);
            if (values.Length > 0)
            {
                // The Substring drops everything up to the first ", ", i.e. the first column, so
                // it lines up with values only when the key is the table's first column: "[ID],
                // [Name], [Price]" gives "[Name], [Price]" against "@Name, @Price". Because a
                // SqlCommand's UpdatedRowSource defaults to Both, the adapter copies the row
                // returned by the trailing select back into the DataRow.
                insert.CommandText = "INSERT INTO " + name + " (" + columns.Substring(columns.IndexOf(", ") + 2) + ") VALUES (" + values + ");\r\n" + select + " WHERE ([" + key + "] = SCOPE_IDENTITY())";
                // The row is matched on its original key and checked columns, then read back by
                // its current key through @key so server-side values reach the DataRow.
                update.CommandText = "UPDATE " + name + " SET " + set + " WHERE (" + where + ");\r\n" + select + " WHERE ([" + key + "] = @" + key + ")";
            }
            else
            {
                // A table that holds only its key has nothing to update.
                insert.CommandText = "INSERT INTO " + name + " DEFAULT VALUES;\r\n" + select + " WHERE ([" + key + "] = SCOPE_IDENTITY())";
                // With no SET possible, saving a modified row only selects it again by its
                // original key.
                update.CommandText = select + " WHERE ([" + key + "] = @Original_" + key + ")";
            }
            // Delete shares update's where, so a row whose checked columns changed on the server
            // is not deleted.
            delete.CommandText = "DELETE FROM " + name + " WHERE (" + where + ")";
            // Update and delete each get their own parameter objects, because one SqlParameter
            // cannot belong to two commands' collections.
            foreach (SqlCommand command in new SqlCommand[] { update, delete })
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.ColumnName != key)
                    {
                        // Skipping here, before either parameter is added, matches the missing
                        // clause in where.
                        if (System.Array.IndexOf(UNCHECKED_COLUMNS, column.ColumnName) >= 0) continue;
                        // Bound to the Original version so the check uses the value as it was
                        // read, not the edit.
                        SqlParameter isNull = CreateParameter("@IsNull_" + column.ColumnName, column, DataRowVersion.Original);
                        isNull.SqlDbType = SqlDbType.Int;
                        // With SourceColumnNullMapping set, the adapter sends 1 when the original
                        // value is null and 0 otherwise, which is why the type is overridden to
                        // Int after CreateParameter chose the column's own type.
                        isNull.SourceColumnNullMapping = true;
                        command.Parameters.Add(isNull);
                    }
                    // Reached for the key as well as for checked columns, giving the @Original_
                    // key that opens where and that the key-only update uses.
                    command.Parameters.Add(CreateParameter("@Original_" + column.ColumnName, column, DataRowVersion.Original));
                }
            }
            // Only the update text that has a SET names @key.
            if (values.Length > 0) update.Parameters.Add(CreateParameter("@" + key, table.PrimaryKey[0], DataRowVersion.Current));
            _adapter.InsertCommand = insert;
            _adapter.UpdateCommand = update;
            _adapter.DeleteCommand = delete;
        }

        /// <summary>
        /// The adapter fills in Value from each DataRow, picking the value by SourceColumn and
        /// SourceVersion.
        /// </summary>
        private static SqlParameter CreateParameter(string name, DataColumn column, DataRowVersion version)
        {
            SqlParameter parameter = new SqlParameter(name, GetSqlDbType(column.DataType));
            parameter.SourceColumn = column.ColumnName;
            parameter.SourceVersion = version;
            return parameter;
        }

        /// <summary>
        /// Matches the exact .NET type; anything not listed, such as string, long or Guid, becomes
        /// NVarChar.
        /// </summary>
        private static SqlDbType GetSqlDbType(System.Type type)
        {
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(bool)) return SqlDbType.Bit;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(System.DateTime)) return SqlDbType.DateTime;
            if (type == typeof(double)) return SqlDbType.Float;
            if (type == typeof(byte[])) return SqlDbType.VarBinary;
            return SqlDbType.NVarChar;
        }

        public SqlConnection Connection
        {
            // All four commands of this adapter hold this connection, so setting its
            // ConnectionString configures select, insert, update and delete together.
            get { return _connection; }
        }

        public SqlDataAdapter Adapter
        {
            // Callers run Fill and Update through this; its commands are built once in the
            // constructor and not rebuilt afterwards.
            get { return _adapter; }
        }
    }

    /// <summary>
    /// Each adapter hands the base constructor a newly created typed table only for its name, key
    /// and columns; that table is not kept, so Fill and Update work on tables the caller supplies.
    /// </summary>
    public class AttentionQueDataTableAdapter : TableAdapterBase
    {
        public AttentionQueDataTableAdapter() : base(new databaseDataSet.AttentionQueDataDataTable()) { }
    }

    public class AttentionQueItemsTableAdapter : TableAdapterBase
    {
        public AttentionQueItemsTableAdapter() : base(new databaseDataSet.AttentionQueItemsDataTable()) { }
    }

    public class AuctionsTableAdapter : TableAdapterBase
    {
        public AuctionsTableAdapter() : base(new databaseDataSet.AuctionsDataTable()) { }
    }

    public class AuctionScheduledTimesTableAdapter : TableAdapterBase
    {
        public AuctionScheduledTimesTableAdapter() : base(new databaseDataSet.AuctionScheduledTimesDataTable()) { }
    }

    public class AuctionShippingOptionsTableAdapter : TableAdapterBase
    {
        public AuctionShippingOptionsTableAdapter() : base(new databaseDataSet.AuctionShippingOptionsDataTable()) { }
    }

    public class AutomatedSaleEmailsTableAdapter : TableAdapterBase
    {
        public AutomatedSaleEmailsTableAdapter() : base(new databaseDataSet.AutomatedSaleEmailsDataTable()) { }
    }

    public class BuiltStockTableAdapter : TableAdapterBase
    {
        public BuiltStockTableAdapter() : base(new databaseDataSet.BuiltStockDataTable()) { }
    }

    public class CardsTableAdapter : TableAdapterBase
    {
        public CardsTableAdapter() : base(new databaseDataSet.CardsDataTable()) { }
    }

    public class CrashReportsTableAdapter : TableAdapterBase
    {
        public CrashReportsTableAdapter() : base(new databaseDataSet.CrashReportsDataTable()) { }
    }

    public class CurrenciesTableAdapter : TableAdapterBase
    {
        public CurrenciesTableAdapter() : base(new databaseDataSet.CurrenciesDataTable()) { }
    }

    public class EmailsSentTableAdapter : TableAdapterBase
    {
        public EmailsSentTableAdapter() : base(new databaseDataSet.EmailsSentDataTable()) { }
    }

    public class EmailsSentAttachmentsTableAdapter : TableAdapterBase
    {
        public EmailsSentAttachmentsTableAdapter() : base(new databaseDataSet.EmailsSentAttachmentsDataTable()) { }
    }

    public class EmailTemplatesTableAdapter : TableAdapterBase
    {
        public EmailTemplatesTableAdapter() : base(new databaseDataSet.EmailTemplatesDataTable()) { }
    }

    public class ImagesTableAdapter : TableAdapterBase
    {
        public ImagesTableAdapter() : base(new databaseDataSet.ImagesDataTable()) { }
    }

    public class ListingHistoryTableAdapter : TableAdapterBase
    {
        public ListingHistoryTableAdapter() : base(new databaseDataSet.ListingHistoryDataTable()) { }
    }

    public class MailingListsTableAdapter : TableAdapterBase
    {
        public MailingListsTableAdapter() : base(new databaseDataSet.MailingListsDataTable()) { }
    }

    public class ProductGroupsTableAdapter : TableAdapterBase
    {
        public ProductGroupsTableAdapter() : base(new databaseDataSet.ProductGroupsDataTable()) { }
    }

    public class PurchaseOrderPartsTableAdapter : TableAdapterBase
    {
        public PurchaseOrderPartsTableAdapter() : base(new databaseDataSet.PurchaseOrderPartsDataTable()) { }
    }

    public class PurchaseOrdersTableAdapter : TableAdapterBase
    {
        public PurchaseOrdersTableAdapter() : base(new databaseDataSet.PurchaseOrdersDataTable()) { }
    }

    public class RemindersTableAdapter : TableAdapterBase
    {
        public RemindersTableAdapter() : base(new databaseDataSet.RemindersDataTable()) { }
    }

    public class RuralDeliveryKeywordsTableAdapter : TableAdapterBase
    {
        public RuralDeliveryKeywordsTableAdapter() : base(new databaseDataSet.RuralDeliveryKeywordsDataTable()) { }
    }

    public class SaleHistoryTableAdapter : TableAdapterBase
    {
        public SaleHistoryTableAdapter() : base(new databaseDataSet.SaleHistoryDataTable()) { }
    }

    public class SalePartsTableAdapter : TableAdapterBase
    {
        public SalePartsTableAdapter() : base(new databaseDataSet.SalePartsDataTable()) { }
    }

    public class SalesTableAdapter : TableAdapterBase
    {
        public SalesTableAdapter() : base(new databaseDataSet.SalesDataTable()) { }
    }

    public class SaleSourceTableAdapter : TableAdapterBase
    {
        public SaleSourceTableAdapter() : base(new databaseDataSet.SaleSourceDataTable()) { }
    }

    public class ShippingMethodsTableAdapter : TableAdapterBase
    {
        public ShippingMethodsTableAdapter() : base(new databaseDataSet.ShippingMethodsDataTable()) { }
    }

    public class StockTableAdapter : TableAdapterBase
    {
        public StockTableAdapter() : base(new databaseDataSet.StockDataTable()) { }
    }

    public class SuppliersTableAdapter : TableAdapterBase
    {
        public SuppliersTableAdapter() : base(new databaseDataSet.SuppliersDataTable()) { }
    }

    public class TMCategoriesTableAdapter : TableAdapterBase
    {
        public TMCategoriesTableAdapter() : base(new databaseDataSet.TMCategoriesDataTable()) { }
    }

    public class TMCurrentListingsTableAdapter : TableAdapterBase
    {
        public TMCurrentListingsTableAdapter() : base(new databaseDataSet.TMCurrentListingsDataTable()) { }
    }

    public class TMFeedbackTableAdapter : TableAdapterBase
    {
        public TMFeedbackTableAdapter() : base(new databaseDataSet.TMFeedbackDataTable()) { }
    }

    public class TMShippingOptionsTableAdapter : TableAdapterBase
    {
        public TMShippingOptionsTableAdapter() : base(new databaseDataSet.TMShippingOptionsDataTable()) { }
    }

    public class TMSoldListingsTableAdapter : TableAdapterBase
    {
        public TMSoldListingsTableAdapter() : base(new databaseDataSet.TMSoldListingsDataTable()) { }
    }

    public class TMUnsoldListingsTableAdapter : TableAdapterBase
    {
        public TMUnsoldListingsTableAdapter() : base(new databaseDataSet.TMUnsoldListingsDataTable()) { }
    }

    public class UsersTableAdapter : TableAdapterBase
    {
        public UsersTableAdapter() : base(new databaseDataSet.UsersDataTable()) { }
    }

    public class WebshopCustomersTableAdapter : TableAdapterBase
    {
        public WebshopCustomersTableAdapter() : base(new databaseDataSet.WebshopCustomersDataTable()) { }
    }

    public class WebshopOrderProductsTableAdapter : TableAdapterBase
    {
        public WebshopOrderProductsTableAdapter() : base(new databaseDataSet.WebshopOrderProductsDataTable()) { }
    }

    public class WebshopOrdersTableAdapter : TableAdapterBase
    {
        public WebshopOrdersTableAdapter() : base(new databaseDataSet.WebshopOrdersDataTable()) { }
    }

    public class WebshopOrderStatusTableAdapter : TableAdapterBase
    {
        public WebshopOrderStatusTableAdapter() : base(new databaseDataSet.WebshopOrderStatusDataTable()) { }
    }

    public class WebshopProductsTableAdapter : TableAdapterBase
    {
        public WebshopProductsTableAdapter() : base(new databaseDataSet.WebshopProductsDataTable()) { }
    }

    public class ConfigurationTableAdapter : TableAdapterBase
    {
        public ConfigurationTableAdapter() : base(new databaseDataSet.ConfigurationDataTable()) { }
    }

    public class CardAddressesTableAdapter : TableAdapterBase
    {
        public CardAddressesTableAdapter() : base(new databaseDataSet.CardAddressesDataTable()) { }
    }

    public class AuctionPartsTableAdapter : TableAdapterBase
    {
        public AuctionPartsTableAdapter() : base(new databaseDataSet.AuctionPartsDataTable()) { }
    }

    public class ServiceOrderPartsTableAdapter : TableAdapterBase
    {
        public ServiceOrderPartsTableAdapter() : base(new databaseDataSet.ServiceOrderPartsDataTable()) { }
    }

    public class ServiceOrdersTableAdapter : TableAdapterBase
    {
        public ServiceOrdersTableAdapter() : base(new databaseDataSet.ServiceOrdersDataTable()) { }
    }

    public class ListingQuestionsTableAdapter : TableAdapterBase
    {
        public ListingQuestionsTableAdapter() : base(new databaseDataSet.ListingQuestionsDataTable()) { }
    }

    /// <summary>
    /// As with every adapter here, all SQL text is built at construction, so a typed table without
    /// a primary key fails when the adapter is created rather than at its first update.
    /// </summary>
    public class PurchaseOrderHistoryTableAdapter : TableAdapterBase
    {
        public PurchaseOrderHistoryTableAdapter() : base(new databaseDataSet.PurchaseOrderHistoryDataTable()) { }
    }
}
