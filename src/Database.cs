/*
 * Keeps an in-memory copy of a SQL Server database in one typed DataSet and keeps it current
 * through SqlDependency query notifications. Load points every table adapter at the connection
 * string, starts the listener and fills each table in ID ranges, each range paired with a
 * NotificationDetails that holds its adapter and subscription. On a server change,
 * dependency_OnChange re-subscribes, refetches the range, diffs it against the cached original
 * rows, merges the result and raises DataChange, and ReloadDependencies restores dropped
 * subscriptions. UpdateTable saves local edits and resolves concurrency conflicts per column,
 * while helpers compute stock, sales and purchase figures, with databaseDataSet doubling as the
 * lock for shared updates.
 */
using System;
using System.Collections.Generic;
using Utilities;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Linq;
using AuctionManagerResources;

namespace SqlDatabase
{
   /// <summary>
   /// Owns the cache and every table adapter. The adapters are private: methods here take a
   /// DataTable and getTableAdapter picks the adapter by table name. A table added to
   /// databaseDataSet therefore needs an adapter field, a branch in getTableAdapter and lines in
   /// Load and Unload, or Load fails when it reaches that table.
   /// </summary>
   public class Database
    {        
        /// <summary>
        /// Backing delegate for StatusUpdate, called with a message and a percentage, where -1
        /// marks the end of a run or a failure. Load and ReloadDependencies call it through
        /// BeginInvoke without a null check, so a subscriber must be attached before either runs.
        /// </summary>
        private StatusUpdateEventHandler statusUpdateHandler;

