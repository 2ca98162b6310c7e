using System;
using System.Data;
using System.Globalization;
using System.Text;

namespace Utilities
{
    /// <summary>
    /// Keeps the program's error and activity log. Each entry is written with its time, and an
    /// error with its code, so a crash report can carry both logs.
    /// </summary>
    public class Logging
    {
        private StringBuilder errorLog = new StringBuilder();
        private StringBuilder activityLog = new StringBuilder();

        public string ErrorLog
        {
            get { lock (this) { return errorLog.ToString(); } }
        }
        public string ActivityLog
        {
            get { lock (this) { return activityLog.ToString(); } }
        }

        public void Error(string code, string text)
        {
            Error(code + " - " + text);
        }
        public void Error(string text)
        {
            lock (this) { errorLog.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text); }
        }
        public void Activity(string text)
        {
            lock (this) { activityLog.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text); }
        }
    }

    /// <summary>
    /// Null-safe reads of DataRow fields. A DBNull value, or a column the row does not have, gives
    /// the default.
    /// </summary>
    public static class Ddb
    {
        private static object GetValue(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column)) return DBNull.Value;
            return row[column];
        }
        public static string GetStrValue(DataRow row, string column)
        {
            object value = GetValue(row, column);
            return value == DBNull.Value ? "" : value.ToString();
        }
        public static int GetIntValue(DataRow row, string column)
        {
            return GetIntValue(row, column, 0);
        }
        public static int GetIntValue(DataRow row, string column, int def)
        {
            object value = GetValue(row, column);
            return value == DBNull.Value ? def : Convert.ToInt32(value);
        }
        public static decimal GetDecimalValue(DataRow row, string column)
        {
            return GetDecimalValue(row, column, 0);
        }
        public static decimal GetDecimalValue(DataRow row, string column, decimal def)
        {
            object value = GetValue(row, column);
            return value == DBNull.Value ? def : Convert.ToDecimal(value);
        }
        public static bool GetBoolValue(DataRow row, string column)
        {
            object value = GetValue(row, column);
            return value != DBNull.Value && Convert.ToBoolean(value);
        }
        public static DateTime GetDateTimeValue(DataRow row, string column)
        {
            object value = GetValue(row, column);
            return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }
        /// <summary>
        /// The version a row's values are read from: a deleted row has only its original values.
        /// </summary>
        public static DataRowVersion ReadableVersion(DataRow row)
        {
            return row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
        }
        /// <summary>
        /// Returns a detached row of table holding the values of row. A deleted row is copied from
        /// its original version.
        /// </summary>
        public static DataRow CopyDatarow(DataRow row, DataTable table)
        {
            DataRowVersion version = ReadableVersion(row);
            DataRow copy = table.NewRow();
            foreach (DataColumn column in row.Table.Columns)
            {
                if (table.Columns.Contains(column.ColumnName)) copy[column.ColumnName] = row[column, version];
            }
            return copy;
        }
        /// <summary>
        /// Inner join of the child rows that match childFilter with their parent rows. Every column
        /// is named "Table.Column".
        /// </summary>
        public static DataTable JoinTables(DataTable parent, DataTable child, string parentColumn, string childColumn, string childFilter)
        {
            DataTable joined = new DataTable();
            foreach (DataColumn column in parent.Columns) joined.Columns.Add(parent.TableName + "." + column.ColumnName, column.DataType);
            foreach (DataColumn column in child.Columns) joined.Columns.Add(child.TableName + "." + column.ColumnName, column.DataType);
            foreach (DataRow childRow in child.Select(childFilter))
            {
                if (childRow[childColumn] == DBNull.Value) continue;
                foreach (DataRow parentRow in parent.Select("[" + parentColumn + "] = " + childRow[childColumn]))
                {
                    object[] values = new object[joined.Columns.Count];
                    parentRow.ItemArray.CopyTo(values, 0);
                    childRow.ItemArray.CopyTo(values, parent.Columns.Count);
                    joined.Rows.Add(values);
                }
            }
            return joined;
        }
        /// <summary>
        /// Table.Compute as an int; no matching row gives 0.
        /// </summary>
        public static int ComputeInt(DataTable table, string expression, string filter)
        {
            object value = table.Compute(expression, filter);
            return value == DBNull.Value ? 0 : Convert.ToInt32(value);
        }
    }

    /// <summary>
    /// Helpers for DataTable filter expressions.
    /// </summary>
    public static class Expression
    {
        /// <summary>
        /// Doubles single quotes so text can stand inside a quoted literal. LIKE wildcards are left
        /// as they are.
        /// </summary>
        public static string EscapeChars(string text)
        {
            return text.Replace("'", "''");
        }
        /// <summary>
        /// A date literal for a filter expression, for example #2024-03-05 14:30:00.0000000#.
        /// </summary>
        public static string DateTime(DateTime date)
        {
            return "#" + date.ToString("yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "#";
        }
    }
}
