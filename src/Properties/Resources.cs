/*
 * Reads the T-SQL scripts embedded in the assembly, loading the whole text again on every property
 * read.
 */
using System.IO;
using System.Reflection;

namespace SqlDatabase.Properties
{
    /// <summary>
    /// The T-SQL scripts that ship inside the library (Resources/*.sql).
    /// </summary>
    internal static class Resources
    {
        internal static string CreateDatabase { get { return GetScript("CreateDatabase"); } }
        internal static string RepairDatabase { get { return GetScript("RepairDatabase"); } }
        internal static string DropDatabase { get { return GetScript("DropDatabase"); } }

        private static string GetScript(string name)
        {
            // The resource name is built from the script name; for example, "CreateDatabase" gives
            // "SqlDatabase.Resources.CreateDatabase.sql". An unknown name gives a null stream, and
            // the StreamReader constructor then throws.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("SqlDatabase.Resources." + name + ".sql"))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