        /// <summary>
        /// The accessors are marked Synchronized, so adding or removing a handler locks this
        /// Database instance; that lock is separate from the one on databaseDataSet used elsewhere.
        /// </summary>
        public event StatusUpdateEventHandler StatusUpdate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]        
            add{
                this.statusUpdateHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]        
            remove{
                this.statusUpdateHandler -= value;
            }
        }
        /// <summary>
        /// Set by the constructor and may be null, in which case most logging here is skipped. The
        /// static Create, Repair and Drop log through their own parameter instead.
        /// </summary>
        public Logging log;

        private DataChangeEventHandler dataChangeHandler;
        /// <summary>
        /// Raised by dependency_OnChange with the table and its new, changed and deleted rows,
        /// after the dataset lock has been released, on the thread running the notification
        /// handler.
        /// </summary>
        public event DataChangeEventHandler DataChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add{
                this.dataChangeHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove{
                this.dataChangeHandler -= value;
            }
        }
        
        /// <summary>
        /// Set by Load and empty until then. Close stops the notification listener for it, and
        /// UpdateTable's concurrency path opens a fresh connection with it to read the server's
        /// copy of a row.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// The shared cache. Besides holding every table it is the monitor object for shared
        /// updates: range fills, notification merges, ReloadDependencies, AddRow and the history
        /// and ID helpers all lock on it.
        /// </summary>
        public databaseDataSet databaseDataSet = new databaseDataSet();
        /// <summary>
        /// One generated adapter per table. Load sets their connection strings and Unload blanks
        /// them; getTableAdapter hands out their inner SqlDataAdapter, whose SelectCommand Load
        /// replaces with a full-table select.
        /// </summary>
        private SqlDatabase.databaseDataSetTableAdapters.AttentionQueItemsTableAdapter AttentionQueItemsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AttentionQueItemsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AttentionQueDataTableAdapter AttentionQueDataTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AttentionQueDataTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.CrashReportsTableAdapter CrashReportsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.CrashReportsTableAdapter();        
        private SqlDatabase.databaseDataSetTableAdapters.WebshopOrderStatusTableAdapter WebshopOrderStatusTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.WebshopOrderStatusTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMCategoriesTableAdapter TMCategoriesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMCategoriesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.WebshopOrderProductsTableAdapter WebshopOrderProductsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.WebshopOrderProductsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.WebshopCustomersTableAdapter WebshopCustomersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.WebshopCustomersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.WebshopOrdersTableAdapter WebshopOrdersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.WebshopOrdersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.WebshopProductsTableAdapter WebshopProductsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.WebshopProductsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMSoldListingsTableAdapter TMSoldListingsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMSoldListingsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMUnsoldListingsTableAdapter TMUnsoldListingsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMUnsoldListingsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMCurrentListingsTableAdapter TMCurrentListingsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMCurrentListingsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.CardsTableAdapter CardsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.CardsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ImagesTableAdapter ImagesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ImagesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ListingHistoryTableAdapter ListingHistoryTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ListingHistoryTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.SalePartsTableAdapter SalePartsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.SalePartsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.StockTableAdapter StockTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.StockTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.BuiltStockTableAdapter BuiltStockTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.BuiltStockTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AuctionShippingOptionsTableAdapter AuctionShippingOptionsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AuctionShippingOptionsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AuctionScheduledTimesTableAdapter AuctionScheduledTimesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AuctionScheduledTimesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMShippingOptionsTableAdapter TMShippingOptionsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMShippingOptionsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ShippingMethodsTableAdapter ShippingMethodsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ShippingMethodsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AuctionsTableAdapter AuctionsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AuctionsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AuctionPartsTableAdapter AuctionPartsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AuctionPartsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.TMFeedbackTableAdapter TMFeedbackTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.TMFeedbackTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.SaleHistoryTableAdapter SaleHistoryTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.SaleHistoryTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.EmailTemplatesTableAdapter EmailTemplatesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.EmailTemplatesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.EmailsSentTableAdapter EmailsSentTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.EmailsSentTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.SalesTableAdapter SalesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.SalesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.SaleSourceTableAdapter SaleSourceTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.SaleSourceTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.RemindersTableAdapter RemindersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.RemindersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.MailingListsTableAdapter MailingListsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.MailingListsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ProductGroupsTableAdapter ProductGroupsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ProductGroupsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.RuralDeliveryKeywordsTableAdapter RuralDeliveryKeywordsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.RuralDeliveryKeywordsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.SuppliersTableAdapter SuppliersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.SuppliersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.CurrenciesTableAdapter CurrenciesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.CurrenciesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.PurchaseOrdersTableAdapter PurchaseOrdersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.PurchaseOrdersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.PurchaseOrderPartsTableAdapter PurchaseOrderPartsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.PurchaseOrderPartsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.AutomatedSaleEmailsTableAdapter AutomatedSaleEmailsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.AutomatedSaleEmailsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.EmailsSentAttachmentsTableAdapter EmailsSentAttachmentsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.EmailsSentAttachmentsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.UsersTableAdapter UsersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.UsersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ConfigurationTableAdapter ConfigurationTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ConfigurationTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.CardAddressesTableAdapter CardAddressesTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.CardAddressesTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ServiceOrdersTableAdapter ServiceOrdersTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ServiceOrdersTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ServiceOrderPartsTableAdapter ServiceOrderPartsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ServiceOrderPartsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.ListingQuestionsTableAdapter ListingQuestionsTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.ListingQuestionsTableAdapter();
        private SqlDatabase.databaseDataSetTableAdapters.PurchaseOrderHistoryTableAdapter PurchaseOrderHistoryTableAdapter = new SqlDatabase.databaseDataSetTableAdapters.PurchaseOrderHistoryTableAdapter();
        
        /// <summary>
        /// Helper objects built in the constructor with a reference back to this instance;
        /// Configuration.ReloadLocalValue is also called for each Configuration row a notification
        /// brings in as new or changed.
        /// </summary>
        public ConfigurationClass Configuration;
        public FunctionsClass Functions;
        public ExpressionClass Expressions;
        /// <summary>
        /// Every subscribed ID range across all tables, in creation order. Load rebuilds it,
        /// dependency_OnChange appends when it splits a range and nulls an entry's dependency when
        /// a notification cannot be handled, and ReloadDependencies refills those nulls.
        /// </summary>
        private NotificationDetails[] dependencyDetails;
        public static string LISTING_HISTORY_STATUS_CURRENT = "Current";
        public static string LISTING_HISTORY_STATUS_SOLD = "Sold";
        public static string LISTING_HISTORY_STATUS_UNSOLD = "Unsold";
        public static string LISTING_HISTORY_STATUS_UNKNOWN = "Unknown";
        /// <summary>
        /// Text and caption of the message box UpdateTable shows on failure when its show_message
        /// argument is true.
        /// </summary>
        public static string DATABASE_UPDATE_ERROR_MESSAGE = "An error occured while updating the database. Please see the error log for details.";
        public static string DATABASE_UPDATE_ERROR_TITLE = "Database Error";

        /// <summary>
        /// Treats two rows as the same record when their ID columns match, whatever the other
        /// columns hold. dependency_OnChange uses it with Except to find rows present on one side
        /// only. Each row is read at the version Utilities.Ddb.ReadableVersion picks for it.
        /// </summary>
        private class DataRowIDComparer : IEqualityComparer<System.Data.DataRow>
        {
            public bool Equals(System.Data.DataRow x, System.Data.DataRow y) {
                if (Object.ReferenceEquals(x, y)) return true;
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null)) return false;
                // Both rows must hold an int in their ID column; a DBNull or another type there
                // throws InvalidCastException.
                return (int)x["ID", Utilities.Ddb.ReadableVersion(x)] == (int)y["ID", Utilities.Ddb.ReadableVersion(y)];
            }
            /// <summary>
            /// Hash from the ID alone, matching Equals, so Except groups rows by ID.
            /// </summary>
            public int GetHashCode(System.Data.DataRow row) {
                if (Object.ReferenceEquals(row, null)) return 0;
                return row["ID", Utilities.Ddb.ReadableVersion(row)].GetHashCode();
            }
        }

        /// <summary>
        /// Treats rows as equal only when every column, compared by position, holds an equal value.
        /// Used to find server rows whose contents differ from the cached original.
        /// </summary>
        private class DataRowComparer : IEqualityComparer<System.Data.DataRow>
        {
            public bool Equals(System.Data.DataRow x, System.Data.DataRow y) {
                if (Object.ReferenceEquals(x, y)) return true;
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null)) return false;
                // Different column counts mean different schemas, so the rows cannot match. The
                // per-position comparison below also needs both tables to share column order,
                // which table.Clone() in dependency_OnChange provides.
                if (x.Table.Columns.Count != y.Table.Columns.Count) return false;
                for (int i = 0; i < x.Table.Columns.Count; i++) {
                    // Object.Equals on the boxed values, so DBNull equals DBNull and an int 5
                    // equals an int 5, but an int 5 and a long 5 are unequal.
                    if (!x[i, Utilities.Ddb.ReadableVersion(x)].Equals(y[i, Utilities.Ddb.ReadableVersion(y)])) return false;
                }
                return true;
            }
            public int GetHashCode(System.Data.DataRow row) {
                if (Object.ReferenceEquals(row, null)) return 0;
                // XOR of the column hashes: equal rows hash equal as Equals requires, and because
                // XOR ignores order, two columns can swap values without changing the hash.
                int hash = 0;
                DataRowVersion version = Utilities.Ddb.ReadableVersion(row);
                for (int i = 0; i < row.Table.Columns.Count; i++) {
                    hash ^= (row[i, version] == null ? 0 : row[i, version].GetHashCode());
                }
                return hash;
            }
        }

        /// <summary>
        /// One subscribed slice of a table: the ID range from startID to endID, the adapter whose
        /// SelectCommand selects exactly that range, the SqlDependency watching it and the cached
        /// table the range belongs to.
        /// </summary>
        public class NotificationDetails
        {
            public SqlDependency dependency;
            /// <summary>
            /// startID is inclusive and endID exclusive, matching the WHERE clause
            /// CreateCommandText builds.
            /// </summary>
            public int startID, endID;
            public System.Data.DataTable table;
            public SqlDataAdapter adapter;
            /// <summary>
            /// Width of a range in ID values, not in rows: a range starting at 1 ends at 5001
            /// whatever its row count. dependency_OnChange also uses this figure as the row-count
            /// threshold for splitting the last range.
            /// </summary>
            public static int ROWS_PER_NOTIFICATION = 5000;
            /// <summary>
            /// Timeout in seconds passed to every SqlDependency; 43200 seconds is twelve hours. An
            /// expiry arrives as a notification with Source Timeout, which dependency_OnChange
            /// handles as a plain re-subscribe.
            /// </summary>
            public static int TIMEOUT = 43200;
            /// <summary>
            /// End value marking the open-ended last range of a table, which catches every new ID
            /// above the earlier ranges.
            /// </summary>
            public static int MAX_ID = int.MaxValue;
            /// <summary>
            /// Stores the parts as given and runs no query.
            /// </summary>
            public NotificationDetails(SqlDependency d, int start, int end, System.Data.DataTable t, SqlDataAdapter a){
                this.dependency = d;
                this.startID = start;
                this.endID = end;
                this.table = t;
                this.adapter = a;
            }
            /// <summary>
            /// Subscribes the range without loading its rows; dependency_OnChange uses this when it
            /// splits a range whose rows are already cached.
            /// </summary>
            public NotificationDetails(databaseDataSet databaseDataSet, System.Data.DataTable t, System.Data.SqlClient.SqlConnection connection, int start, int end, OnChangeEventHandler handler) {
                _NotificationDetails(databaseDataSet, t, connection, start, end, handler, false);
            }
            /// <summary>
            /// With fillTable true the range's rows are also loaded into t; Load uses this for each
            /// range.
            /// </summary>
            public NotificationDetails(databaseDataSet databaseDataSet, System.Data.DataTable t, System.Data.SqlClient.SqlConnection connection, int start, int end, OnChangeEventHandler handler, Boolean fillTable) {
                _NotificationDetails(databaseDataSet, t, connection, start, end, handler, fillTable);
            }
            /// <summary>
            /// Builds the range adapter, attaches a new SqlDependency with the handler and executes
            /// the select once so the server registers the subscription. Runs under the
            /// databaseDataSet lock because the fill writes into the shared table.
            /// </summary>
            public void _NotificationDetails(databaseDataSet databaseDataSet, System.Data.DataTable t, System.Data.SqlClient.SqlConnection connection, int start, int end, OnChangeEventHandler handler, Boolean fillTable) {
                this.table = t;
                this.adapter = new SqlDataAdapter(NotificationDetails.CreateCommandText(this.table, start, end), connection);
                // Cleared first so the command carries no earlier notification request when the
                // SqlDependency below attaches its own.
                this.adapter.SelectCommand.Notification = null;
                // Each execution may run 300 seconds before it times out.
                this.adapter.SelectCommand.CommandTimeout = 300;
                // The subscription only exists on the server once this command has been executed,
                // which happens in the fill or ExecuteNonQuery below.
                this.dependency = new SqlDependency(this.adapter.SelectCommand, null, NotificationDetails.TIMEOUT);
                this.dependency.OnChange += handler;
                this.startID = start;
                this.endID = end;

                try {
                    Monitor.Enter(databaseDataSet);
                    Boolean reopened = false;
                    // Load passes a connection it has already opened, and that one is left open
                    // for the caller. A closed connection is opened here and closed again
                    // afterwards.
                    if (this.adapter.SelectCommand.Connection.State == ConnectionState.Closed) {
                        this.adapter.SelectCommand.Connection.Open();
                        reopened = true;
                    }
                    if (fillTable) {
                        this.adapter.Fill(this.table);
                    }
                    else {
                        // Runs the select only to register the notification; the returned rows are
                        // discarded.
                        this.adapter.SelectCommand.ExecuteNonQuery();
                    }
                    if (reopened) {
                        this.adapter.SelectCommand.Connection.Close();
                    }
                }
                catch (SqlException e) {
                    // On a timeout the range is subscribed without its data: the select runs once
                    // more through ExecuteNonQuery and the constructor returns normally, so the
                    // range's rows are not in the table until a later notification or reload
                    // brings them in. The check relies on the exception message text.
                    if(e.Message.Contains("Timeout expired")){
                        try{                            
                            Boolean reopened = false;
                            if (this.adapter.SelectCommand.Connection.State == ConnectionState.Closed) {
                                this.adapter.SelectCommand.Connection.Open();
                                reopened = true;
                            }
                            this.adapter.SelectCommand.ExecuteNonQuery();
                            if (reopened) {
                                this.adapter.SelectCommand.Connection.Close();
                            }
                            return;
                        }
                        catch (SqlException){}
                    }
                    // Any other SQL error, or a failed retry, is rethrown to the caller.
                    throw e;
                }
                finally {
                    // Released on every path, including the early return after a timeout retry.
                    Monitor.Exit(databaseDataSet);
                }
            }
            /// <summary>
            /// Builds the range query from the cached table's columns. For a table named Stock with
            /// columns ID and Name and the range 1 to 5001 the result is SELECT [ID], [Name] FROM
            /// dbo.Stock WHERE ID &gt;= 1 AND ID &lt; 5001. Query notifications accept an explicit
            /// column list and a two-part dbo name; a SELECT * would be answered at once with an
            /// Invalid notification.
            /// </summary>
            public static string CreateCommandText(System.Data.DataTable table, int start, int end) {
                string cmd_txt = "SELECT ";
                for (int i = 0; i < table.Columns.Count; i++) {
                    if (i > 0) cmd_txt += ", ";
                    cmd_txt += "[" + table.Columns[i].ColumnName + "]";
                }
                cmd_txt += " FROM dbo." + table.TableName + " WHERE ID >= " + start + " AND ID < " + end;
                return cmd_txt;
            }
        }

        public delegate void DataChangeEventHandler(DataChangeEventArgs e);
        /// <summary>
        /// Arguments are a status message and a percentage; -1 is sent when a run ends or fails.
        /// </summary>
        public delegate void StatusUpdateEventHandler(string s, int i);
        /// <summary>
        /// Callback taking a row ID; AdjustStockCount calls it with each affected part ID and
        /// auction ID.
        /// </summary>
        public delegate void IntEventHandler(int i);
        public delegate void LogActivityHandler(string s);
        public delegate void LogErrorHandler(string s1, string s2);

        /// <summary>
        /// Builds the helper objects only; no connection is made until Load.
        /// </summary>
        public Database(Logging l) {
            this.log = l;
            Configuration = new ConfigurationClass(this, l);
            Functions = new FunctionsClass(this, l);
            Expressions = new ExpressionClass(this);
        }
        /// <summary>
        /// Handles one fired SqlDependency: finds its range, re-subscribes it (splitting the
        /// open-ended last range when it has grown), refetches the range into a clone of the table,
        /// diffs the result against the cached original rows by ID and by content, merges new,
        /// changed and deleted rows into the cache and finally raises DataChange. A failure in the
        /// refetch nulls the range's dependency so ReloadDependencies can restore it.
        /// </summary>
        private void dependency_OnChange(Object sender, SqlNotificationEventArgs e) {
            System.Data.DataTable table = null;
            SqlDataAdapter da = null;
            SqlDataAdapter cda = null;
            System.Data.DataRow[] newRows = new System.Data.DataRow[0];
            System.Data.DataRow[] changedRows = new System.Data.DataRow[0];
            System.Data.DataRow[] deletedRows = new System.Data.DataRow[0];
            SqlDependency dependency = (SqlDependency)sender;
            int index = -1, i;

            try {
                // A SqlDependency fires only once, so the old instance is unhooked here and a new
                // one is created below for every handled notification.
                dependency.OnChange -= new OnChangeEventHandler(dependency_OnChange);
                // Matches by dependency instance; with no match, index stays -1.
                for (i = 0; i < this.dependencyDetails.Length; i++) {
                    if (dependency.Equals(this.dependencyDetails[i].dependency)) {
                        index = i;
                        table = this.dependencyDetails[i].table;
                        da = this.dependencyDetails[i].adapter;
                    }
                }
            }
            catch (Exception ex) {
                if (this.log != null) this.log.Error("#DDB.DOCH.010", "Error in OnChange. Error: " + ex.ToString());
            }
            
            // With no matching range nothing can be refetched or re-subscribed, so the
            // notification is logged and dropped.
            if (index < 0 || table == null || da == null) {
                if (this.log != null) this.log.Error("#DDB.DOCH.035", "SqlDependency details not found! Index: " + index + ", Table: " + (table != null ? table.TableName : "null") + ". Info: '" + e.Info.ToString() + "', Source: " + e.Source.ToString() + ", Type: " + e.Type.ToString() + ".");
                return;
            }
            // Invalid from Statement, or Error from Client, leaves the range without a dependency
            // and skips the refetch; ReloadDependencies recreates it later.
            if ((e.Info.Equals(SqlNotificationInfo.Invalid) && e.Source.Equals(SqlNotificationSource.Statement)) || (e.Info.Equals(SqlNotificationInfo.Error) && e.Source.Equals(SqlNotificationSource.Client))) {
                this.dependencyDetails[index].dependency = null;
                if (this.log != null) this.log.Error("#DDB.DOCH.034", "SqlDependency set to null. Index: " + index + ". Info: '" + e.Info.ToString() + "', Source: " + e.Source.ToString() + ", Type: " + e.Type.ToString() + ".");
                return;
            }

            try {
                // Only the open-ended last range of a table is split, and only when it caches more
                // than ROWS_PER_NOTIFICATION rows.
                if (table.Rows.Count > 0 && this.dependencyDetails[index].endID == NotificationDetails.MAX_ID) {
                    System.Data.DataRow[] rows = table.Select("(ID >= " + this.dependencyDetails[index].startID + ") AND (ID < " + this.dependencyDetails[index].endID + ")");
                    if (rows.Length > NotificationDetails.ROWS_PER_NOTIFICATION) {
                        // The split point is startID plus the range width. A last range starting
                        // at 10001 that now caches 5200 rows splits at 15001: a new subscription
                        // covers 15001 upward and this range narrows to 10001 up to 15001.
                        int splitID = this.dependencyDetails[index].startID + NotificationDetails.ROWS_PER_NOTIFICATION;
                        // The new range is subscribed but not filled; its rows are read by cda
                        // below, together with this range.
                        NotificationDetails nd = new NotificationDetails(this.databaseDataSet, table, da.SelectCommand.Connection, splitID, NotificationDetails.MAX_ID, dependency_OnChange);
                        // Array.Resize swaps in a new array for the shared field, so the append
                        // happens under the dataset lock.
                        lock (this.databaseDataSet) {
                            Array.Resize<NotificationDetails>(ref this.dependencyDetails, this.dependencyDetails.Length + 1);
                            this.dependencyDetails[this.dependencyDetails.Length - 1] = nd;
                        }
                        cda = nd.adapter;
                        // Narrowing this range's command before re-subscribing keeps the two
                        // subscriptions from covering the same IDs.
                        da.SelectCommand.CommandText = NotificationDetails.CreateCommandText(table, this.dependencyDetails[index].startID, splitID);
                        this.dependencyDetails[index].endID = splitID;
                        if (this.log != null) {
                            this.log.Activity("DDB.OnChange - Additional SqlDependency created for table '" + table.TableName + "'. Split at row ID '" + splitID + "' (" + this.dependencyDetails[index].startID + " - " + Utilities.Ddb.GetIntValue(table.Rows[table.Rows.Count - 1], "ID") + ").");
                        }
                    }
                }
                // Re-subscribes on the range's command. The subscription becomes active when the
                // Fill below executes that command, and if that fill fails the catch nulls this
                // entry again.
                da.SelectCommand.Notification = null;
                this.dependencyDetails[index].dependency = new SqlDependency(da.SelectCommand, null, NotificationDetails.TIMEOUT);
                this.dependencyDetails[index].dependency.OnChange += new OnChangeEventHandler(dependency_OnChange);
                if (this.log != null) {
                    this.log.Activity("DDB.OnChange - SqlDependency " + index + " of " + this.dependencyDetails.Length + " recreated for table '" + table.TableName + "'. (" + this.dependencyDetails[index].startID + " - " + this.dependencyDetails[index].endID + ").");
                }
            }
            catch (Exception ex) {
                // A failure to split or re-subscribe is only logged; the refetch below still runs
                // with whatever adapter state is in place.
                if (this.log != null) {
                    this.log.Error("#DDB.DOCH.020a", "Error in OnChange. Error: " + ex.ToString());
                }
                string table_name = (table != null ? table.TableName : "NULL");
                string statement = (da != null ? da.SelectCommand.CommandText : "NULL");
                if (this.log != null) this.log.Error("#DDB.DOCH.020", "Error in OnChange for table '" + table_name + "'. Statement: '" + statement + "'. Error: " + ex.ToString());
            }

            try {
                // The refetch and merge hold the dataset lock, so no other locked update
                // interleaves with the diff.
                Monitor.Enter(this.databaseDataSet);
                System.Data.DataTable changedTable;

                // Clone copies the schema without rows, so changedTable ends up holding exactly
                // the server's current rows for the range.
                changedTable = table.Clone();
                if (da.SelectCommand.Connection.State != ConnectionState.Open) {
                    da.SelectCommand.Connection.Open();
                }
                da.Fill(changedTable);
                // Closed after each fill; the finally block closes it again if an exception left
                // it open.
                da.SelectCommand.Connection.Close();
                // After a split, the new range's rows go into the same clone so the diff below
                // covers both halves.
                if (cda != null) {
                    if (cda.SelectCommand.Connection.State != ConnectionState.Open) {
                        cda.SelectCommand.Connection.Open();
                    }
                    cda.Fill(changedTable);
                    cda.SelectCommand.Connection.Close();
                }

                // Cache filter matching what was fetched: the range itself or, after a split,
                // everything from startID up. For a range 10001 to 15001 that split on this
                // notification the filter is ID >= 10001 AND ID < 2147483647.
                string filter = "ID >= " + this.dependencyDetails[index].startID + " AND ID < " + (cda == null ? this.dependencyDetails[index].endID : NotificationDetails.MAX_ID);
                // OriginalRows gives the cached state as last accepted: unchanged, modified and
                // deleted rows at their original version. Rows added locally and not yet saved
                // have no original version, so they never appear here.
                System.Data.DataRow[] oldRows = table.Select(filter, "", System.Data.DataViewRowState.OriginalRows);
                System.Data.DataRow[] currentRows = table.Select(filter, "", System.Data.DataViewRowState.ModifiedCurrent | System.Data.DataViewRowState.Deleted);
                // New rows are IDs in the server result that have no original in the cache.
                newRows = changedTable.AsEnumerable().Except(oldRows.AsEnumerable(), new DataRowIDComparer()).ToArray();
                // Deleted rows are cached originals whose ID the server no longer returns. A row
                // this client deleted locally while the server still has it is not in this set.
                deletedRows = oldRows.AsEnumerable().Except(changedTable.AsEnumerable(), new DataRowIDComparer()).ToArray();
                // Changed rows are rows whose full contents differ from the cached original, minus
                // rows just added and minus rows this client is editing or has deleted locally
                // (ModifiedCurrent, Deleted), so an unsaved local edit is never overwritten by the
                // server copy.
                changedRows = changedTable.AsEnumerable().Except(oldRows.AsEnumerable(), new DataRowComparer()).Except(newRows.AsEnumerable(), new DataRowIDComparer()).Except(currentRows.AsEnumerable(), new DataRowIDComparer()).ToArray();
                // Merge with preserveChanges false adds the rows with the server's values.
                if (newRows.Length > 0) {
                    table.Merge(newRows.CopyToDataTable(), false);
                }
                // Copies are taken before the cached rows are deleted, so the deletedRows handed
                // to DataChange still carry their values after the originals leave the table.
                for (i = 0; i < deletedRows.Length; i++) {                        
                    deletedRows[i] = Utilities.Ddb.CopyDatarow(deletedRows[i], table);
                }
                foreach (System.Data.DataRow row in deletedRows) {
                    // Delete followed by AcceptChanges removes the row without leaving a pending
                    // delete, so UpdateTable will not send a DELETE for a row the server already
                    // removed. A row is removed only when exactly one match is found.
                    System.Data.DataRow[] r = table.Select("ID = " + row["ID"]);
                    if (r.Length == 1) { r[0].Delete(); r[0].AcceptChanges(); }
                }
                // Changed rows overwrite the cached values; rows with unsaved local edits were
                // taken out of this set above.
                if (changedRows.Length > 0) {
                    table.Merge(changedRows.CopyToDataTable(), false);
                }
                // Only the rows the merge brought in from the server are accepted: their server state
                // becomes the new original version, the next notification is compared against it,
                // and UpdateTable does not send them back. This client's unsaved edits keep their state.
                foreach (System.Data.DataRow row in newRows.Concat(changedRows)) table.Rows.Find(row["ID"]).AcceptChanges();
            }
            catch (Exception ex) {
                // Nulling the dependency marks the range for ReloadDependencies, which
                // resubscribes and refills it.
                this.dependencyDetails[index].dependency = null;
                if (this.log != null) this.log.Error("#DDB.DOCH.030", "Error updating table '" + table.TableName + "' ("+this.dependencyDetails[index].startID+" to "+ (this.dependencyDetails[index].endID==NotificationDetails.MAX_ID?"END":this.dependencyDetails[index].endID+"") + "), SqlDependency set to null. Error: " + ex.ToString());
                return;
            }
            finally {
                // Connections are closed and the lock released on every path, including the early
                // return in the catch.
                if (da.SelectCommand.Connection.State == ConnectionState.Open) {
                    da.SelectCommand.Connection.Close();
                }
                if (cda != null && cda.SelectCommand.Connection.State == ConnectionState.Open) {
                    cda.SelectCommand.Connection.Close();
                }
                Monitor.Exit(this.databaseDataSet);
            }
            // A timeout or other non-data notification has still refetched and merged the range
            // above, but only Insert, Update and Delete raise DataChange.
            if (e.Info.Equals(SqlNotificationInfo.Insert) || e.Info.Equals(SqlNotificationInfo.Update) || e.Info.Equals(SqlNotificationInfo.Delete)) {
                try {
                    // For the Configuration table each new or changed row's Label is passed to
                    // Configuration.ReloadLocalValue; deleted rows are not.
                    if (table.TableName.Equals(this.databaseDataSet.Configuration.TableName)) {
                        for (i = 0; i < changedRows.Length; i++) {
                            Configuration.ReloadLocalValue(Utilities.Ddb.GetStrValue(changedRows[i], "Label"));
                        }
                        for (i = 0; i < newRows.Length; i++) {
                            Configuration.ReloadLocalValue(Utilities.Ddb.GetStrValue(newRows[i], "Label"));
                        }
                    }
                }
                catch (Exception ex) {
                    if (this.log != null) this.log.Error("#DDB.DOCH.048", "Error updating Configuration table entries. Error: " + ex.ToString());
                }
                try {
                    // DataChange is raised only when the diff found something, so a notification
                    // whose refetch matched the cache raises no event.
                    if (changedRows.Length > 0 || newRows.Length > 0 || deletedRows.Length > 0) {
                        DataChangeEventArgs args = new DataChangeEventArgs(table, newRows, changedRows, deletedRows);
                        args.Info = e.Info;
                        // Exceptions thrown by subscribers are caught and logged here.
                        this.dataChangeHandler(args);
                    }
                }
                catch (Exception ex) {
                    if (this.log != null) this.log.Error("#DDB.DOCH.050", "Failed to update data. Error: " + ex.ToString());
                }
            }
            else if ((e.Info.Equals(SqlNotificationInfo.Error) || e.Info.Equals(SqlNotificationInfo.Unknown)) && e.Source.Equals(SqlNotificationSource.Timeout) && e.Type.Equals(SqlNotificationType.Change)) { return; }
            else if (e.Info.Equals(SqlNotificationInfo.Alter) && e.Source.Equals(SqlNotificationSource.Object) && e.Type.Equals(SqlNotificationType.Change)) { return; }
            else if (e.Info.Equals(SqlNotificationInfo.Invalid) && e.Source.Equals(SqlNotificationSource.Statement)) { if (this.log != null) { this.log.Error("#DDB.DOCH.054", "Invalid statement for table '" + (table != null ? table.TableName : "Unknown") + "'. Statement: '" + (da != null ? da.SelectCommand.CommandText : "Unknown") + "'."); return; } }
            else if (e.Info.Equals(SqlNotificationInfo.Error) && e.Source.Equals(SqlNotificationSource.Client) && e.Type.Equals(SqlNotificationType.Change)) { if (this.log != null) { this.log.Activity("DDB.OnChange - Sql notification error for table '" + (table != null ? table.TableName : "Unknown") + "'. (Source: " + e.Source.ToString() + ", Type: " + e.Type.ToString() + ", index: " + index + ")."); return; } }
            else { if (this.log != null) { this.log.Error("#DDB.DOCH.060", "An unknown change occured for table '" + (table != null ? table.TableName : "Unknown") + "' with statement '" + (da != null ? da.SelectCommand.CommandText : "Unknown") + "'. Info: '" + e.Info.ToString() + "', Source: " + e.Source.ToString() + ", Type: " + e.Type.ToString() + "."); } }
        }
        /// <summary>
        /// True when any range has lost its subscription. Requires Load to have built
        /// dependencyDetails.
        /// </summary>
        public bool HasNullDependencies() {
            for (int i = 0; i < this.dependencyDetails.Length; i++) {
                if (this.dependencyDetails[i].dependency == null) return true;
            }
            return false;
        }
        /// <summary>
        /// Recreates every nulled subscription and refills its range into the cached table. Returns
        /// false when nothing needed reloading, or when one range fails, in which case the loop
        /// stops and later nulled ranges stay nulled; returns true when at least one range was
        /// restored.
        /// </summary>
        public bool ReloadDependencies() {
            if (!HasNullDependencies()) return false;
            bool refreshed = false;
            for (int i = 0; i < this.dependencyDetails.Length; i++) {
                // Progress is reported per entry: entry 3 of 12 reports 3*100/12 = 25 percent.
                this.statusUpdateHandler.BeginInvoke("Reloading Sql Dependencies...", i*100/this.dependencyDetails.Length, null, null);
                if (this.dependencyDetails[i].dependency == null) {
                    System.Data.DataTable t = this.dependencyDetails[i].table;
                    SqlDataAdapter da = this.dependencyDetails[i].adapter;
                    try {
                        Monitor.Enter(this.databaseDataSet);
                        // Same re-subscribe steps as dependency_OnChange; the fill below executes
                        // the command, which registers the subscription.
                        da.SelectCommand.Notification = null;
                        this.dependencyDetails[i].dependency = new SqlDependency(da.SelectCommand, null, NotificationDetails.TIMEOUT);
                        this.dependencyDetails[i].dependency.OnChange += new OnChangeEventHandler(dependency_OnChange);
                        if (da.SelectCommand.Connection.State != ConnectionState.Open) {
                            da.SelectCommand.Connection.Open();
                        }
                        // The fill merges into the existing table by primary key without clearing
                        // it. Rows deleted on the server while the range was unsubscribed stay in
                        // the cache. PreserveChanges takes the server values as the original
                        // version and keeps this client's unsaved edits as the current one.
                        da.FillLoadOption = LoadOption.PreserveChanges;
                        da.Fill(t);
                        da.SelectCommand.Connection.Close();
                        // Success is recorded only after the fill has completed.
                        refreshed = true;
                        if (this.log != null) {
                            this.log.Activity("SqlDependency for table '" + t.TableName + "' (" + this.dependencyDetails[i].startID + " to " + (this.dependencyDetails[i].endID == NotificationDetails.MAX_ID ? "END" : this.dependencyDetails[i].endID + "") + ") has been recreated.");
                        }
                    }
                    catch (Exception) {
                        // The entry is nulled again so a later call retries it.
                        this.dependencyDetails[i].dependency = null;
                        this.statusUpdateHandler.BeginInvoke("Sql Dependency reload failed.", -1, null, null);
                        return false;
                    }
                    finally {
                        if (da.SelectCommand.Connection.State == ConnectionState.Open) {
                            da.SelectCommand.Connection.Close();
                        }
                        Monitor.Exit(this.databaseDataSet);
                    }
                }
            }
            // An empty message with -1 signals the end of the run.
            this.statusUpdateHandler.BeginInvoke("", -1, null, null);
            return refreshed;
        }
        /// <summary>
        /// Picks a SQL script from the resources by name and replaces every occurrence of the text
        /// DatabaseName with database_name. Any other name yields an empty script, which runs
        /// nothing.
        /// </summary>
        private static string GetQuery(string filename, string database_name) {
            string query = "";
            if (filename.Equals("CreateDatabase")) {
                query = SqlDatabase.Properties.Resources.CreateDatabase;
            }
            else if (filename.Equals("RepairDatabase")) {
                query = SqlDatabase.Properties.Resources.RepairDatabase;
            }
            else if (filename.Equals("DropDatabase")) {
                query = SqlDatabase.Properties.Resources.DropDatabase;
            }
            query = query.Replace("DatabaseName", database_name);
            return query;
        }        
        /// <summary>
        /// Connects to the server without choosing a database, runs the CreateDatabase script batch
        /// by batch and returns true on success. A connection failure is logged and returns false;
        /// a SQL error in any batch is logged, the DropDatabase script is run on the same
        /// connection and false is returned.
        /// </summary>
        public static Boolean Create(Logging log, string computer_name, string server_port, string server_name, string database_name, string username, string password) {
            // With computer srv, port p and server inst the data source becomes srv,p\inst: host
            // and port, then server_name after the backslash.
            string connection_string = "Data Source=" + computer_name + "," + server_port + "\\" + server_name + ";User ID=" + username + ";Password=" + password;
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = connection_string;
            try {
                conn.Open();
            }
            catch (Exception ex) {
                log.Error("#DDB.CRE.010 - Error: " + ex.ToString());
                return false;
            }
            string query = GetQuery("CreateDatabase", database_name);
            SqlCommand command = conn.CreateCommand();
            command.Connection = conn;
            
            try {
                // GO is a batch separator of the SQL tools, not T-SQL, so the script is split at
                // every line starting with GO in any case and each piece is sent as its own
                // command. Whatever follows GO on its line is kept at the start of the next piece.
                Regex reg = new Regex("^GO", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                string[] batches = reg.Split(query);
                foreach (string s in batches) {
                    // Empty pieces, such as the one before a script that starts with GO, are
                    // skipped.
                    if (s.Length > 0) {
                        command.CommandText = s;
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                }
                conn.Close();
                return true;
            }
            catch (SqlException e) {
                log.Error("#DDB.CRE.100 - Error: " + e.Message);
                // Drop closes and reopens the connection before running its own script.
                Drop(log, conn, database_name);
                return false;
            }
        }        
        /// <summary>
        /// Runs the RepairDatabase script against an existing database, chosen through Initial
        /// Catalog, with the same GO splitting as Create. A connection failure throws to the caller
        /// because Open is outside the try; a SQL error is logged with the text of the failing
        /// batch and returns false.
        /// </summary>
        public static Boolean Repair(Logging log, string computer_name, string server_port, string server_name, string database_name, string username, string password) {
            string connection_string = "Data Source=" + computer_name + "," + server_port + "\\" + server_name + ";Initial Catalog=" + database_name + ";User ID=" + username + ";Password=" + password;
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = connection_string;
            conn.Open();
            string query = GetQuery("RepairDatabase", database_name);
            SqlCommand command = conn.CreateCommand();
            command.Connection = conn;
            try {
                Regex reg = new Regex("^GO", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                string[] batches = reg.Split(query);
                foreach (string s in batches) {
                    if (s.Length > 0) {
                        command.CommandText = s;
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                }
                conn.Close();
                return true;
            }
            catch (SqlException e) {
                log.Error("#DDB.REP.100 - Error: " + e.Message + "(" + command.CommandText + ")");
                conn.Close();
                return false;
            }
        }        
        /// <summary>
        /// Runs the DropDatabase script. The connection is closed if needed and opened again, so it
        /// works whether the caller left it open or not; SQL errors are only logged.
        /// </summary>
        private static void Drop(Logging log, SqlConnection conn, string database_name) {
            string query = GetQuery("DropDatabase", database_name);
            try {
                if (conn.State != ConnectionState.Closed) conn.Close();
                conn.Open();
                SqlCommand command = conn.CreateCommand();
                command.Connection = conn;
                Regex reg = new Regex("^GO", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                string[] batches = reg.Split(query);
                foreach (string s in batches) {
                    if (s.Length > 0) {
                        command.CommandText = s;
                        command.CommandType = CommandType.Text;
                        command.ExecuteNonQuery();
                    }
                }
                conn.Close();
            }
            catch (SqlException e) {
                log.Error("#DDB.DRP.100 - Error: " + e.Message);
            }
        }        
        /// <summary>
        /// Connects the whole cache: sets every adapter's connection string, restarts the
        /// notification listener, then for each table builds a full-table select on its adapter,
        /// queries COUNT, MIN and MAX of ID and loads the table range by range, subscribing each
        /// range. Returns false on the first failure; a failure building a select clears the
        /// dataset, while a failure loading a table leaves earlier tables loaded.
        /// </summary>
        public Boolean Load(string conn_str) {
            this.connectionString = conn_str;
            this.statusUpdateHandler.BeginInvoke("Loading database...", 1, null, null);

            CardsTableAdapter.Connection.ConnectionString = conn_str;
            EmailsSentTableAdapter.Connection.ConnectionString = conn_str;
            EmailsSentAttachmentsTableAdapter.Connection.ConnectionString = conn_str;
            EmailTemplatesTableAdapter.Connection.ConnectionString = conn_str;
            SalesTableAdapter.Connection.ConnectionString = conn_str;
            SaleHistoryTableAdapter.Connection.ConnectionString = conn_str;
            ShippingMethodsTableAdapter.Connection.ConnectionString = conn_str;
            TMShippingOptionsTableAdapter.Connection.ConnectionString = conn_str;
            AuctionScheduledTimesTableAdapter.Connection.ConnectionString = conn_str;
            AuctionsTableAdapter.Connection.ConnectionString = conn_str;
            AuctionPartsTableAdapter.Connection.ConnectionString = conn_str;
            AuctionShippingOptionsTableAdapter.Connection.ConnectionString = conn_str;
            ImagesTableAdapter.Connection.ConnectionString = conn_str;
            TMFeedbackTableAdapter.Connection.ConnectionString = conn_str;
            StockTableAdapter.Connection.ConnectionString = conn_str;
            BuiltStockTableAdapter.Connection.ConnectionString = conn_str;
            SalePartsTableAdapter.Connection.ConnectionString = conn_str;
            ListingHistoryTableAdapter.Connection.ConnectionString = conn_str;
            TMCurrentListingsTableAdapter.Connection.ConnectionString = conn_str;
            TMSoldListingsTableAdapter.Connection.ConnectionString = conn_str;
            TMUnsoldListingsTableAdapter.Connection.ConnectionString = conn_str;
            WebshopOrdersTableAdapter.Connection.ConnectionString = conn_str;
            WebshopProductsTableAdapter.Connection.ConnectionString = conn_str;
            WebshopCustomersTableAdapter.Connection.ConnectionString = conn_str;
            WebshopOrderProductsTableAdapter.Connection.ConnectionString = conn_str;
            TMCategoriesTableAdapter.Connection.ConnectionString = conn_str;
            SaleSourceTableAdapter.Connection.ConnectionString = conn_str;
            RemindersTableAdapter.Connection.ConnectionString = conn_str;
            MailingListsTableAdapter.Connection.ConnectionString = conn_str;
            ProductGroupsTableAdapter.Connection.ConnectionString = conn_str;
            RuralDeliveryKeywordsTableAdapter.Connection.ConnectionString = conn_str;
            WebshopOrderStatusTableAdapter.Connection.ConnectionString = conn_str;
            CurrenciesTableAdapter.Connection.ConnectionString = conn_str;
            SuppliersTableAdapter.Connection.ConnectionString = conn_str;
            PurchaseOrdersTableAdapter.Connection.ConnectionString = conn_str;
            PurchaseOrderPartsTableAdapter.Connection.ConnectionString = conn_str;
            CrashReportsTableAdapter.Connection.ConnectionString = conn_str;
            AttentionQueItemsTableAdapter.Connection.ConnectionString = conn_str;
            AttentionQueDataTableAdapter.Connection.ConnectionString = conn_str;
            AutomatedSaleEmailsTableAdapter.Connection.ConnectionString = conn_str;
            UsersTableAdapter.Connection.ConnectionString = conn_str;
            ConfigurationTableAdapter.Connection.ConnectionString = conn_str;
            CardAddressesTableAdapter.Connection.ConnectionString = conn_str;
            ServiceOrdersTableAdapter.Connection.ConnectionString = conn_str;
            ServiceOrderPartsTableAdapter.Connection.ConnectionString = conn_str;
            ListingQuestionsTableAdapter.Connection.ConnectionString = conn_str;
            PurchaseOrderHistoryTableAdapter.Connection.ConnectionString = conn_str;

            try {
                // Demands full SqlClient permission and restarts the listener with Stop then Start
                // on this connection string. A failure in either makes Load return false before
                // any data is read.
                SqlClientPermission permission = new SqlClientPermission(PermissionState.Unrestricted);
                permission.Demand();
                SqlDependency.Stop(conn_str);
                SqlDependency.Start(conn_str);
            }
            catch (Exception e) {
                if (this.log != null) this.log.Error("#DDB.LOAD.010", "Error setting up Sql Dependency. The user may not have permissions for query notifications. Error: " + e.ToString());
                return false;
            }
            
            // Clears all tables before the per-table loop; each table is cleared again before its
            // ranges are filled.
            this.databaseDataSet.Clear();

            // One connection serves the count queries and every range of every table; it is opened
            // and closed once per table.
            SqlConnection conn = new SqlConnection(conn_str);
            int t_count = this.databaseDataSet.Tables.Count;
            // Previous NotificationDetails entries are dropped here and a new array is built for
            // this load.
            this.dependencyDetails = new NotificationDetails[0];
            for (int i = 0; i < t_count; i++) {
                DataTable t = this.databaseDataSet.Tables[i];
                // Percent by table index: table 10 of 40 reports 25.
                this.statusUpdateHandler.BeginInvoke("Loading database ("+t.TableName+")...", i*100/t_count, null, null);
                
                // A table with no adapter leaves da null, so the next block throws, which clears
                // the dataset and fails the load.
                SqlDataAdapter da = getTableAdapter(t);

                try {
                    string query_select = "SELECT ";
                    for (int j = 0; j < t.Columns.Count; j++) {
                        if (j > 0) { query_select += ", "; }
                        query_select += "[" + t.Columns[j].ColumnName + "]";
                    }
                    // The adapter's select becomes a full-table select with the same explicit
                    // column list, on the update command's connection; ReloadTable later fills
                    // through it.
                    da.SelectCommand = new SqlCommand(query_select + " FROM dbo." + t.TableName, da.UpdateCommand.Connection);
                    da.SelectCommand.CommandTimeout = 300;
                }
                catch (Exception e) {
                    if (this.log != null) this.log.Error("#DDB.001.003", "Error creating the adapter select command for table '" + t.TableName + "'. Error: " + e.ToString());
                    this.databaseDataSet.Clear();
                    return false;
                }
                
                conn.Open();
                try {
                    // COUNT, MAX and MIN of ID decide the ranges. MAX and MIN return DBNull on an
                    // empty table, which is read as 0.
                    SqlCommand command = new SqlCommand("SELECT COUNT (*) FROM " + t.TableName, conn);
                    object o_count = command.ExecuteScalar();
                    int count = (o_count != DBNull.Value ? ((int)o_count): 0);
                    
                    command = new SqlCommand("SELECT MAX (ID) FROM " + t.TableName, conn);
                    object o_max = command.ExecuteScalar();
                    int maxid = (o_max != DBNull.Value ? ((int)o_max) : 0);
                    
                    command = new SqlCommand("SELECT MIN (ID) FROM " + t.TableName, conn);
                    object o_min = command.ExecuteScalar();
                    int minid = (o_min != DBNull.Value ? ((int)o_min) : 0);
                    
                    // The table is emptied before its range fills so each range appends to an
                    // empty table.
                    t.Clear();
                    int tempid = 0;
                    // Tables with more than ROWS_PER_NOTIFICATION rows get fixed-width ranges from
                    // the lowest ID up to the highest. With MIN 1, MAX 12000 and 11000 rows the
                    // ranges are 1 to 5001, 5001 to 10001 and 10001 to 15001, and the loop stops
                    // at 15001. Smaller tables get no fixed ranges.
                    if(count > 0){
                        tempid = minid;
                        if (count > NotificationDetails.ROWS_PER_NOTIFICATION) {
                            while (tempid < maxid) {
                                int max = (tempid + NotificationDetails.ROWS_PER_NOTIFICATION);
                                if (count < NotificationDetails.ROWS_PER_NOTIFICATION) { max = maxid; }
                                NotificationDetails dd = new NotificationDetails(this.databaseDataSet, t, conn, tempid, max, dependency_OnChange, true);
                                Array.Resize<NotificationDetails>(ref this.dependencyDetails, this.dependencyDetails.Length + 1);
                                this.dependencyDetails[this.dependencyDetails.Length - 1] = dd;
                                tempid = max;
                            }
                        }
                    }
                    // The last range is open-ended from where the fixed ranges stopped, or from
                    // MIN(ID) for a small table, or from 0 for an empty one, so every ID from that
                    // point up is covered. In the example above it starts at 15001 and holds no
                    // rows yet.
                    NotificationDetails ld = new NotificationDetails(this.databaseDataSet, t, conn, tempid, NotificationDetails.MAX_ID, dependency_OnChange, true);
                    Array.Resize<NotificationDetails>(ref this.dependencyDetails, this.dependencyDetails.Length + 1);
                    this.dependencyDetails[this.dependencyDetails.Length - 1] = ld;
                }
                catch (Exception e) {
                    // Returns false without clearing, so earlier tables stay loaded.
                    if (this.log != null) this.log.Error("#DDB.001.015", "Error creating notifications for table '" + this.databaseDataSet.Tables[i].TableName + "'. Error " + e.ToString());
                    return false;
                }
                finally {
                    // The shared connection is closed after each table whether it loaded or not.
                    conn.Close();
                }
            }

            return true;
        }
        /// <summary>
        /// Clears cached data and connection strings but leaves the dependency array and server
        /// subscriptions in place. Close stops the listener.
        /// </summary>
        public void Unload() {            
            // Clear followed by AcceptChanges leaves every table with no rows and no pending
            // changes.
            this.databaseDataSet.Clear();
            this.databaseDataSet.AcceptChanges();

            CardsTableAdapter.Connection.ConnectionString = "";
            EmailsSentTableAdapter.Connection.ConnectionString = "";
            EmailsSentAttachmentsTableAdapter.Connection.ConnectionString = "";
            EmailTemplatesTableAdapter.Connection.ConnectionString = "";
            SalesTableAdapter.Connection.ConnectionString = "";
            SaleHistoryTableAdapter.Connection.ConnectionString = "";
            ShippingMethodsTableAdapter.Connection.ConnectionString = "";
            TMShippingOptionsTableAdapter.Connection.ConnectionString = "";
            AuctionScheduledTimesTableAdapter.Connection.ConnectionString = "";
            AuctionsTableAdapter.Connection.ConnectionString = "";
            AuctionPartsTableAdapter.Connection.ConnectionString = "";
            AuctionShippingOptionsTableAdapter.Connection.ConnectionString = "";
            ImagesTableAdapter.Connection.ConnectionString = "";
            TMFeedbackTableAdapter.Connection.ConnectionString = "";
            StockTableAdapter.Connection.ConnectionString = "";
            BuiltStockTableAdapter.Connection.ConnectionString = "";
            SalePartsTableAdapter.Connection.ConnectionString = "";
            ListingHistoryTableAdapter.Connection.ConnectionString = "";
            TMCurrentListingsTableAdapter.Connection.ConnectionString = "";
            TMSoldListingsTableAdapter.Connection.ConnectionString = "";
            TMUnsoldListingsTableAdapter.Connection.ConnectionString = "";
            WebshopOrdersTableAdapter.Connection.ConnectionString = "";
            WebshopProductsTableAdapter.Connection.ConnectionString = "";
            WebshopCustomersTableAdapter.Connection.ConnectionString = "";
            WebshopOrderProductsTableAdapter.Connection.ConnectionString = "";
            TMCategoriesTableAdapter.Connection.ConnectionString = "";
            SaleSourceTableAdapter.Connection.ConnectionString = "";
            RemindersTableAdapter.Connection.ConnectionString = "";
            MailingListsTableAdapter.Connection.ConnectionString = "";
            ProductGroupsTableAdapter.Connection.ConnectionString = "";
            RuralDeliveryKeywordsTableAdapter.Connection.ConnectionString = "";
            WebshopOrderStatusTableAdapter.Connection.ConnectionString = "";
            CurrenciesTableAdapter.Connection.ConnectionString = "";
            SuppliersTableAdapter.Connection.ConnectionString = "";
            PurchaseOrdersTableAdapter.Connection.ConnectionString = "";
            PurchaseOrderPartsTableAdapter.Connection.ConnectionString = "";
            CrashReportsTableAdapter.Connection.ConnectionString = "";
            AttentionQueItemsTableAdapter.Connection.ConnectionString = "";
            AttentionQueDataTableAdapter.Connection.ConnectionString = "";
            AutomatedSaleEmailsTableAdapter.Connection.ConnectionString = "";
            UsersTableAdapter.Connection.ConnectionString = "";
            ConfigurationTableAdapter.Connection.ConnectionString = "";
            CardAddressesTableAdapter.Connection.ConnectionString = "";
            ServiceOrdersTableAdapter.Connection.ConnectionString = "";
            ServiceOrderPartsTableAdapter.Connection.ConnectionString = "";
            ListingQuestionsTableAdapter.Connection.ConnectionString = "";
            PurchaseOrderHistoryTableAdapter.Connection.ConnectionString = "";
        }
     
        /// <summary>
        /// Stops the notification listener for the connection string Load stored; failures are only
        /// logged. The cache and dependencyDetails are left as they are.
        /// </summary>
        public void Close() {
            try {
                SqlDependency.Stop(this.connectionString);
            }
            catch (Exception e) {
                if (this.log != null) this.log.Error("#DDB.STOP.001", "Error stopping the dependency connection. Error: " + e.ToString());
            }
        }

        /// <summary>
        /// These overloads default clearBeforeFill to true and resolve a DataTable to its name.
        /// </summary>
        public Boolean ReloadTable(DataTable table) {
            return ReloadTable(table, true);
        }
        public Boolean ReloadTable(DataTable table, Boolean clearBeforeFill) {
            return ReloadTable(table.TableName, clearBeforeFill);
        }
        public Boolean ReloadTable(string table_name) {
            return ReloadTable(table_name, true);
        }
        /// <summary>
        /// Refills one cached table from the server through its adapter's full-table select. With
        /// clearBeforeFill the table is emptied first, discarding unsaved edits; without it,
        /// fetched rows are merged into the existing ones by primary key, when the table has one,
        /// according to the adapter's load option. Takes no lock, and returns false when the table
        /// has no adapter or the fill throws.
        /// </summary>
        public Boolean ReloadTable(string table_name, Boolean clearBeforeFill) {
            try {
                SqlDataAdapter da = getTableAdapter(this.databaseDataSet.Tables[table_name]);
                if (da != null) {
                    if (clearBeforeFill) this.databaseDataSet.Tables[table_name].Clear();
                    da.Fill(this.databaseDataSet.Tables[table_name]);
                    return true;
                }
                else {
                    if (this.log != null) this.log.Error("#DDB.RELOAD.020", "No table adapter is included for the table '" + table_name + "'.");
                    return false;
                }
            }
            catch (Exception e) {
                if (this.log != null) this.log.Error("#DDB.RELOAD.010", "Reloading table '" + table_name + "' failed. Error " + e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Saves with show_message false.
        /// </summary>
        public Boolean UpdateTable(DataTable table, Int32 user_id) {
            return UpdateTable(table, user_id, false);
        }
        /// <summary>
        /// Sends a table's pending inserts, updates and deletes through its adapter and returns
        /// true at once when nothing is pending. A DBConcurrencyException is resolved below where
        /// possible; any other failure is logged, shown when show_message is true, and returns
        /// false.
        /// </summary>
        public Boolean UpdateTable(DataTable table, Int32 user_id, Boolean show_message) {
            if (table.GetChanges() == null) {
                return true;
            }

            // Add edit info
            if (table.Columns.IndexOf("LastEdited") >= 0 && user_id >= 0) {
                // Stamping covers only added and modified rows, and a negative user_id or a table
                // without LastEdited skips it. Rows are looked up again by ID in table because
                // GetChanges returns copies.
                DataTable changes = table.GetChanges(DataRowState.Added | DataRowState.Modified);
                if (changes != null) {
                    for (int i = 0; i < changes.Rows.Count; i++) {
                        DataRow[] rows = table.Select("ID = " + changes.Rows[i]["ID"]);
                        if (rows.Length > 0) {
                            rows[0]["LastEdited"] = DateTime.Now;
                            rows[0]["LastEditedBy"] = user_id;
                        }
                    }
                }
            }

            try {
                // Update database
                SqlDataAdapter da = getTableAdapter(table);
                if (da != null) {
                    // Sends every pending change; the first row that fails the
                    // optimistic-concurrency check raises DBConcurrencyException, handled below.
                    da.Update(table);
                }
                else {
                    if (this.log != null) this.log.Error("#DDB.UPDATE.020", "No table adapter is included for the update for table '" + table.TableName + "'.");
                    if (show_message) { MessageBox.Show(Database.DATABASE_UPDATE_ERROR_MESSAGE, Database.DATABASE_UPDATE_ERROR_TITLE); }
                    return false;
                }
                return true;
            }
            catch (ThreadAbortException) {
                return false;
            }
            catch (DBConcurrencyException e) {
                try {
                    DataRow updateRow;
                    DataRow errorRow;
                    DataSet s;
                    SqlDataAdapter adapter;
                    string query;
                    DataRow[] selected;
                    int i;
                    string fieldValues;
                    object originalValue;
                    object currentValue;
                    object proposedValue;
                    object serverValue;
                    string columnName;

                    if (this.log != null) this.log.Error("#DDB.UPDATE.058", "A concurrency exception occured while updating table '" + table.TableName + "'. Error: " + e.ToString());
                    // When the rejected row is a local delete, the delete is abandoned, logged and
                    // reported as success.
                    if (e.Row.RowState == DataRowState.Deleted) {
                        if (this.log != null) {
                            this.log.Error("#DDB.UPDATE.059", "The row was deleted, so the update has been cancelled.");
                        }
                        return true;
                    }

                    updateRow = null;
                    errorRow = null;
                    s = new DataSet();
                    // A separate connection on the stored connection string reads the server's
                    // current copy of the row through an ID parameter.
                    SqlConnection conn = new SqlConnection(this.connectionString);
                    conn.Open();
                    adapter = new SqlDataAdapter();
                    query = "SELECT * FROM " + e.Row.Table.TableName + " WHERE ID = @ID";
                    adapter.SelectCommand = new SqlCommand(query, conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@ID", e.Row["ID"]);
                    try { adapter.Fill(s, e.Row.Table.TableName); }
                    finally { conn.Close(); }
                    selected = table.Select("ID = " + e.Row["ID"]);
                    // Both the server and the cache must hold exactly one row with that ID;
                    // otherwise no merge is attempted and the save fails.
                    if (s.Tables[e.Row.Table.TableName].Rows.Count == 1 && selected.Length == 1) {
                        updateRow = s.Tables[e.Row.Table.TableName].Rows[0];
                        errorRow = selected[0];
                    }
                    else {
                        if (this.log != null) {
                            this.log.Error("#DDB.UPDATE.060", "Could not get the current row version during the update (" + s.Tables[e.Row.Table.TableName].Rows.Count + "," + selected.Length + "). Error: " + e.ToString());
                        }
                        if (show_message) { MessageBox.Show(Database.DATABASE_UPDATE_ERROR_MESSAGE, Database.DATABASE_UPDATE_ERROR_TITLE); }
                        return false;
                    }

                    // Log lines list each column as Original, Current, Proposed and Database
                    // values, with an empty slot where a version is absent.
                    fieldValues = "Column Name: Original, Current, Proposed, Database\r\n";
                    for (i = 0; i < e.Row.Table.Columns.Count; i++) {
                        fieldValues = fieldValues + e.Row.Table.Columns[i].ColumnName + ": ";
                        // Version snapshot for the log only.
                        originalValue = e.Row.HasVersion(DataRowVersion.Original) ? e.Row[i, DataRowVersion.Original] : null;
                        currentValue = e.Row.HasVersion(DataRowVersion.Current) && e.Row.RowState != DataRowState.Deleted ? e.Row[i, DataRowVersion.Current] : null;
                        proposedValue = e.Row.HasVersion(DataRowVersion.Proposed) && e.Row.RowState != DataRowState.Deleted ? e.Row[i, DataRowVersion.Proposed] : null;
                        fieldValues = fieldValues + originalValue + ", " + currentValue + ", " + proposedValue + ", " + updateRow[i] + "\r\n";
                    }
                    if (this.log != null) {
                        this.log.Error("#DDB.UPDATE.063", "DBConcurrencyException Details (" + e.Row.Table.TableName + "):\r\n" + fieldValues);
                    }

                    // Three-way merge per column between the original, the local current and the
                    // server value, done for modified rows only.
                    if (e.Row.RowState == DataRowState.Modified) {
                        for (i = 0; i < e.Row.Table.Columns.Count; i++) {
                            serverValue = updateRow[i];
                            originalValue = e.Row.HasVersion(DataRowVersion.Original) ? e.Row[i, DataRowVersion.Original] : null;
                            currentValue = e.Row.HasVersion(DataRowVersion.Current) ? e.Row[i, DataRowVersion.Current] : null;
                            columnName = e.Row.Table.Columns[i].ColumnName;
                            // Edit stamps and the 3, 6 and 12 month sales counts are not compared.
                            if (!(columnName.Equals("LastEdited") || columnName.Equals("LastEditedBy") || columnName.Equals("Sales3Months") || columnName.Equals("Sales6Months") || columnName.Equals("Sales12Months"))) {
                                // A column counts as a conflict only when both sides changed it to
                                // different values: the server and the local value each differ from
                                // the original and from each other. A server change to a column not
                                // edited here is adopted into the local row.
                                if (!originalValue.Equals(serverValue) && !originalValue.Equals(currentValue) && !currentValue.Equals(serverValue)) {
                                    if (this.log != null) {
                                        this.log.Error("#DDB.UPDATE.065", "The update in table '" + e.Row.Table.TableName + "' row '" + e.Row["ID"] + "' could not be completed. Value for '" + table.Columns[i].ColumnName + "' has been changed elsewhere!");
                                    }
                                    if (show_message) { MessageBox.Show(Database.DATABASE_UPDATE_ERROR_MESSAGE, Database.DATABASE_UPDATE_ERROR_TITLE); }
                                    // A true conflict, such as original 10, local 12 and server
                                    // 11, reloads the whole table, dropping this client's unsaved
                                    // edits to it, and fails the save.
                                    ReloadTable(e.Row.Table);
                                    return false;
                                }
                                else if (!originalValue.Equals(serverValue)) {
                                    // Only the server changed this column: with original 10, local
                                    // 10 and server 11 the local value becomes 11. With original
                                    // 10, local 12 and server 12 no branch fires and 12 stays.
                                    errorRow[i] = serverValue;
                                }
                            }
                        }
                        // The server row just read becomes the row's original while its current
                        // keeps the merged values, so the optimistic-concurrency check in the retry
                        // matches the server row and this client's edits are still saved.
                        table.LoadDataRow(updateRow.ItemArray, LoadOption.PreserveChanges);
                        if (this.log != null) {
                            this.log.Activity("Row '" + errorRow["ID"] + "' from table '" + table.TableName + "' update will be retried...");
                        }
                        // The retry saves the table that was asked to be saved, now holding the merged row.
                        return UpdateTable(table, user_id);
                    }
                    else {
                        // An added row is not merged; the table is reloaded, discarding its
                        // unsaved changes, and the method falls through to the failure log.
                        if (e.Row.RowState == DataRowState.Added) {
                            if (this.log != null) {
                                this.log.Error("#DDB.UPDATE.070", "The update failed for an added row! Error: " + e.ToString());
                            }
                            ReloadTable(e.Row.Table);
                        }
                        else if (e.Row.RowState == DataRowState.Deleted) {
                            if (this.log != null) {
                                this.log.Error("#DDB.UPDATE.072", "The update failed for a deleted row! Error: " + e.ToString());
                            }
                            ReloadTable(e.Row.Table);
                        }
                    }
                    // Every path in this block that did not return, the added-row case included,
                    // ends here and returns false below.
                    if (this.log != null) {
                        this.log.Error("#DDB.UPDATE.076", "The database update failed for row '" + e.Row.ToString() + "'. Error " + e.ToString());
                    }
                    if (show_message) { MessageBox.Show(Database.DATABASE_UPDATE_ERROR_MESSAGE, Database.DATABASE_UPDATE_ERROR_TITLE); }
                }
                catch (Exception e1) {
                    // Errors while handling the conflict are logged without a message box.
                    if (this.log != null) {
                        this.log.Error("#DDB.UPDATE.078", "An error occured processing the concurrency error for '" + table.TableName + "'. Error " + e1.ToString());
                    }
                }
            }
            catch (Exception e2) {
                if (this.log != null) this.log.Error("#DDB.UPDATE.080", "The database table update failed for table '" + table.TableName + "'. Error " + e2.ToString());
                if (show_message) { MessageBox.Show(Database.DATABASE_UPDATE_ERROR_MESSAGE, Database.DATABASE_UPDATE_ERROR_TITLE); }
            }
            return false;
        }
        /// <summary>
        /// Adds row to table under the dataset lock and, when updateTable is true, saves the table
        /// at once. BeginLoadData suspends notifications, index maintenance and constraint checks
        /// during the add; EndLoadData restores them and checks constraints, so a violation throws
        /// and is logged. The row stays in the table if the save fails.
        /// </summary>
        public Boolean AddRow(DataTable table, DataRow row, Int32 userID, Boolean updateTable) {
            try {
                Monitor.Enter(this.databaseDataSet);
                table.BeginLoadData();
                table.Rows.Add(row);
                table.EndLoadData();
                if (updateTable && !UpdateTable(table, userID)) {
                    if (this.log != null) this.log.Error("#DDB.ADROW.015", "Error updating table '" + table.TableName + "' while adding row '" + row["ID"] + "'.");
                    return false;
                }
            }
            catch (Exception e) {
                table.EndLoadData();
                if (this.log != null) this.log.Error("#DDB.ADROW.020", "Error: " + e.ToString());
                return false;
            }
            finally {
                Monitor.Exit(this.databaseDataSet);
            }
            return true;
        }
        /// <summary>
        /// Stamps the cached row with the same table name and ID as row, not row itself, then saves
        /// that whole table, so other pending edits in it are sent too.
        /// </summary>
        public void UpdateLastEdited(DataRow row, Int32 user_id) {
            DataRow[] rows = this.databaseDataSet.Tables[row.Table.TableName].Select("ID = " + row["ID"]);
            if (rows.Length > 0) {
                rows[0]["LastEdited"] = DateTime.Now;
                rows[0]["LastEditedBy"] = user_id;
                if (!UpdateTable(this.databaseDataSet.Tables[row.Table.TableName], user_id)) {
                    if (this.log != null) this.log.Error("#DDB.ULE.100", "Error updating the last edited for row ID '" + row["ID"] + "' in table '" + row.Table.TableName + "'");
                }
            }
        }

        /// <summary>
        /// Adds unit_count, negative to reduce, to a part's Count, recomputes its sales history and
        /// purchase stats, calls the callbacks with the part ID and each auction listing its part
        /// number, then cascades to parts built from it. Callbacks and cascade run even when
        /// unit_count is 0. The Stock rows change in memory only; nothing here calls UpdateTable
        /// for them.
        /// </summary>
        public void AdjustStockCount(int part_id, int unit_count, double tax_rate, int user_id, IntEventHandler updatePartInTable, IntEventHandler updateAuctionInTable) {
            DataRow[] rows = this.databaseDataSet.Stock.Select("ID = " + part_id);
            if (rows.Length > 0) {
                if (unit_count != 0) {
                    // A missing Count reads as 0: adding -2 to 5 gives 3, and adding 4 to an empty
                    // count gives 4.
                    rows[0]["Count"] = Ddb.GetIntValue(rows[0], "Count", 0) + unit_count;
                    UpdatePartHistory(rows[0]);
                    UpdatePartPurchaseStats(rows[0], tax_rate);
                    if (this.log != null) this.log.Activity("The stock count for '" + rows[0]["PartNumber"] + "' was adjusted by " + unit_count + " selling units to " + rows[0]["Count"] + ".");
                }
                if (updatePartInTable != null) {
                    updatePartInTable.Invoke((int)rows[0]["ID"]);
                }
                if (updateAuctionInTable != null) {
                    DataRow[] auctions = GetAuctionsFromPart(Utilities.Ddb.GetStrValue(rows[0], "PartNumber"));
                    for (int i = 0; i < auctions.Length; i++) {
                        updateAuctionInTable.Invoke((int)auctions[i]["ID"]);
                    }
                }

                UpdateBuiltPartsFromPart((int)rows[0]["ID"], true, tax_rate, user_id, updatePartInTable, updateAuctionInTable);
            }
        }
        /// <summary>
        /// Returns auctions whose PartNumber list contains part_number as a whole entry. The LIKE
        /// filter finds every auction whose text contains it anywhere, then entries are split on
        /// commas and auctions without an exact match are removed: searching AB1 first catches an
        /// auction listed as AB12, XY and then drops it.
        /// </summary>
        public DataRow[] GetAuctionsFromPart(string part_number) {
            DataRow[] auctions = this.databaseDataSet.Auctions.Select("PartNumber LIKE '*" + Utilities.Expression.EscapeChars(part_number) + "*'");
            for (int i = 0; i < auctions.Length; i++) {
                string[] pn = PartNumbersFromString(Utilities.Ddb.GetStrValue(auctions[i], "PartNumber"));
                if (Array.IndexOf(pn, part_number) < 0) {
                    // Removal shifts later rows down one place and shrinks the array; i is stepped
                    // back so the row moved into this slot is checked too.
                    for (int ii = i; ii < auctions.Length - 1; ii++) {
                        auctions[ii] = auctions[ii + 1];
                    }
                    Array.Resize<DataRow>(ref auctions, auctions.Length - 1);
                    i--;
                }
            }
            return auctions;
        }

        /// <summary>
        /// For a component part (IsBuilt false), recomputes how many of each assembly using it can
        /// be built and brings that assembly's Count to the figure. With log_history the change
        /// goes through AdjustStockCount, which repeats the cascade from the assembly; otherwise
        /// Count is set directly and the Stock table is saved. A part with IsBuilt true ends the
        /// cascade.
        /// </summary>
        public void UpdateBuiltPartsFromPart(int part_id, Boolean log_history, double tax_rate, int user_id, IntEventHandler updatePartInTable, IntEventHandler updateAuctionInTable) {
            DataRow[] p_rows = this.databaseDataSet.Stock.Select("ID = " + part_id);
            if (p_rows.Length > 0) {
                if (!(Boolean)p_rows[0]["IsBuilt"]) {
                    DataRow[] b_rows = this.databaseDataSet.BuiltStock.Select("PartID = " + p_rows[0]["ID"]);
                    for (int i = 0; i < b_rows.Length; i++) {
                        DataRow[] t_rows = this.databaseDataSet.Stock.Select("ID = " + b_rows[i]["BuiltID"]);
                        if (t_rows.Length > 0) {
                            // sale_count is the buildable quantity; with Count 4 and 2 buildable
                            // the adjustment passed on is 2 - 4 = -2.
                            int sale_count = GetBuiltPartCount((int)t_rows[0]["ID"]);
                            if (sale_count != (int)t_rows[0]["Count"]) {
                                if (log_history) {
                                    AdjustStockCount((int)t_rows[0]["ID"], sale_count - (int)t_rows[0]["Count"], tax_rate, user_id, updatePartInTable, updateAuctionInTable);
                                }
                                else {
                                    t_rows[0]["Count"] = sale_count;
                                    if (!UpdateTable(this.databaseDataSet.Stock, user_id)) {
                                        if(this.log != null) this.log.Error("#DDB.086.016", "An error occured while updating parts table for part " + t_rows[0]["ID"] + ".");
                                    }
                                }
                                if (updatePartInTable != null) {
                                    updatePartInTable.Invoke((int)t_rows[0]["ID"]);
                                }
                            }
                        }
                        else {
                            if (this.log != null) this.log.Error("#DDB.086.018", "No built part was found while updating the count for parts built from part " + part_id);
                        }
                    }
                }
            }
            else {
                if (this.log != null) this.log.Error("#DDB.086.020", "The part " + part_id + " was not found while updating parts built from it.");
            }
        }

        /// <summary>
        /// Recomputes a part's Sales3Months, Sales6Months, Sales12Months and AverageSalePrice from
        /// the cached Sales and SaleParts rows for that part. Values are written to the row only
        /// and are not saved here.
        /// </summary>
        public void UpdatePartHistory(DataRow part) {
            DataTable joinedTable = Utilities.Ddb.JoinTables(this.databaseDataSet.Sales, this.databaseDataSet.SaleParts, "ID", "SaleID", "PartID = " + part["ID"]);
            DataColumn column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(decimal);
            // Line total after a percentage discount, a null discount counting as 0: price 20,
            // quantity 3 and discount 10 give 20*3*0.9 = 54.
            column.Expression = "[SaleParts.Price]*[SaleParts.Quantity]*(1-CONVERT(ISNULL([SaleParts.Discount], 0), System.Double)/100.0)";
            joinedTable.Columns.Add(column);
            DateTime now = DateTime.Now;
            // Counted sales are dated no later than now, neither cancelled nor quotes, and not
            // service orders.
            string filter = "(Sales.Date <= " + Utilities.Expression.DateTime(now) + ") AND (Sales.Status <> " + Sale.Status.Cancelled + ") AND (Sales.Status <> " + Sale.Status.Quote + ") AND ((Sales.IsServiceOrder = 0) OR (Sales.IsServiceOrder IS NULL))";
            // Each window is measured back from now in calendar months; an empty window sums to
            // DBNull, which becomes 0.
            object count = joinedTable.Compute("Sum([SaleParts.Quantity])", filter + " AND (Sales.Date >= " + Utilities.Expression.DateTime(now.AddMonths(-3)) + ")");
            if (count == DBNull.Value) { count = 0; }
            part["Sales3Months"] = Convert.ToInt32(count);

            count = joinedTable.Compute("Sum([SaleParts.Quantity])", filter + " AND (Sales.Date >= " + Utilities.Expression.DateTime(now.AddMonths(-6)) + ")");
            if (count == DBNull.Value) { count = 0; }
            part["Sales6Months"] = Convert.ToInt32(count);

            count = joinedTable.Compute("Sum([SaleParts.Quantity])", filter + " AND (Sales.Date >= " + Utilities.Expression.DateTime(now.AddMonths(-12)) + ")");
            if (count == DBNull.Value) { count = 0; }
            part["Sales12Months"] = Convert.ToInt32(count);

            // The average is the 12-month total over the 12-month quantity, rounded to 4 places:
            // totals of 54 and 46 over 5 units give 20. No sales in 12 months sets it to null.
            if ((int)part["Sales12Months"] > 0) {
                object total = joinedTable.Compute("Sum(Total)", filter + " AND (Sales.Date >= " + Utilities.Expression.DateTime(now.AddMonths(-12)) + ")");
                if (total == DBNull.Value) { total = 0; }
                part["AverageSalePrice"] = Math.Round(Convert.ToDecimal(total) / (int)part["Sales12Months"], 4);
            }
            else {
                part["AverageSalePrice"] = DBNull.Value;
            }
        }
        /// <summary>
        /// Number of assemblies buildable from stock: for each component linked to assembly id, its
        /// Count divided by the quantity needed, rounded down, and the smallest result wins.
        /// Components with Count 10 needing 3 and Count 5 needing 2 give min(3, 2) = 2. Components
        /// missing from Stock are skipped, and an assembly with no usable links gives 0.
        /// </summary>
        public int GetBuiltPartCount(int id) {
            int min = 0;
            bool min_set = false;
            DataRow[] lstLinkRows = this.databaseDataSet.BuiltStock.Select("BuiltID = " + id);
            for (int k = 0; k < lstLinkRows.Length; k++) {
                DataRow[] lstPartRows = this.databaseDataSet.Stock.Select("ID = " + lstLinkRows[k]["PartID"]);
                if (lstPartRows.Length > 0) {
                    int possible = (int)lstPartRows[0]["Count"] / (int)lstLinkRows[k]["Quantity"];
                    if (possible < min || !min_set) {
                        min = possible;
                        min_set = true;
                    }
                }
            }
            return min;
        }

        /// <summary>
        /// Looks the part up by ID and does nothing when it is not cached.
        /// </summary>
        public void UpdatePartPurchaseStats(int part_id, double tax_rate) {
            DataRow[] part = this.databaseDataSet.Stock.Select("ID = " + part_id);
            if (part.Length > 0) {
                UpdatePartPurchaseStats(part[0], tax_rate);
            }
        }
        /// <summary>
        /// Recomputes AveragePurchasePrice as the summed line totals of received purchase-order
        /// lines for the part divided by the summed received quantity. Written to the row only, not
        /// saved.
        /// </summary>
        public void UpdatePartPurchaseStats(DataRow part, double tax_rate) {
            // A rate below 1 is taken as a fraction and turned into a percentage, so 0.15 becomes
            // 15; a rate of 0 stays 0.
            if (tax_rate < 1) { tax_rate *= 100; }
            DataTable joinedTable = Utilities.Ddb.JoinTables(this.databaseDataSet.PurchaseOrders, this.databaseDataSet.PurchaseOrderParts, "ID", "PurchaseOrderID", "PartID = " + part["ID"]);
            DataColumn column = new DataColumn();
            column.ColumnName = "Total";
            column.DataType = typeof(decimal);
            string shipping_spread = "";
            if (this.Configuration.DivideShippingCosts) {
                // With DivideShippingCosts each line is raised by the order's shipping as a share
                // of its subtotal: shipping 20 on a subtotal of 200 adds 10 percent.
                shipping_spread = "*(1+IIF([PurchaseOrders.Subtotal]>0,[PurchaseOrders.Shipping]/[PurchaseOrders.Subtotal],0))";
            }
            // Line total is price times received quantity times the shipping factor, divided by
            // the exchange rate times the tax factor. Price 100, 2 received, shipping factor 1.1,
            // rate 0.5 and GST at 15 percent give 220 / 0.575, about 382.61. The tax factor is
            // formatted with the invariant culture so the expression gets a dot as decimal
            // separator.
            column.Expression = "([PurchaseOrderParts.Price]*[PurchaseOrderParts.ReceivedQuantity]" + shipping_spread + ")/([PurchaseOrders.ExchangeRate]*IIF([PurchaseOrders.GST]," + (1 + tax_rate / 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + ",1))";
            joinedTable.Columns.Add(column);
            DateTime now = DateTime.Now;
            // First choice: orders in the last 12 months, at least ItemsReceived, from the part's
            // own supplier and with a positive subtotal.
            string filter = "(PurchaseOrders.Date < " + Utilities.Expression.DateTime(now) + ") AND (PurchaseOrders.Date >= " + Utilities.Expression.DateTime(now.AddMonths(-12)) + ")";
            filter = filter + " AND (PurchaseOrders.Status >= " + PurchaseOrder.Status.ItemsReceived + ") AND (PurchaseOrders.SupplierID = " + part["SupplierID"] + ") AND (PurchaseOrders.Subtotal > 0)";
            object count = joinedTable.Compute("Sum([PurchaseOrderParts.ReceivedQuantity])", filter);
            // When no such order has lines for the part, the average falls back to every received
            // order dated before now, from any supplier and with no subtotal condition.
            if (count == DBNull.Value) {
                filter = "(PurchaseOrders.Date < " + Utilities.Expression.DateTime(now) + ") AND (PurchaseOrders.Status >= " + PurchaseOrder.Status.ItemsReceived + ")";
                count = joinedTable.Compute("Sum([PurchaseOrderParts.ReceivedQuantity])", filter);
            }
            if (count != DBNull.Value) {
                // If lines exist but sum to 0 received, the stored average is left unchanged; if
                // there are no lines at all, it is set to null.
                if (Convert.ToInt32(count) != 0) {
                    object total = joinedTable.Compute("Sum([Total])", filter);
                    if (total == DBNull.Value) { total = 0; }
                    part["AveragePurchasePrice"] = Math.Round(Convert.ToDecimal(total) / Convert.ToInt32(count), 4);
                }
            }
            else {
                part["AveragePurchasePrice"] = DBNull.Value;
            }
        }
        
        /// <summary>
        /// Removes all spaces and splits on commas: A1, B2 ,C3 gives A1, B2 and C3, and an empty
        /// string gives one empty entry.
        /// </summary>
        public string[] PartNumbersFromString(string pn) {
            string pns = pn.Replace(" ", "");
            return pns.Split(',');
        }

        /// <summary>
        /// Adds a SaleHistory row stamped with the current time and, when updateDatabase is true,
        /// saves the SaleHistory table under the dataset lock. Without updateDatabase the row stays
        /// unsaved and no lock is taken. Errors are logged, not thrown.
        /// </summary>
        public void AddSaleHistory(int type, int user_id, string label, int sale_id, int emails_sent_id, int target_id, decimal value, Boolean updateDatabase) {
            try{
                if(updateDatabase) Monitor.Enter(this.databaseDataSet);

                databaseDataSet.SaleHistoryRow row = (databaseDataSet.SaleHistoryRow)this.databaseDataSet.SaleHistory.NewRow();
                row.SaleID = sale_id;
                row.EmailsSentID = emails_sent_id;
                row.Label = label;
                row.Date = DateTime.Now;
                row.Type = type;
                row.UserID = user_id;
                row.TargetID = target_id;
                row.Value = value;
                this.databaseDataSet.SaleHistory.Rows.Add(row);
                if (updateDatabase && !UpdateTable(this.databaseDataSet.SaleHistory, user_id)) {
                    if (this.log != null) this.log.Error("#DDB.105.002", "History update failed on sale " + sale_id + ".");
                }
            }
            catch(Exception e){
                if(this.log != null) this.log.Error("#DDB.105.005", "Error adding sale history. Error: " + e.ToString());                
            }
            finally{
                if(updateDatabase) Monitor.Exit(this.databaseDataSet);
            }
        }
        /// <summary>
        /// Same pattern as AddSaleHistory, for PurchaseOrderHistory rows.
        /// </summary>
        public void AddPurchaseOrderHistory(int type, int user_id, string label, int purchase_order_id, int target_id, decimal value, Boolean updateDatabase) {
            try {
                if (updateDatabase) Monitor.Enter(this.databaseDataSet);

                databaseDataSet.PurchaseOrderHistoryRow row = (databaseDataSet.PurchaseOrderHistoryRow)this.databaseDataSet.PurchaseOrderHistory.NewRow();
                row.PurchaseOrderID = purchase_order_id;
                row.Label = label;
                row.Date = DateTime.Now;
                row.Type = type;
                row.UserID = user_id;
                row.TargetID = target_id;

                row.Value = value;
                this.databaseDataSet.PurchaseOrderHistory.Rows.Add(row);
                if (updateDatabase && !UpdateTable(this.databaseDataSet.PurchaseOrderHistory, user_id)) {
                    if (this.log != null) this.log.Error("#DDB.APOH.002", "History update failed on purchase order " + purchase_order_id + ".");
                }
            }
            catch (Exception e) {
                if (this.log != null) this.log.Error("#DDB.APOH.005", "Error adding purcahse order history. Error: " + e.ToString());
            }
            finally {
                if (updateDatabase) Monitor.Exit(this.databaseDataSet);
            }
        }

        /// <summary>
        /// Maps a cached table to its generated adapter's SqlDataAdapter by comparing table names,
        /// so any table with a matching name maps too. Returns null after logging for any other
        /// name; Load, ReloadTable and UpdateTable each treat null as failure.
        /// </summary>
        private SqlDataAdapter getTableAdapter(DataTable table) {
            if (table.TableName == this.databaseDataSet.Sales.TableName) return SalesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Cards.TableName) return CardsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.EmailsSent.TableName) return EmailsSentTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.EmailsSentAttachments.TableName) return EmailsSentAttachmentsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.EmailTemplates.TableName) return EmailTemplatesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Auctions.TableName) return AuctionsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AuctionParts.TableName) return AuctionPartsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ShippingMethods.TableName) return ShippingMethodsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMFeedback.TableName) return TMFeedbackTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMShippingOptions.TableName) return TMShippingOptionsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AuctionScheduledTimes.TableName) return AuctionScheduledTimesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AuctionShippingOptions.TableName) return AuctionShippingOptionsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Images.TableName) return ImagesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Stock.TableName) return StockTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.BuiltStock.TableName) return BuiltStockTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.SaleParts.TableName) return SalePartsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ListingHistory.TableName) return ListingHistoryTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.SaleHistory.TableName) return SaleHistoryTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMCurrentListings.TableName) return TMCurrentListingsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMSoldListings.TableName) return TMSoldListingsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMUnsoldListings.TableName) return TMUnsoldListingsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.WebshopCustomers.TableName) return WebshopCustomersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.WebshopOrders.TableName) return WebshopOrdersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.WebshopProducts.TableName) return WebshopProductsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.WebshopOrderProducts.TableName) return WebshopOrderProductsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.TMCategories.TableName) return TMCategoriesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.SaleSource.TableName) return SaleSourceTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Reminders.TableName) return RemindersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.MailingLists.TableName) return MailingListsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ProductGroups.TableName) return ProductGroupsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.RuralDeliveryKeywords.TableName) return RuralDeliveryKeywordsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.WebshopOrderStatus.TableName) return WebshopOrderStatusTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Currencies.TableName) return CurrenciesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Suppliers.TableName) return SuppliersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.PurchaseOrders.TableName) return PurchaseOrdersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.PurchaseOrderParts.TableName) return PurchaseOrderPartsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.CrashReports.TableName) return CrashReportsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AttentionQueItems.TableName) return AttentionQueItemsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AttentionQueData.TableName) return AttentionQueDataTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.AutomatedSaleEmails.TableName) return AutomatedSaleEmailsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Users.TableName) return UsersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.Configuration.TableName) return ConfigurationTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.CardAddresses.TableName) return CardAddressesTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ServiceOrders.TableName) return ServiceOrdersTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ServiceOrderParts.TableName) return ServiceOrderPartsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.ListingQuestions.TableName) return ListingQuestionsTableAdapter.Adapter;
            else if (table.TableName == this.databaseDataSet.PurchaseOrderHistory.TableName) return PurchaseOrderHistoryTableAdapter.Adapter;
            else {
                if (this.log != null) this.log.Error("#DDB.GTA.050", "No table adapter found for table '" + table.TableName + "'.");
                return null;
            }
        }

        /// <summary>
        /// Records a question and its answer for a listing, timestamped now, and saves the
        /// ListingQuestions table through AddRow. Returns false when the add or the save fails; in
        /// the second case the row is already in the table.
        /// </summary>
        public Boolean SaveListingAnswer(string listingNumber, string question, string answer, Int32 userID, string memberName) {
            databaseDataSet.ListingQuestionsRow row = this.databaseDataSet.ListingQuestions.NewListingQuestionsRow();
            row.ListingNumber = listingNumber;
            row.Question = question;
            row.Answer = answer;
            row.UserID = userID;
            row.MemberName = memberName;
            row.Date = DateTime.Now;
            if (!AddRow(this.databaseDataSet.ListingQuestions, row, userID,true)) {
                log.Error("#DDB.SLA.020", "ListingQuestions update failed.");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Answers cached for one listing number; an empty listing number returns every answer.
        /// </summary>
        public DataRow[] GetListingAnswers(string listingNumber) {
            if(listingNumber.Length > 0){
                return this.databaseDataSet.ListingQuestions.Select("ListingNumber = '" + listingNumber + "'");
            }
            else{
                return this.databaseDataSet.ListingQuestions.Select();
            }
        }

        /// <summary>
        /// Returns the SaleSource row with that ID, or null unless exactly one matches.
        /// </summary>
        public databaseDataSet.SaleSourceRow GetRepeatCustomerSourceRow(int repeatCustomerSourceID) {
            DataRow[] sources = this.databaseDataSet.SaleSource.Select("ID = " + repeatCustomerSourceID);
            if (sources.Length == 1) {
                return (databaseDataSet.SaleSourceRow)sources[0];
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// True only when exactly one card has the ID and its Wholesale flag is set.
        /// </summary>
        public bool CardIsWholesale(int id) {
            DataRow[] card = this.databaseDataSet.Cards.Select("ID = " + id);
            return (card.Length == 1 && Ddb.GetBoolValue(card[0], "Wholesale"));
        }

        /// <summary>
        /// Display name from a card row; prefix picks a column set named prefix plus Business,
        /// FirstName, LastName, Contact and Alias. Business cards give LastName, followed by
        /// Contact in brackets when set, as L (C). Other cards give FirstName LastName when both
        /// exist, else LastName, else Alias.
        /// </summary>
        public string GetCardName(DataRow card, string prefix) {
            if(Utilities.Ddb.GetBoolValue(card, prefix+"Business")){
                if(Utilities.Ddb.GetStrValue(card, prefix + "Contact").Length > 0){
                    return Utilities.Ddb.GetStrValue(card, prefix + "LastName") + " ("+Utilities.Ddb.GetStrValue(card, prefix + "Contact")+")";
                }
                else{
                    return Utilities.Ddb.GetStrValue(card, prefix + "LastName");
                }
            }
            else{
                if(Utilities.Ddb.GetStrValue(card, prefix + "FirstName").Length > 0 && Utilities.Ddb.GetStrValue(card, prefix + "LastName").Length > 0){
                    return Utilities.Ddb.GetStrValue(card, prefix + "FirstName") + " " + Utilities.Ddb.GetStrValue(card, prefix + "LastName");
                }
                else if (Utilities.Ddb.GetStrValue(card, prefix + "LastName").Length > 0) {
                    return Utilities.Ddb.GetStrValue(card, prefix + "LastName");
                }
                else {
                    return Utilities.Ddb.GetStrValue(card, prefix + "Alias");
                }
            }
        }
        public string GetCardName(DataRow card) {
            return GetCardName(card, "");
        }
        /// <summary>
        /// Returns an empty string unless exactly one card has the ID.
        /// </summary>
        public string GetCardName(int cardID) {
            DataRow[] rows = this.databaseDataSet.Cards.Select("ID = " + cardID);
            if (rows.Length != 1) {
                return "";
            }
            return GetCardName(rows[0], "");
        }
        /// <summary>
        /// Joins name and address parts with seperator, adding it only between non-empty parts.
        /// With add_name a business card starts with LastName and an Attn: Contact line, a person
        /// with FirstName LastName. Then come the address text, its own line breaks replaced by
        /// seperator, then City and PostCode, then Country. A card with only City W and PostCode 1
        /// and no name gives W 1.
        /// </summary>
        public string GetCardAddress(DataRow card, string seperator, Boolean add_name) {
            string address = "";
            if (add_name) {
                if (Utilities.Ddb.GetBoolValue(card, "Business")) {
                    address = card["LastName"] + "";
                    if (Utilities.Ddb.GetStrValue(card, "Contact").Length > 0) {
                        address = address + seperator + "Attn: " + card["Contact"];
                    }
                }
                else {
                    if (Utilities.Ddb.GetStrValue(card, "FirstName").Length > 0) {
                        address = address + card["FirstName"] + " ";
                    }
                    address = address + card["LastName"];
                }
            }
            string field = card["Address"] + "";
            if (field.Length > 0) {
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + field.Replace(Environment.NewLine, seperator);
            }
            field = card["City"] + "";
            if (field.Length > 0) {
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + field + " " + card["PostCode"];
            }
            field = card["Country"] + "";
            if (field.Length > 0) {
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + field;
            }
            return address;
        }
        /// <summary>
        /// Formats the card's name with the contact and address of addressRow, one of the card's
        /// CardAddresses, as GetSaleCardAddress does for a sale's CardAddress.
        /// </summary>
        public string GetCardAddress(DataRow card, DataRow addressRow) {
            // Without an address row the card's own address is used.
            if (addressRow == null) return GetCardAddress(card, Environment.NewLine, true);
            // The copy of the card row takes the address row's Contact, Address, City, PostCode
            // and Country and is then formatted with the card's name.
            DataRow address = Utilities.Ddb.CopyDatarow(card, card.Table);
            foreach (string column in new string[] { "Contact", "Address", "City", "PostCode", "Country" }) address[column] = addressRow[column];
            return GetCardAddress(address, Environment.NewLine, true);
        }

        public int GetSaleCount(databaseDataSet.CardsRow card) {
            return GetSaleCount(card.ID);
        }
        /// <summary>
        /// Counts the card's sales that are neither cancelled nor quotes; a negative card ID gives
        /// 0 without a lookup.
        /// </summary>
        public int GetSaleCount(int cardID) {
            if (cardID < 0) return 0;
            return Ddb.ComputeInt(this.databaseDataSet.Sales, "COUNT (ID)", "(CardID = " + cardID + ") AND (Status <> " + Sale.Status.Cancelled + ") AND (Status <> " + Sale.Status.Quote + ")");
        }
        /// <summary>
        /// Returns the sale count, through GetSaleCount, of the card with that ID, or 0 when no
        /// card matches.
        /// </summary>
        public int GetCardAddress(int cardID) {
            DataRow[] rows = this.databaseDataSet.Cards.Select("ID = " + cardID);
            if (rows.Length > 0) {
                databaseDataSet.CardsRow card = (databaseDataSet.CardsRow)rows[0];
                return GetSaleCount(card);
            }
            return 0;
        }

        /// <summary>
        /// Formats a sale's delivery name and address. Address fields come from the sale's
        /// CardAddresses row when exactly one matches its CardAddressID, otherwise from the card.
        /// The contact is the sale's OrderedBy when set, else that address row's Contact, else the
        /// card's. The card row is read directly, so it must be cached. Joining follows the rules
        /// of GetCardAddress.
        /// </summary>
        public string GetSaleCardAddress(DataRow sale, string seperator, Boolean add_name) {
            DataRow[] cardrows = this.databaseDataSet.Cards.Select("ID = " + Ddb.GetIntValue(sale, "CardID"));
            DataRow[] addressrows = this.databaseDataSet.CardAddresses.Select("ID = " + Ddb.GetIntValue(sale, "CardAddressID"));
            string address = "";
            if (add_name) {
                string contact = (addressrows.Length == 1 ? "" + addressrows[0]["Contact"] : "" + cardrows[0]["Contact"]);
                if(Utilities.Ddb.GetStrValue(sale,"OrderedBy").Length>0){
                    contact = "" + sale["OrderedBy"];
                }
                if (Ddb.GetBoolValue(cardrows[0], "Business")) {
                    address = "" + cardrows[0]["LastName"];
                    if (contact.Length > 0) {
                        address = address + seperator + "Attn: " + contact;
                    }
                }
                else {
                    if (Utilities.Ddb.GetStrValue(cardrows[0], "FirstName").Length > 0) {
                        address = address + cardrows[0]["FirstName"] + " ";
                    }
                    address = address + cardrows[0]["LastName"];
                }
            }
            string street;
            string city;
            string postCode;
            string country;
            if (addressrows.Length == 1) {
                street = "" + addressrows[0]["Address"];
                city = "" + addressrows[0]["City"];
                postCode = "" + addressrows[0]["PostCode"];
                country = "" + addressrows[0]["Country"];
            }
            else {
                street = "" + cardrows[0]["Address"];
                city = "" + cardrows[0]["City"];
                postCode = "" + cardrows[0]["PostCode"];
                country = "" + cardrows[0]["Country"];
            }
            if (street.Length > 0) {
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + street.Replace(Environment.NewLine, seperator);
            }
            if (city.Length > 0) {
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + city + " " + postCode;
            }
            if(country.Length > 0){
                if (address.Length > 0) {
                    address = address + seperator;
                }
                address = address + country;
            }
            return address;
        }
        public string GetSaleCardAddress(DataRow sale) {
            return GetSaleCardAddress(sale, Environment.NewLine, true);
        }
        /// <summary>
        /// Who ordered a sale: its OrderedBy, else the card's Contact, else the card's display
        /// name, and an empty string when the card is not found exactly once.
        /// </summary>
        public string GetSaleOrderedBy(DataRow sale) {
            string contact = Utilities.Ddb.GetStrValue(sale, "OrderedBy");
            if (contact.Length == 0) {
                DataRow[] cardrows = this.databaseDataSet.Cards.Select("ID = " + Ddb.GetIntValue(sale, "CardID"));
                if (cardrows.Length == 1) {
                    contact = Utilities.Ddb.GetStrValue(cardrows[0],"Contact");
                    if (contact.Length == 0) {
                        contact = GetCardName(cardrows[0]);
                    }
                }
            }
            return contact;
        }
        /// <summary>
        /// Next day number for the sale's calendar day: the highest DayID already used by sales
        /// dated that day, plus 1. With DayIDs 1, 2 and 3 that day the result is 4; with none, or a
        /// highest value of 0 or less, it is 1. Only cached sales are counted.
        /// </summary>
        public int generateSaleDayID(DataRow sale) {
            DateTime sale_date = Utilities.Ddb.GetDateTimeValue(sale, "Date");
            object max_day_id = this.databaseDataSet.Sales.Compute("MAX(DayID)", "(Date >= " + Utilities.Expression.DateTime(sale_date.Date) + ") AND (Date < " + Utilities.Expression.DateTime(sale_date.AddDays(1).Date) + ") AND (DayID IS NOT NULL)");
            if (max_day_id == DBNull.Value) { max_day_id = -1; }
            if ((int)max_day_id > 0) {
                return (int)max_day_id + 1;
            }
            return 1;
        }
        /// <summary>
        /// Gives a sale a DayID when it has none (a missing value reads as -1) or one of 0 or less.
        /// The value goes to the passed row and to the cached Sales row with the same ID, then the
        /// Sales table is saved with a message on failure. Generating and saving under the dataset
        /// lock serializes this with other callers taking that lock.
        /// </summary>
        public int getSaleDayID(DataRow sale, int current_user_id) {
            if (Utilities.Ddb.GetIntValue(sale, "DayID", -1) <= 0) {
                try {
                    Monitor.Enter(this.databaseDataSet);
                    sale["DayID"] = generateSaleDayID(sale);                        
                    DataRow[] sales = this.databaseDataSet.Sales.Select("ID = " + sale["ID"]);
                    if (sales.Length > 0) {
                        sales[0]["DayID"] = sale["DayID"];
                    }                        
                    if (!UpdateTable(this.databaseDataSet.Sales, current_user_id, true)) {
                        if (this.log != null) this.log.Error("#DDB.GSID.005", "Sales table update failed.");
                    }
                }
                catch (Exception e) {
                    if (this.log != null) this.log.Error("#DDB.GSID.007", "Error generating sale DayID. Error: " + e.ToString());
                }
                finally {
                    Monitor.Exit(this.databaseDataSet);
                }
            }
            return Utilities.Ddb.GetIntValue(sale, "DayID");
        }
        /// <summary>
        /// Expands an invoice format. The format is upper-cased first, so literal text comes out in
        /// capitals and tokens match in any case. [YY], [YYYY], [M], [MM], [D] and [DD] take parts
        /// of date; one to ten Ns in brackets give dayID zero-padded to that many digits, and #
        /// tokens do the same with the sale ID. S[####]-[NN] with sale 57 and day 3 gives S0057-03;
        /// padding never truncates, so sale 12345 in [##] stays 12345.
        /// </summary>
        public string generateInvoiceNumber(string format, DateTime date, int saleID, int dayID) {
            string invoiceNumber;
            string token;
            int i;

            invoiceNumber = format.ToUpper();
            invoiceNumber = invoiceNumber.Replace("[YY]", string.Format("{0:yy}", date));
            invoiceNumber = invoiceNumber.Replace("[YYYY]", string.Format("{0:yyyy}", date));
            invoiceNumber = invoiceNumber.Replace("[M]", string.Format("{0:%M}", date));
            invoiceNumber = invoiceNumber.Replace("[MM]", string.Format("{0:MM}", date));
            invoiceNumber = invoiceNumber.Replace("[D]", string.Format("{0:%d}", date));
            invoiceNumber = invoiceNumber.Replace("[DD]", string.Format("{0:dd}", date));
            token = "";
            for (i = 1; i < 11; i++) {
                token = token + "N";
                invoiceNumber = invoiceNumber.Replace("[" + token + "]", string.Format("{0:D" + i + "}", dayID));
            }
            token = "";
            for (i = 1; i < 11; i++) {
                token = token + "#";
                invoiceNumber = invoiceNumber.Replace("[" + token + "]", string.Format("{0:D" + i + "}", saleID));
            }
            return invoiceNumber;
        }
        /// <summary>
        /// Assigns an invoice number once: when InvoiceNumber is empty, a missing DayID is
        /// generated, the number is built from the sale's date, ID and DayID, and both values go to
        /// the passed row. The cached Sales row with that ID gets them too and the table is saved,
        /// only when that row exists. Returns the passed row's InvoiceNumber, which stays set even
        /// if the save fails.
        /// </summary>
        public string getInvoiceNumber(string format, DataRow sale, int current_user_id) {            
            if (Ddb.GetStrValue(sale, "InvoiceNumber").Equals("")) {
                try {
                    Monitor.Enter(this.databaseDataSet);
                    if (Utilities.Ddb.GetIntValue(sale, "DayID") <= 0) {
                        sale["DayID"] = generateSaleDayID(sale);
                    }                        
                    string invoiceNumber = generateInvoiceNumber(format, Ddb.GetDateTimeValue(sale, "Date"), Utilities.Ddb.GetIntValue(sale, "ID"), Utilities.Ddb.GetIntValue(sale, "DayID"));
                    sale["InvoiceNumber"] = invoiceNumber;
                    DataRow[] sales = this.databaseDataSet.Sales.Select("ID = " + sale["ID"]);
                    if (sales.Length > 0) {
                        sales[0]["DayID"] = sale["DayID"];
                        sales[0]["InvoiceNumber"] = invoiceNumber;
                        if (!UpdateTable(this.databaseDataSet.Sales, current_user_id, true)) {
                            if (this.log != null) this.log.Error("#DDB.GSIN.005", "Sales table update failed.");
                        }
                    }
                }
                catch (Exception e) {
                    if (this.log != null) this.log.Error("#DDB.GSIN.007", "Error generating sale InvoiceNumber. Error: " + e.ToString());
                }
                finally {
                    Monitor.Exit(this.databaseDataSet);
                }
            }
            return Ddb.GetStrValue(sale, "InvoiceNumber");
        }
        /// <summary>
        /// Finds the shipping method whose TrackingPrefix, a space-separated list, holds a prefix
        /// the tracking number starts with, ignoring case. Methods are tried in table order and the
        /// first hit wins; null when none matches. Empty entries in the list never match.
        /// </summary>
        public DataRow MatchShippingMethodByPrefix(string trackingNumber) {
            trackingNumber = trackingNumber.ToLower();
            DataRow[] methods = this.databaseDataSet.ShippingMethods.Select();
            for (int i = 0; i < methods.Length; i++) {
                string prefix = Utilities.Ddb.GetStrValue(methods[i], "TrackingPrefix");
                string[] prefixes = prefix.Split(' ');
                for(int ii = 0; ii < prefixes.Length; ii++){
                    if (prefixes[ii].Length > 0 && trackingNumber.IndexOf(prefixes[ii].ToLower()) == 0) {
                        return methods[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Comma-separated part numbers of the auction's AuctionParts rows in table order; lines
        /// whose part is not in Stock are left out.
        /// </summary>
        public string GetAuctionPartNumbers(DataRow auction) {
            string part_numbers = "";
            DataRow[] partRows = this.databaseDataSet.AuctionParts.Select("AuctionID = " + auction["ID"]);
            for (int i = 0; i < partRows.Length; i++) {
                DataRow[] stockRows = this.databaseDataSet.Stock.Select("ID = " + partRows[i]["PartID"]);
                if (stockRows.Length > 0) {
                    if (part_numbers.Length > 0) part_numbers += ",";
                    part_numbers += stockRows[0]["PartNumber"];
                }
            }
            return part_numbers;
        }
        /// <summary>
        /// Returns an empty string when no auction is found.
        /// </summary>
        public string GetAuctionPartNumbers(string listingNumber, string title) {
            DataRow auction = GetAuction(listingNumber, title);
            if (auction != null) {
                return GetAuctionPartNumbers(auction);
            }
            return "";
        }
        /// <summary>
        /// Looks up an auction by exact title, then by a LIKE match on the escaped title, and
        /// returns what Utilities.Ddb.CopyDatarow makes of the first hit, or null.
        /// </summary>
        public DataRow GetAuction(string title) {
            DataRow[] auctionRows = this.databaseDataSet.Auctions.Select("Title = '" + Utilities.Expression.EscapeChars(title) + "'");
            if (auctionRows.Length > 0) {
                return Utilities.Ddb.CopyDatarow(auctionRows[0], this.databaseDataSet.Auctions);
            }
            else {
                auctionRows = this.databaseDataSet.Auctions.Select("Title LIKE '" + Utilities.Expression.EscapeChars(title) + "'");
                if (auctionRows.Length > 0) {
                    return Utilities.Ddb.CopyDatarow(auctionRows[0], this.databaseDataSet.Auctions);
                }
            }
            return null;
        }
        /// <summary>
        /// Prefers the auction linked from a ListingHistory row with this listing number and an
        /// AuctionID other than -1, and falls back to GetAuction(title) when no such row or auction
        /// exists.
        /// </summary>
        public DataRow GetAuction(string listingNumber, string title) {
            DataRow[] rows = this.databaseDataSet.ListingHistory.Select("(Number = '" + listingNumber + "') AND (AuctionID <> -1)");
            if (rows.Length > 0) {
                DataRow[] auctionRows = this.databaseDataSet.Auctions.Select("ID = " + rows[0]["AuctionID"]);
                if (auctionRows.Length > 0) {
                    return Utilities.Ddb.CopyDatarow(auctionRows[0], this.databaseDataSet.Auctions);
                }
            }
            return GetAuction(title);
        }

        /// <summary>
        /// Runs query on the Sales adapter's connection into a fresh table outside the cache and
        /// returns its rows. Fill opens and closes the connection if it was closed. Any error is
        /// logged and gives an empty array.
        /// </summary>
        public DataRow[] ExecuteSelectQuery(string query) {
            try {
                SqlCommand command = new SqlCommand(query, this.SalesTableAdapter.Connection);
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                DataTable table = new DataTable();
                adapter.Fill(table);
                return table.Select();
            }
            catch (Exception e) {
                if (this.log != null) this.log.Error("#DDB.ESQ.010", "Error executing query. Error: " + e.ToString());
            }
            return new DataRow[0];
        }       
    }
}
