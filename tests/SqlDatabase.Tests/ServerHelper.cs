/*
 * Gives each server test a database of its own on the shared server fixture, and records the
 * StatusUpdate and DataChange events of every Database it builds. It also opens separate
 * SqlConnections so tests can set up or check rows on the server independently. The constructor
 * creates the database at once, Load builds and loads the Database under test, and Dispose closes
 * it. The event handlers may run on other threads, so every access to Progress and Changes is
 * locked. WaitForChange sleeps on the Changes monitor until a handler pulses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    /// <summary>
    /// A database made on the stand-in with Database.Create, a Database loaded from it the way
    /// the program does, and another client's connection to the same database.
    /// </summary>
    public sealed class LoadedDatabase : IDisposable
    {
        public readonly StandInServer Server;
        public readonly string Name;
        public readonly Logging Log = new Logging();
        public Database Db;
        /// <summary>
        /// Values from StatusUpdate in arrival order; read them only under lock(Progress).
        /// </summary>
        public readonly List<int> Progress = new List<int>();
        /// <summary>
        /// Every DataChange seen, in order; the list is both the lock and the monitor that
        /// WaitForChange waits on.
        /// </summary>
        public readonly List<DataChangeEventArgs> Changes = new List<DataChangeEventArgs>();

        public LoadedDatabase(StandInServer server)
        {
            Server = server;
            Name = server.NewDatabaseName();
            // The test fails here, with the error log as message, if Create reports failure, so
            // every later step can rely on the database existing.
            Assert.True(server.Create(Log, Name), Log.ErrorLog);
        }

        public string ConnectionString
        {
            get { return Server.ConnectionString(Name); }
        }

        /// <summary>
        /// Returns this so a test can write new LoadedDatabase(server).Load() in one expression.
        /// </summary>
        public LoadedDatabase Load()
        {
            Db = NewDatabase();
            Assert.True(Db.Load(ConnectionString), Log.ErrorLog);
            return this;
        }

        public Database NewDatabase()
        {
            Database db = new Database(Log);
            db.StatusUpdate += (s, i) => { lock (Progress) Progress.Add(i); };
            // PulseAll wakes any WaitForChange after each event is added, so it rechecks at once
            // instead of waiting out its time.
            db.DataChange += e => { lock (Changes) { Changes.Add(e); Monitor.PulseAll(Changes); } };
            return db;
        }

        /// <summary>Runs SQL as another client; returns the rows affected.</summary>
        public int Execute(string sql, params object[] parameters)
        {
            // ExecuteNonQuery's int comes back boxed through Run, so the cast unboxes it.
            return (int)Run(sql, parameters, command => command.ExecuteNonQuery());
        }

        /// <summary>Reads one value as another client.</summary>
        public object Scalar(string sql, params object[] parameters)
        {
            return Run(sql, parameters, command => command.ExecuteScalar());
        }

        private object Run(string sql, object[] parameters, Func<SqlCommand, object> execute)
        {
            // Each call opens and disposes its own connection, apart from the one the Database
            // under test holds.
            using (SqlConnection conn = new SqlConnection(ConnectionString))
            {
                conn.Open();
                SqlCommand command = new SqlCommand(sql, conn);
                // Arguments become @p0, @p1, ... by position, so the SQL must name them that way;
                // for example, Execute("... VALUES (@p0, @p1)", "P1", 3).
                for (int i = 0; i < parameters.Length; i++) command.Parameters.AddWithValue("@p" + i, parameters[i]);
                return execute(command);
            }
        }

        /// <summary>Waits, at most 20 seconds, until a DataChange event matches.</summary>
        public DataChangeEventArgs WaitForChange(Func<DataChangeEventArgs, bool> match)
        {
            Stopwatch watch = Stopwatch.StartNew();
            lock (Changes)
            {
                while (true)
                {
                    // Events recorded before the call are searched too, so a change that arrived
                    // early is still found.
                    foreach (DataChangeEventArgs e in Changes) if (match(e)) return e;
                    TimeSpan left = TimeSpan.FromSeconds(20) - watch.Elapsed;
                    // Once the 20 seconds are used up this fails the test, with both logs in the
                    // message to show what the Database did.
                    Assert.True(left > TimeSpan.Zero, "No matching DataChange. Errors: " + Log.ErrorLog + " Activity: " + Log.ActivityLog);
                    // Wait gives up the lock until a pulse or the remaining time, then the loop
                    // scans the whole list again.
                    Monitor.Wait(Changes, left);
                }
            }
        }

        /// <summary>Waits, at most 20 seconds, until a condition holds.</summary>
        public static void WaitUntil(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "Timed out waiting for " + what);
                // Polls every 20 ms; the condition must take its own locks.
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            // Db is null when Load was never called, so there is nothing to close.
            if (Db != null) Db.Close();
        }
    }
}
