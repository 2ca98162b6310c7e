/*
 * Bundles the row changes of one DataTable, kept as the inserted, modified and deleted rows given
 * to the constructor, with a notification reason and a creation time.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace SqlDatabase
{
    public class DataChangeEventArgs
    {
        public DataTable Table;
        public DataRow[] insertedRows;
        public DataRow[] modifiedRows;
        public DataRow[] deletedRows;
        public SqlNotificationInfo Info;
        public DateTime LastUpdated = DateTime.Now;


        public DataChangeEventArgs(DataTable t, DataRow[] iRows, DataRow[] mRows, DataRow[] dRows)
        {
            Table = t;
            insertedRows = iRows;
            modifiedRows = mRows;
            deletedRows = dRows;

            LastUpdated = DateTime.Now;
            // Info starts as Unknown because the constructor takes no reason, and it stays so
            // unless a caller sets it.
            Info = SqlNotificationInfo.Unknown;

        }

    }
}
