/*
 * Follows rows that another connection inserts, updates and deletes into a loaded Database. Each
 * test writes through LoadedDatabase.Execute and blocks in WaitForChange until an event matching
 * its predicate arrives. It then checks the merged DataTable, the state of unsaved local rows, the
 * event's row arrays and the logs. The tests of the Server collection run one at a time and share
 * the server object, which one test stops and restarts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace SqlDatabase.Tests
{
    /// <summary>
    /// Following other clients' changes through query notifications from the stand-in.
    /// </summary>
    [Collection("Server")]
    public class NotificationTests
    {
        /// <summary>
        /// Shared with the collection's other tests; ReloadDependenciesAfterTheServerWasAway stops
        /// it and restarts it in a finally block.
        /// </summary>
        private readonly StandInServer server;

        public NotificationTests(StandInServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Sorting makes an assertion compare which rows an event carries, not their order; every
        /// row's ID must hold an int.
        /// </summary>
        private static int[] IDs(DataRow[] rows)
        {
            return rows.Select(r => (int)r["ID"]).OrderBy(i => i).ToArray();
        }

        /// <summary>
        /// False for a null array, so a predicate can probe insertedRows, modifiedRows or
        /// deletedRows on any event, whatever change it reports.
        /// </summary>
        private static bool Has(DataRow[] rows, int id)
        {
            return rows != null && rows.Any(r => (int)r["ID"] == id);
        }

        [Fact]
        public void OtherClientsChangesArriveInTheLoadedTable()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName, City) VALUES (@p0, @p1)", "One", "Napier");
                d.Execute("INSERT INTO Cards (LastName, City) VALUES (@p0, @p1)", "Two", "Napier");
                d.Load();
                DataTable cards = d.Db.databaseDataSet.Cards;

                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Three");
                // Find(3) relies on the inserts getting IDs 1, 2 and 3; the predicate skips any
                // event that does not carry row 3.
                DataChangeEventArgs inserted = d.WaitForChange(e => e.Info == SqlNotificationInfo.Insert && Has(e.insertedRows, 3));
                // The event points at the very DataTable held by the data set, not a copy.
                Assert.Same(cards, inserted.Table);
                Assert.Equal("Three", cards.Rows.Find(3)["LastName"]);

                cards.Rows.Find(2)["LastName"] = "Edited here";
                d.Execute("UPDATE Cards SET City = @p0 WHERE ID <= 2", "Nelson");
                DataChangeEventArgs updated = d.WaitForChange(e => e.Info == SqlNotificationInfo.Update && Has(e.modifiedRows, 1));
                // Exactly row 1 is reported: row 2, which has a pending local edit, is left out of
                // modifiedRows.
                Assert.Equal(new[] { 1 }, IDs(updated.modifiedRows));
                Assert.Equal("Nelson", cards.Rows.Find(1)["City"]);
                // The row this client is editing keeps its local values.
                Assert.Equal("Edited here", cards.Rows.Find(2)["LastName"]);
                // Even the column that only the other client changed is not merged into the edited
                // row.
                Assert.Equal("Napier", cards.Rows.Find(2)["City"]);

                d.Execute("DELETE FROM Cards WHERE ID = 3");
                DataChangeEventArgs deleted = d.WaitForChange(e => e.Info == SqlNotificationInfo.Delete && Has(e.deletedRows, 3));
                // The event's deleted row still yields its values, though the table no longer
                // finds ID 3.
                Assert.Equal("Three", deleted.deletedRows[0]["LastName"]);
                Assert.Null(cards.Rows.Find(3));
            }
        }

        /// <summary>
        /// Row 1 gets an unsaved edit and row 2 a local delete before the other client's changes;
        /// both row states must survive those changes, so UpdateTable still saves the edit.
        /// </summary>
        [Fact]
        public void AnUnsavedEditOutlivesANotificationAndIsSaved()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName, Email) VALUES (@p0, @p1)", "Edited", "old@example.com");
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Deleted here");
                d.Load();
                DataTable cards = d.Db.databaseDataSet.Cards;
                cards.Rows.Find(1)["Email"] = "new@example.com";
                DataRow deleted = cards.Rows.Find(2);
                deleted.Delete();

                // The other client changes the row deleted here, then adds one.
                d.Execute("UPDATE Cards SET City = @p0 WHERE ID = 2", "Nelson");
                d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Other");
                // Any event carrying row 3, inserted after the update, ends the wait; Info is not
                // checked.
                d.WaitForChange(e => Has(e.insertedRows, 3));
                Assert.Equal(DataRowState.Modified, cards.Rows.Find(1).RowState);
                Assert.Equal(DataRowState.Deleted, deleted.RowState);
                Assert.True(d.Db.UpdateTable(cards, 1), d.Log.ErrorLog);
                Assert.Equal("new@example.com", d.Scalar("SELECT Email FROM Cards WHERE ID = 1"));
            }
        }

        [Fact]
        public void ASavedSettingReachesASecondDatabase()
        {
            using (LoadedDatabase d = new LoadedDatabase(server).Load())
            {
                Database second = d.NewDatabase();
                Assert.True(second.Load(d.ConnectionString), d.Log.ErrorLog);
                Assert.Equal("Your Webshop Name", second.Configuration.WebshopName);

                // Only the first instance is written to; the second must pick up the value while
                // the test merely polls it.
                d.Db.Configuration.WebshopName = "Parts Galore";
                LoadedDatabase.WaitUntil(() => second.Configuration.WebshopName == "Parts Galore", "the setting to reload");
                second.Close();
            }
        }

        /// <summary>
        /// At 3 rows per notification, five rows need a second range, and the log must show exactly
        /// one extra SqlDependency for the whole test.
        /// </summary>
        [Fact]
        public void TheLastRangeIsSplitOnceAndBothRangesKeepMerging()
        {
            int rowsPerNotification = Database.NotificationDetails.ROWS_PER_NOTIFICATION;
            Database.NotificationDetails.ROWS_PER_NOTIFICATION = 3;
            try
            {
                using (LoadedDatabase d = new LoadedDatabase(server))
                {
                    d.Execute("INSERT INTO Cards (LastName) VALUES ('1')");
                    d.Execute("INSERT INTO Cards (LastName) VALUES ('2')");
                    d.Load();
                    DataTable cards = d.Db.databaseDataSet.Cards;
                    for (int id = 3; id <= 5; id++)
                    {
                        d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", id.ToString());
                        d.WaitForChange(e => e.Info == SqlNotificationInfo.Insert && Has(e.insertedRows, id));
                    }
                    // IDs 2 and 5 are updated so that a change lands in each range, and each must
                    // be merged into the table.
                    foreach (int id in new[] { 2, 5 })
                    {
                        d.Execute("UPDATE Cards SET City = 'Moved' WHERE ID = @p0", id);
                        d.WaitForChange(e => e.Info == SqlNotificationInfo.Update && Has(e.modifiedRows, id));
                        Assert.Equal("Moved", cards.Rows.Find(id)["City"]);
                    }
                    for (int id = 1; id <= 3; id++)
                    {
                        d.Execute("DELETE FROM Cards WHERE ID = @p0", id);
                        // The other range's handler may still be busy with the last change and
                        // so report this one, under that change's Info.
                        DataChangeEventArgs deleted = d.WaitForChange(e => Has(e.deletedRows, id));
                        Assert.Equal(new[] { id }, IDs(deleted.deletedRows));
                    }
                    Assert.Equal(new[] { 4, 5 }, IDs(cards.Select()));
                    // Assert.Single demands one match, so loading plus the inserts of rows 3 to 5
                    // split off only one range.
                    Assert.Single(Regex.Matches(d.Log.ActivityLog, "Additional SqlDependency created for table 'Cards'"));
                }
            }
            finally
            {
                Database.NotificationDetails.ROWS_PER_NOTIFICATION = rowsPerNotification;
            }
        }

        [Fact]
        public void ReloadDependenciesAfterTheServerWasAway()
        {
            using (LoadedDatabase d = new LoadedDatabase(server))
            {
                d.Execute("INSERT INTO Cards (LastName) VALUES ('Stored')");
                d.Load();
                // Returns false while every dependency is live, as there is nothing to replace.
                Assert.False(d.Db.ReloadDependencies());
                DataTable cards = d.Db.databaseDataSet.Cards;
                cards.Rows.Find(1)["City"] = "Edited";
                DataRow unsaved = cards.NewRow();
                unsaved["LastName"] = "Unsaved";
                cards.Rows.Add(unsaved);

                // The finally restarts the server even if the wait times out, so the collection's
                // later tests still have one.
                server.Stop();
                try
                {
                    // The listener loses its connection and invalidates every subscription.
                    LoadedDatabase.WaitUntil(() => Regex.Matches(d.Log.ErrorLog, "#DDB.DOCH.034").Count == 47, "every range to be marked null");
                    Assert.True(d.Db.HasNullDependencies());
                }
                finally
                {
                    server.Start();
                }

                Assert.True(d.Db.ReloadDependencies(), d.Log.ErrorLog);
                Assert.False(d.Db.HasNullDependencies());
                Assert.Equal("Stored", cards.Rows.Find(1)["LastName"]);
                // Reloading keeps the added row unsaved and row 1's local City beside its stored
                // LastName.
                Assert.Equal(DataRowState.Added, unsaved.RowState);
                Assert.Equal("Edited", cards.Rows.Find(1)["City"]);
                Assert.True(d.Db.UpdateTable(cards, 1), d.Log.ErrorLog);
                Assert.Equal(2, d.Scalar("SELECT COUNT (*) FROM Cards"));
                Assert.Equal("Edited", d.Scalar("SELECT City FROM Cards WHERE ID = 1"));

                // Following resumes, whether or not the client's listener has reconnected yet. A
                // card that a later reload's fill brings in silently is followed by another.
                Stopwatch watch = Stopwatch.StartNew();
                // Counts the 'Away n' inserts. Trace: on the first pass sent is 0 and nothing
                // matches 'Away 0', so 'Away 1' is inserted and sent becomes 1. Later passes break
                // on an insert event for 'Away 1'. If a fill already put 'Away 1' into the table
                // without such an event, they insert 'Away 2' and wait for that instead.
                int sent = 0;
                while (true)
                {
                    if (d.Db.HasNullDependencies()) d.Db.ReloadDependencies();
                    lock (d.Changes)
                    {
                        if (d.Changes.Any(e => e.insertedRows != null && e.insertedRows.Any(r => (string)r["LastName"] == "Away " + sent))) break;
                        Assert.True(watch.Elapsed < TimeSpan.FromMinutes(2), "No DataChange after the server was away. Errors: " + d.Log.ErrorLog);
                    }
                    bool silent;
                    // Select runs under a lock on the data set, so it reads the table apart from
                    // any other code holding that lock.
                    lock (d.Db.databaseDataSet) silent = cards.Select("LastName = 'Away " + sent + "'").Length > 0;
                    if (sent == 0 || silent) d.Execute("INSERT INTO Cards (LastName) VALUES (@p0)", "Away " + ++sent);
                    // Monitor.Wait needs the lock it releases; it wakes on a Pulse of d.Changes or
                    // after 200 ms, then the loop checks again.
                    lock (d.Changes) Monitor.Wait(d.Changes, 200);
                }
            }
        }
    }
}
