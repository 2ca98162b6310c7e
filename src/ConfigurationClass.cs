/*
 * Keeps application settings as labelled rows in the shared dataset's Configuration table, each
 * row holding its value in one of four typed columns: IntValue, DecimalValue, StringValue or
 * DateTimeValue. The overloaded _setValue methods update the first row with a label, or add one,
 * then hand the table to data.UpdateTable to save it. The _getValue methods return the stored
 * value only when exactly one row matches, and the caller's default otherwise. Each public
 * property caches its value in a private field whose "empty" sentinel (null, int.MinValue,
 * decimal.MinValue or DateTime.MinValue) makes the next get query the table again.
 * ReloadLocalValue uses reflection to refresh one of those fields from the table. Booleans are
 * stored as 1 or 0 in IntValue.
 */
using System;
using System.Reflection;

namespace SqlDatabase
{
    /// <summary>
    /// This contains all public variables of how various objects are used in the SaleManager
    /// It is used to save and load data and communicate with other tasks
    /// </summary>
    public class ConfigurationClass
    {
        /// <summary>
        /// Supplies the Configuration table and is also the lock object: every _setValue and
        /// _getValue locks data.databaseDataSet, so they are serialized with any other code that
        /// locks the same dataset.
        /// </summary>
        public Database data;
        /// <summary>
        /// Receives the error reports from the setters, getters and ReloadLocalValue; a failed read
        /// or write is logged here and not thrown to the caller.
        /// </summary>
        public Utilities.Logging log;
        /// <summary>
        /// Created from the same Database instance in the two-argument constructor, so it shares
        /// the dataset this class reads and writes.
        /// </summary>
        public TradeMeFeesClass TradeMeFees;

        /// <summary>
        /// Leaves data, log and TradeMeFees null, so they must be assigned before any property is
        /// read or set: every getter and setter dereferences data.databaseDataSet for its lock
        /// outside the try block, so with data unset the exception reaches the caller.
        /// </summary>
        public ConfigurationClass()
        {
        }
        /// <summary>
        /// Stores the database and logger that all settings access goes through, and builds the
        /// fees helper over the same database.
        /// </summary>
        public ConfigurationClass(Database d, Utilities.Logging l)
        {
            data = d;
            log = l;
            TradeMeFees = new TradeMeFeesClass(d);
        }


        #region Setting values

        /// <summary>
        /// Upserts an integer setting. The label is placed inside single quotes in a
        /// DataTable.Select filter, so it is matched as a literal against the Label column.
        /// </summary>
        public void _setValue(string label, int value)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    // Get current configuration, then set the value, then save
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    // When duplicates exist, only the first row returned by Select gets the new
                    // value; the loop below deletes the rest, so after this call the label
                    // resolves to a single row again and _getValue can read it.
                    if (rows.Length >= 1)
                    {
                        rows[0]["IntValue"] = value;
                        if (rows.Length > 1)
                        {
                            // The loop starts at 1 so the row just updated is kept. For example,
                            // with three rows labelled "PayNowActive", rows[1] and rows[2] are
                            // marked deleted and rows[0] holds the new value.
                            for (int i = 1; i < rows.Length; i++)
                                rows[i].Delete();
                        }
                    }
                    else
                    {
                        // No row has this label yet, so a new row is created. Only Label and
                        // IntValue are set; the other typed columns keep whatever defaults the
                        // table defines.
                        System.Data.DataRow a_row = data.databaseDataSet.Configuration.NewRow();
                        a_row["Label"] = label;
                        a_row["IntValue"] = value;
                        data.databaseDataSet.Configuration.Rows.Add(a_row);
                    }
                    // Runs after both branches, so updates, deletions and inserts are all passed
                    // to the database in the same call.
                    data.UpdateTable(data.databaseDataSet.Configuration, -1, false);
                }
                catch (Exception ex)
                {
                    // The exception is logged with its own code and swallowed, so callers cannot
                    // tell a failed save from a successful one; the in-memory row changes made
                    // before the failure remain in the dataset.
                    log.Error("#DDB.CONSV.001", "Error setting value. Error: " + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Same upsert as the integer overload, but only the DecimalValue column of the matched or
        /// new row is written.
        /// </summary>
        public void _setValue(string label, decimal value)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    // Get current configuration, then set the value, then save
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length >= 1)
                    {
                        rows[0]["DecimalValue"] = value;
                        if (rows.Length > 1)
                        {
                            for (int i = 1; i < rows.Length; i++)
                                rows[i].Delete();
                        }
                    }
                    else
                    {
                        System.Data.DataRow a_row = data.databaseDataSet.Configuration.NewRow();
                        a_row["Label"] = label;
                        a_row["DecimalValue"] = value;
                        data.databaseDataSet.Configuration.Rows.Add(a_row);
                    }
                    data.UpdateTable(data.databaseDataSet.Configuration, -1, false);
                }
                catch (Exception ex)
                {
                    // Each overload logs with a distinct code (001 to 004) so the log shows which
                    // value type failed.
                    log.Error("#DDB.CONSV.002", "Error setting value. Error: " + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Same upsert for text, writing StringValue only. Any IntValue or DecimalValue already on
        /// the row is left as it was.
        /// </summary>
        public void _setValue(string label, string value)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    // Get current configuration, then set the value, then save
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length >= 1)
                    {
                        rows[0]["StringValue"] = value;
                        if (rows.Length > 1)
                        {
                            for (int i = 1; i < rows.Length; i++)
                                rows[i].Delete();
                        }
                    }
                    else
                    {
                        System.Data.DataRow a_row = data.databaseDataSet.Configuration.NewRow();
                        a_row["Label"] = label;
                        a_row["StringValue"] = value;
                        data.databaseDataSet.Configuration.Rows.Add(a_row);
                    }
                    data.UpdateTable(data.databaseDataSet.Configuration, -1, false);
                }
                catch (Exception ex)
                {
                    log.Error("#DDB.CONSV.003", "Error setting value. Error: " + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Same upsert for timestamps, writing DateTimeValue only.
        /// </summary>
        public void _setValue(string label, DateTime value)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    // Get current configuration, then set the value, then save
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length >= 1)
                    {
                        rows[0]["DateTimeValue"] = value;
                        if (rows.Length > 1)
                        {
                            for (int i = 1; i < rows.Length; i++)
                                rows[i].Delete();
                        }
                    }
                    else
                    {
                        System.Data.DataRow a_row = data.databaseDataSet.Configuration.NewRow();
                        a_row["Label"] = label;
                        a_row["DateTimeValue"] = value;
                        data.databaseDataSet.Configuration.Rows.Add(a_row);
                    }
                    data.UpdateTable(data.databaseDataSet.Configuration, -1, false);
                }
                catch (Exception ex)
                {
                    log.Error("#DDB.CONSV.004", "Error setting value. Error: " + ex.ToString());
                }
            }
        }
        #endregion

        #region Getting values

        /// <summary>
        /// Reads an integer setting. It returns the stored IntValue only when exactly one row has
        /// the label; zero rows or several rows both give def, so duplicate rows hide the stored
        /// value until a _setValue call removes them.
        /// </summary>
        public int _getValue(string label, int def)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    // For example, one row labelled "ShippingLabelsPosition" with IntValue 3
                    // returns 3, while no row returns the def that was passed in, such as
                    // int.MinValue from the property getters.
                    if (rows.Length == 1) return Utilities.Ddb.GetIntValue(rows[0], "IntValue");
                    else return def;
                }
                catch (Exception ex)
                {
                    // After logging, control leaves the try and falls through to return def below,
                    // so a failed read looks the same to the caller as a missing setting.
                    log.Error("#DDB.CONGV.001", "Error setting value. Error: " + ex.ToString());
                }
            }
            return def;
        }
        /// <summary>
        /// Decimal counterpart, reading DecimalValue through the Utilities.Ddb helper under the
        /// same exactly-one-row rule.
        /// </summary>
        public decimal _getValue(string label, decimal def)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length == 1) return Utilities.Ddb.GetDecimalValue(rows[0], "DecimalValue");
                    else return def;
                }
                catch (Exception ex)
                {
                    log.Error("#DDB.CONGV.002", "Error setting value. Error: " + ex.ToString());
                }
            }
            return def;
        }
        /// <summary>
        /// Text counterpart. Callers may pass null as def; several properties below do this to tell
        /// "no row" apart from a stored empty string.
        /// </summary>
        public string _getValue(string label, string def)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length == 1) return Utilities.Ddb.GetStrValue(rows[0], "StringValue");
                    else return def;
                }
                catch (Exception ex)
                {
                    log.Error("#DDB.CONGV.003", "Error setting value. Error: " + ex.ToString());
                }
            }
            return def;
        }
        /// <summary>
        /// Timestamp counterpart. The properties pass DateTime.MinValue as def, which is also their
        /// "not loaded" sentinel.
        /// </summary>
        public DateTime _getValue(string label, DateTime def)
        {
            lock (data.databaseDataSet)
            {
                try
                {
                    System.Data.DataRow[] rows = data.databaseDataSet.Configuration.Select("Label = '" + label + "'");
                    if (rows.Length == 1) return Utilities.Ddb.GetDateTimeValue(rows[0], "DateTimeValue");
                    else return def;
                }
                catch (Exception ex)
                {
                    log.Error("#DDB.CONGV.004", "Error setting value. Error: " + ex.ToString());
                }
            }
            return def;
        }
        #endregion

        /// <summary>
        /// Reloads the cached backing field of a setting from the database
        /// </summary>
        /// <param name="variableName">Name of the setting, the backing field is this name prefixed with '_'</param>
        public void ReloadLocalValue(string variableName)
        {
            // The try covers the reflection calls and the field assignment, so lookup failures,
            // SetValue failures and getter problems all end in the single catch below.
            try
            {
                // The lookup is on ConfigurationClass itself, so only fields declared in this
                // class are found.
                Type configType = typeof(ConfigurationClass);
                // Only private or otherwise non-public instance fields named with a leading
                // underscore are matched. For example, "WebshopEnabled" finds _WebshopEnabled, an
                // int, which is refreshed through the int branch below even though its property is
                // a bool.
                FieldInfo field = configType.GetField("_" + variableName, BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                {
                    // The field's declared type picks which _getValue overload runs and which
                    // column is read; the defaults here differ from the ones used by the property
                    // getters.
                    Type fieldType = field.FieldType;
                    // A string field reloads with "" as the default, so if no row exists the field
                    // becomes "" rather than null. The property then returns "" and does not fall
                    // back to texts such as "Your Phone Number".
                    if (fieldType.Equals(typeof(string))) field.SetValue(this, _getValue(variableName, ""));
                    else if (fieldType.Equals(typeof(DateTime))) field.SetValue(this, _getValue(variableName, DateTime.MinValue));
                    else if (fieldType.Equals(typeof(decimal))) field.SetValue(this, _getValue(variableName, 0m));
                    else if (fieldType.Equals(typeof(int))) field.SetValue(this, _getValue(variableName, 0));
                    else if (fieldType.Equals(typeof(bool))) field.SetValue(this, _getValue(variableName, 0));
                    else log.Error("#DDB.CONRV.004 - Type of " + fieldType.Name + " is not valid!");
                }
                else
                {
                    // Reached when no underscore field matches, for example when the name was
                    // passed with its leading underscore or with different letter case.
                    log.Error("#DDB.CONRV.006 - Field '" + variableName + "' could not be found!");
                }
            }
            catch (Exception ex)
            {
                // The null check on log guards only this catch block.
                if (log != null) log.Error("#DDB.CONRV.010 - Error reloading local value. Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Null means "not loaded yet". When no row exists, the default text is cached, so later
        /// gets return it without querying the table.
        /// </summary>
        string _CompanyPhone;
        public string CompanyPhone
        {
            get
            {
                // The first get reads the table, and later gets return the cached field until the
                // setter or ReloadLocalValue changes it.
                if (_CompanyPhone == null) _CompanyPhone = _getValue("CompanyPhone", "Your Phone Number");
                return _CompanyPhone;
            }
            set
            {
                // The cache is assigned before the write, so it holds the new value even when
                // _setValue logs a failure and the table keeps the old one.
                _CompanyPhone = value;
                _setValue("CompanyPhone", value);
            }
        }
        /// <summary>
        /// Same lazy pattern as CompanyPhone, with its own default text used when no row exists.
        /// </summary>
        string _CompanyBankAccount;
        public string CompanyBankAccount
        {
            get
            {
                if (_CompanyBankAccount == null) _CompanyBankAccount = _getValue("CompanyBankAccount", "Your Bank Account");
                return _CompanyBankAccount;
            }
            set
            {
                _CompanyBankAccount = value;
                _setValue("CompanyBankAccount", value);
            }
        }
        /// <summary>
        /// Same lazy pattern as CompanyPhone, with its own default text used when no row exists.
        /// </summary>
        string _CompanyAddress;
        public string CompanyAddress
        {
            get
            {
                if (_CompanyAddress == null) _CompanyAddress = _getValue("CompanyAddress", "Your Company Address");
                return _CompanyAddress;
            }
            set
            {
                _CompanyAddress = value;
                _setValue("CompanyAddress", value);
            }
        }


        /// <summary>
        /// Same lazy pattern as CompanyPhone, with its own default text used when no row exists.
        /// </summary>
        string _WebshopName;
        public string WebshopName
        {
            get
            {
                if (_WebshopName == null) _WebshopName = _getValue("WebshopName", "Your Webshop Name");
                return _WebshopName;
            }
            set
            {
                _WebshopName = value;
                _setValue("WebshopName", value);
            }
        }
        /// <summary>
        /// int.MinValue marks "not loaded". The bool is kept as an int so one sentinel can cover
        /// unset, false (0) and true (1).
        /// </summary>
        int _WebshopEnabled = int.MinValue;
        public bool WebshopEnabled
        {
            get
            {
                // If no row exists, _getValue returns int.MinValue again, so the field stays at
                // the sentinel and the table is queried on every get.
                if (_WebshopEnabled == int.MinValue) _WebshopEnabled = _getValue("WebshopEnabled", int.MinValue);
                // Any positive stored value counts as true: 1 gives true, while 0, -5 or a missing
                // row (int.MinValue) give false.
                return _WebshopEnabled > 0;
            }
            set
            {
                // The setter always stores 1 or 0, so values written here never equal the sentinel
                // and are cached for good.
                _WebshopEnabled = value ? 1 : 0;
                _setValue("WebshopEnabled", value ? 1 : 0);
            }
        }
        /// <summary>
        /// Unlike ShippingLabelsPosition, a missing row is not mapped to 0: the getter returns
        /// int.MinValue itself, so callers must check for it before using the value as an offset.
        /// </summary>
        int _WebshopServerTimezoneOffset = int.MinValue;
        public int WebshopServerTimezoneOffset
        {
            get
            {
                if (_WebshopServerTimezoneOffset == int.MinValue) _WebshopServerTimezoneOffset = _getValue("WebshopServerTimezoneOffset", int.MinValue);
                return _WebshopServerTimezoneOffset;
            }
            set
            {
                _WebshopServerTimezoneOffset = value;
                _setValue("WebshopServerTimezoneOffset", value);
            }
        }
        /// <summary>
        /// Returns the raw stored integer, or int.MinValue when no row exists; any meaning of the
        /// individual numbers is defined by the callers.
        /// </summary>
        int _StockCountCheckMethod = int.MinValue;
        public int StockCountCheckMethod
        {
            get
            {
                if (_StockCountCheckMethod == int.MinValue) _StockCountCheckMethod = _getValue("StockCountCheckMethod", int.MinValue);
                return _StockCountCheckMethod;
            }
            set
            {
                _StockCountCheckMethod = value;
                _setValue("StockCountCheckMethod", value);
            }
        }
        /// <summary>
        /// Same bool-as-int pattern as WebshopEnabled: a missing row or a stored 0 both read as
        /// false.
        /// </summary>
        int _DivideShippingCosts = int.MinValue;
        public bool DivideShippingCosts
        {
            get
            {
                if (_DivideShippingCosts == int.MinValue) _DivideShippingCosts = _getValue("DivideShippingCosts", int.MinValue);
                return _DivideShippingCosts > 0;
            }
            set
            {
                _DivideShippingCosts = value ? 1 : 0;
                _setValue("DivideShippingCosts", value ? 1 : 0);
            }
        }
        /// <summary>
        /// DateTime.MinValue marks "not loaded" and also "never recorded". Before any set, the
        /// getter queries the table on each call and returns DateTime.MinValue.
        /// </summary>
        DateTime _WebshopOrdersLastUpdateTime = DateTime.MinValue;
        public DateTime WebshopOrdersLastUpdateTime
        {
            get
            {
                if (_WebshopOrdersLastUpdateTime == DateTime.MinValue) _WebshopOrdersLastUpdateTime = _getValue("WebshopOrdersLastUpdateTime", DateTime.MinValue);
                return _WebshopOrdersLastUpdateTime;
            }
            set
            {
                _WebshopOrdersLastUpdateTime = value;
                _setValue("WebshopOrdersLastUpdateTime", value);
            }
        }
        DateTime _WebshopProductsLastUpdateTime = DateTime.MinValue;
        /// <summary>
        /// Setting DateTime.MinValue writes it to the table and then makes the next get query
        /// again, since the cache is back at the sentinel.
        /// </summary>
        public DateTime WebshopProductsLastUpdateTime
        {
            get
            {
                if (_WebshopProductsLastUpdateTime == DateTime.MinValue) _WebshopProductsLastUpdateTime = _getValue("WebshopProductsLastUpdateTime", DateTime.MinValue);
                return _WebshopProductsLastUpdateTime;
            }
            set
            {
                _WebshopProductsLastUpdateTime = value;
                _setValue("WebshopProductsLastUpdateTime", value);
            }
        }
		
        /// <summary>
        /// Same lazy timestamp pattern as WebshopOrdersLastUpdateTime, kept under its own label.
        /// </summary>
        DateTime _WebshopCustomersLastUpdateTime = DateTime.MinValue;
        public DateTime WebshopCustomersLastUpdateTime
        {
            get
            {
                if (_WebshopCustomersLastUpdateTime == DateTime.MinValue) _WebshopCustomersLastUpdateTime = _getValue("WebshopCustomersLastUpdateTime", DateTime.MinValue);
                return _WebshopCustomersLastUpdateTime;
            }
            set
            {
                _WebshopCustomersLastUpdateTime = value;
                _setValue("WebshopCustomersLastUpdateTime", value);
            }
        }
		
        /// <summary>
        /// Bool-as-int flag; true only when the stored IntValue is greater than 0.
        /// </summary>
        int _TradeMeAutomaticallyPlaceFeedback = int.MinValue;
        public bool TradeMeAutomaticallyPlaceFeedback
        {
            get
            {
                if (_TradeMeAutomaticallyPlaceFeedback == int.MinValue) _TradeMeAutomaticallyPlaceFeedback = _getValue("TradeMeAutomaticallyPlaceFeedback", int.MinValue);
                return _TradeMeAutomaticallyPlaceFeedback > 0;
            }
            set
            {
                _TradeMeAutomaticallyPlaceFeedback = value ? 1 : 0;
                _setValue("TradeMeAutomaticallyPlaceFeedback", value ? 1 : 0);
            }
        }
        /// <summary>
        /// Plain integer setting; a missing row yields int.MinValue to the caller, not 0.
        /// </summary>
        int _TradeMeAutomaticallyPlaceFeedbackID = int.MinValue;
        public int TradeMeAutomaticallyPlaceFeedbackID
        {
            get
            {
                if (_TradeMeAutomaticallyPlaceFeedbackID == int.MinValue) _TradeMeAutomaticallyPlaceFeedbackID = _getValue("TradeMeAutomaticallyPlaceFeedbackID", int.MinValue);
                return _TradeMeAutomaticallyPlaceFeedbackID;
            }
            set
            {
                _TradeMeAutomaticallyPlaceFeedbackID = value;
                _setValue("TradeMeAutomaticallyPlaceFeedbackID", value);
            }
        }
        /// <summary>
        /// Same lazy timestamp pattern as the other last-update times; a missing row gives
        /// DateTime.MinValue.
        /// </summary>
        DateTime _TradeMeCurrentLastUpdateTime = DateTime.MinValue;
        public DateTime TradeMeCurrentLastUpdateTime
        {
            get
            {
                if (_TradeMeCurrentLastUpdateTime == DateTime.MinValue) _TradeMeCurrentLastUpdateTime = _getValue("TradeMeCurrentLastUpdateTime", DateTime.MinValue);
                return _TradeMeCurrentLastUpdateTime;
            }
            set
            {
                _TradeMeCurrentLastUpdateTime = value;
                _setValue("TradeMeCurrentLastUpdateTime", value);
            }
        }
        /// <summary>
        /// Same lazy timestamp pattern as the other last-update times; a missing row gives
        /// DateTime.MinValue.
        /// </summary>
        DateTime _TradeMeSoldLastUpdateTime = DateTime.MinValue;
        public DateTime TradeMeSoldLastUpdateTime
        {
            get
            {
                if (_TradeMeSoldLastUpdateTime == DateTime.MinValue) _TradeMeSoldLastUpdateTime = _getValue("TradeMeSoldLastUpdateTime", DateTime.MinValue);
                return _TradeMeSoldLastUpdateTime;
            }
            set
            {
                _TradeMeSoldLastUpdateTime = value;
                _setValue("TradeMeSoldLastUpdateTime", value);
            }
        }
        /// <summary>
        /// Same lazy timestamp pattern as the other last-update times; a missing row gives
        /// DateTime.MinValue.
        /// </summary>
        DateTime _TradeMeUnsoldLastUpdateTime = DateTime.MinValue;
        public DateTime TradeMeUnsoldLastUpdateTime
        {
            get
            {
                if (_TradeMeUnsoldLastUpdateTime == DateTime.MinValue) _TradeMeUnsoldLastUpdateTime = _getValue("TradeMeUnsoldLastUpdateTime", DateTime.MinValue);
                return _TradeMeUnsoldLastUpdateTime;
            }
            set
            {
                _TradeMeUnsoldLastUpdateTime = value;
                _setValue("TradeMeUnsoldLastUpdateTime", value);
            }
        }
        /// <summary>
        /// Unlike most int properties, a missing row is turned into 0 for callers.
        /// </summary>
        int _ShippingLabelsPosition = int.MinValue;
        public int ShippingLabelsPosition
        {
            get
            {
                if (_ShippingLabelsPosition == int.MinValue) _ShippingLabelsPosition = _getValue("ShippingLabelsPosition", int.MinValue);
                // The field itself stays at int.MinValue when no row exists, so the table is
                // queried again on the next get while 0 is returned each time.
                if (_ShippingLabelsPosition != int.MinValue) return _ShippingLabelsPosition;
                else return 0;
            }
            set
            {
                _ShippingLabelsPosition = value;
                _setValue("ShippingLabelsPosition", value);
            }
        }
        /// <summary>
        /// Lazy timestamp; callers comparing against it get DateTime.MinValue until a time has been
        /// stored.
        /// </summary>
        DateTime _AutoCompleteSalesLastRunTime = DateTime.MinValue;
        public DateTime AutoCompleteSalesLastRunTime
        {
            get
            {
                if (_AutoCompleteSalesLastRunTime == DateTime.MinValue) _AutoCompleteSalesLastRunTime = _getValue("AutoCompleteSalesLastRunTime", DateTime.MinValue);
                return _AutoCompleteSalesLastRunTime;
            }
            set
            {
                _AutoCompleteSalesLastRunTime = value;
                _setValue("AutoCompleteSalesLastRunTime", value);
            }
        }
        /// <summary>
        /// Lazy timestamp; callers comparing against it get DateTime.MinValue until a time has been
        /// stored.
        /// </summary>
        DateTime _AutoSaleEmailsLastRunTime = DateTime.MinValue;
        public DateTime AutoSaleEmailsLastRunTime
        {
            get
            {
                if (_AutoSaleEmailsLastRunTime == DateTime.MinValue) _AutoSaleEmailsLastRunTime = _getValue("AutoSaleEmailsLastRunTime", DateTime.MinValue);
                return _AutoSaleEmailsLastRunTime;
            }
            set
            {
                _AutoSaleEmailsLastRunTime = value;
                _setValue("AutoSaleEmailsLastRunTime", value);
            }
        }
        /// <summary>
        /// Bool-as-int flag; a missing row reads as false.
        /// </summary>
        int _AddTradeMeBonusPart = int.MinValue;
        public bool AddTradeMeBonusPart
        {
            get
            {
                if (_AddTradeMeBonusPart == int.MinValue) _AddTradeMeBonusPart = _getValue("AddTradeMeBonusPart", int.MinValue);
                return _AddTradeMeBonusPart > 0;
            }
            set
            {
                _AddTradeMeBonusPart = value ? 1 : 0;
                _setValue("AddTradeMeBonusPart", value ? 1 : 0);
            }
        }
        string _TradeMeBonusPartList;
        public string TradeMeBonusPartList
        {
            get
            {
                // When no row exists the field stays null, the table is queried again on the next
                // get, and the caller receives "".
                if (_TradeMeBonusPartList == null) _TradeMeBonusPartList = _getValue("TradeMeBonusPartList", null);
                // A stored empty string is cached as "" and returned directly, so only a missing
                // row triggers another query.
                if (_TradeMeBonusPartList != null) return _TradeMeBonusPartList;
                else return "";
            }
            set
            {
                _TradeMeBonusPartList = value;
                _setValue("TradeMeBonusPartList", value);
            }
        }

        /// <summary>
        /// Passes null as the default so a missing row leaves the cache null; the getter then
        /// returns "" and queries the table again next time.
        /// </summary>
        string _TradeMeUsername;
        public string TradeMeUsername
        {
            get
            {
                if (_TradeMeUsername == null) _TradeMeUsername = _getValue("TradeMeUsername", null);
                if (_TradeMeUsername != null) return _TradeMeUsername;
                else return "";
            }
            set
            {
                _TradeMeUsername = value;
                _setValue("TradeMeUsername", value);
            }
        }

        /// <summary>
        /// Same null-default pattern as the username: the value is kept in StringValue, and an
        /// absent row is read as "".
        /// </summary>
        string _TradeMePassword;
        public string TradeMePassword
        {
            get
            {
                if (_TradeMePassword == null) _TradeMePassword = _getValue("TradeMePassword", null);
                if (_TradeMePassword != null) return _TradeMePassword;
                else return "";
            }
            set
            {
                _TradeMePassword = value;
                _setValue("TradeMePassword", value);
            }
        }

        /// <summary>
        /// Same null-default pattern: an absent row reads as "" and is looked up again on the next
        /// get.
        /// </summary>
        string _TradeMeMemberID;
        public string TradeMeMemberID
        {
            get
            {
                if (_TradeMeMemberID == null) _TradeMeMemberID = _getValue("TradeMeMemberID", null);
                if (_TradeMeMemberID != null) return _TradeMeMemberID;
                else return "";
            }
            set
            {
                _TradeMeMemberID = value;
                _setValue("TradeMeMemberID", value);
            }
        }

        /// <summary>
        /// Lazy timestamp; DateTime.MinValue until a time has been stored.
        /// </summary>
        DateTime _TradeMeLastAccountUpdate = DateTime.MinValue;
        public DateTime TradeMeLastAccountUpdate
        {
            get
            {
                if (_TradeMeLastAccountUpdate == DateTime.MinValue) _TradeMeLastAccountUpdate = _getValue("TradeMeLastAccountUpdate", DateTime.MinValue);
                return _TradeMeLastAccountUpdate;
            }
            set
            {
                _TradeMeLastAccountUpdate = value;
                _setValue("TradeMeLastAccountUpdate", value);
            }
        }

        /// <summary>
        /// Bool-as-int flag; a missing row reads as false.
        /// </summary>
        int _AddWebshopBonusPart = int.MinValue;
        public bool AddWebshopBonusPart
        {
            get
            {
                if (_AddWebshopBonusPart == int.MinValue) _AddWebshopBonusPart = _getValue("AddWebshopBonusPart", int.MinValue);
                return _AddWebshopBonusPart > 0;
            }
            set
            {
                _AddWebshopBonusPart = value ? 1 : 0;
                _setValue("AddWebshopBonusPart", value ? 1 : 0);
            }
        }
        /// <summary>
        /// decimal.MinValue marks "not loaded" for decimal settings, in the same way int.MinValue
        /// does for integers.
        /// </summary>
        decimal _WebshopBonusTotal = decimal.MinValue;
        public decimal WebshopBonusTotal
        {
            get
            {
                if (_WebshopBonusTotal == decimal.MinValue) _WebshopBonusTotal = _getValue("WebshopBonusTotal", decimal.MinValue);
                // A missing row leaves the field at decimal.MinValue, so 0m is returned and the
                // table is queried again on the next get; a stored 12.50 is cached and returned as
                // 12.50.
                if (_WebshopBonusTotal != decimal.MinValue) return _WebshopBonusTotal;
                else return 0m;
            }
            set
            {
                _WebshopBonusTotal = value;
                _setValue("WebshopBonusTotal", value);
            }
        }
        /// <summary>
        /// Unlike the null-default lists above, "" is the default here, so a missing row is cached
        /// as "" after the first get and not queried again.
        /// </summary>
        string _WebshopBonusPartList;
        public string WebshopBonusPartList
        {
            get
            {
                if (_WebshopBonusPartList == null) _WebshopBonusPartList = _getValue("WebshopBonusPartList", "");
                return _WebshopBonusPartList;
            }
            set
            {
                _WebshopBonusPartList = value;
                _setValue("WebshopBonusPartList", value);
            }
        }
        /// <summary>
        /// Same decimal pattern as WebshopBonusTotal: a missing row reads as 0m and is looked up
        /// again on each get.
        /// </summary>
        decimal _TradeMeBalance = decimal.MinValue;
        public decimal TradeMeBalance
        {
            get
            {
                if (_TradeMeBalance == decimal.MinValue) _TradeMeBalance = _getValue("TradeMeBalance", decimal.MinValue);
                if (_TradeMeBalance != decimal.MinValue) return _TradeMeBalance;
                else return 0m;
            }
            set
            {
                _TradeMeBalance = value;
                _setValue("TradeMeBalance", value);
            }
        }
        /// <summary>
        /// Bool-as-int flag; a missing row reads as false.
        /// </summary>
        int _TradeMeBalanceWarningEnable = int.MinValue;
        public bool TradeMeBalanceWarningEnable
        {
            get
            {
                if (_TradeMeBalanceWarningEnable == int.MinValue) _TradeMeBalanceWarningEnable = _getValue("TradeMeBalanceWarningEnable", int.MinValue);
                return _TradeMeBalanceWarningEnable > 0;
            }
            set
            {
                _TradeMeBalanceWarningEnable = value ? 1 : 0;
                _setValue("TradeMeBalanceWarningEnable", value ? 1 : 0);
            }
        }
        /// <summary>
        /// Decimal threshold; a missing row reads as 0m, the same as a stored zero, since both
        /// return 0m.
        /// </summary>
        decimal _TradeMeBalanceWarning = decimal.MinValue;
        public decimal TradeMeBalanceWarning
        {
            get
            {
                if (_TradeMeBalanceWarning == decimal.MinValue) _TradeMeBalanceWarning = _getValue("TradeMeBalanceWarning", decimal.MinValue);
                if (_TradeMeBalanceWarning != decimal.MinValue) return _TradeMeBalanceWarning;
                else return 0m;
            }
            set
            {
                _TradeMeBalanceWarning = value;
                _setValue("TradeMeBalanceWarning", value);
            }
        }
        /// <summary>
        /// Lazy timestamp; DateTime.MinValue until a time has been stored.
        /// </summary>
        DateTime _TradeMeBalanceWarningTime = DateTime.MinValue;
        public DateTime TradeMeBalanceWarningTime
        {
            get
            {
                if (_TradeMeBalanceWarningTime == DateTime.MinValue) _TradeMeBalanceWarningTime = _getValue("TradeMeBalanceWarningTime", DateTime.MinValue);
                return _TradeMeBalanceWarningTime;
            }
            set
            {
                _TradeMeBalanceWarningTime = value;
                _setValue("TradeMeBalanceWarningTime", value);
            }
        }
        /// <summary>
        /// Bool-as-int flag; a missing row reads as false.
        /// </summary>
        int _PayNowActive = int.MinValue;
        public bool PayNowActive
        {
            get
            {
                if (_PayNowActive == int.MinValue) _PayNowActive = _getValue("PayNowActive", int.MinValue);
                return _PayNowActive > 0;
            }
            set
            {
                _PayNowActive = value ? 1 : 0;
                _setValue("PayNowActive", value ? 1 : 0);
            }
        }
        /// <summary>
        /// Decimal balance; a missing row reads as 0m and is looked up again on each get.
        /// </summary>
        decimal _PayNowBalance = decimal.MinValue;
        public decimal PayNowBalance
        {
            get
            {
                if (_PayNowBalance == decimal.MinValue) _PayNowBalance = _getValue("PayNowBalance", decimal.MinValue);
                if (_PayNowBalance != decimal.MinValue) return _PayNowBalance;
                else return 0m;
            }
            set
            {
                _PayNowBalance = value;
                _setValue("PayNowBalance", value);
            }
        }

        /// <summary>
        /// Plain integer; a missing row yields int.MinValue, so a limit check done without testing
        /// for it would see a large negative number.
        /// </summary>
        int _TradeMeMaxFreeListings = int.MinValue;
        public int TradeMeMaxFreeListings
        {
            get
            {
                if (_TradeMeMaxFreeListings == int.MinValue) _TradeMeMaxFreeListings = _getValue("TradeMeMaxFreeListings", int.MinValue);
                return _TradeMeMaxFreeListings;
            }
            set
            {
                _TradeMeMaxFreeListings = value;
                _setValue("TradeMeMaxFreeListings", value);
            }
        }

        /// <summary>
        /// Plain integer identifier; a missing row yields int.MinValue, not 0.
        /// </summary>
        int _SaleSourceDefaultID = int.MinValue;
        public int SaleSourceDefaultID
        {
            get
            {
                if (_SaleSourceDefaultID == int.MinValue) _SaleSourceDefaultID = _getValue("SaleSourceDefaultID", int.MinValue);
                return _SaleSourceDefaultID;
            }
            set
            {
                _SaleSourceDefaultID = value;
                _setValue("SaleSourceDefaultID", value);
            }
        }
        /// <summary>
        /// Plain integer identifier; a missing row yields int.MinValue, not 0.
        /// </summary>
        int _SaleSourceRepeatCustomerID = int.MinValue;
        public int SaleSourceRepeatCustomerID
        {
            get
            {
                if (_SaleSourceRepeatCustomerID == int.MinValue) _SaleSourceRepeatCustomerID = _getValue("SaleSourceRepeatCustomerID", int.MinValue);
                return _SaleSourceRepeatCustomerID;
            }
            set
            {
                _SaleSourceRepeatCustomerID = value;
                _setValue("SaleSourceRepeatCustomerID", value);
            }
        }
        /// <summary>
        /// Plain integer identifier; a missing row yields int.MinValue, not 0.
        /// </summary>
        int _SaleDefaultShippingMethodID = int.MinValue;
        public int SaleDefaultShippingMethodID
        {
            get
            {
                if (_SaleDefaultShippingMethodID == int.MinValue) _SaleDefaultShippingMethodID = _getValue("SaleDefaultShippingMethodID", int.MinValue);
                return _SaleDefaultShippingMethodID;
            }
            set
            {
                _SaleDefaultShippingMethodID = value;
                _setValue("SaleDefaultShippingMethodID", value);
            }
        }
        string _SaleInvoiceNumberFormat;
        public string SaleInvoiceNumberFormat
        {
            get
            {
                // When no row exists, the bracketed format string is cached and returned; its
                // placeholders are interpreted by whatever code formats invoice numbers.
                if (_SaleInvoiceNumberFormat == null) _SaleInvoiceNumberFormat = _getValue("SaleInvoiceNumberFormat", "[YY][MM][DD][NN]");
                return _SaleInvoiceNumberFormat;
            }
            set
            {
                _SaleInvoiceNumberFormat = value;
                _setValue("SaleInvoiceNumberFormat", value);
            }
        }

        /// <summary>
        /// Bool-as-int flag; a missing row reads as false.
        /// </summary>
        int _UpdateStockHistory = int.MinValue;
        public bool UpdateStockHistory
        {
            get
            {
                if (_UpdateStockHistory == int.MinValue) _UpdateStockHistory = _getValue("UpdateStockHistory", int.MinValue);
                return _UpdateStockHistory > 0;
            }
            set
            {
                _UpdateStockHistory = value ? 1 : 0;
                _setValue("UpdateStockHistory", value ? 1 : 0);
            }
        }
        /// <summary>
        /// Lazy timestamp; DateTime.MinValue until a time has been stored.
        /// </summary>
        DateTime _LastStockHistoryUpdate = DateTime.MinValue;
        public DateTime LastStockHistoryUpdate
        {
            get
            {
                if (_LastStockHistoryUpdate == DateTime.MinValue) _LastStockHistoryUpdate = _getValue("LastStockHistoryUpdate", DateTime.MinValue);
                return _LastStockHistoryUpdate;
            }
            set
            {
                _LastStockHistoryUpdate = value;
                _setValue("LastStockHistoryUpdate", value);
            }
        }

        /// <summary>
        /// Bool-as-int flag that accompanies AuctionTemplatesTextEnd; a missing row reads as false.
        /// </summary>
        int _AuctionTemplatesTextEndEnabled = int.MinValue;
        public bool AuctionTemplatesTextEndEnabled
        {
            get
            {
                if (_AuctionTemplatesTextEndEnabled == int.MinValue) _AuctionTemplatesTextEndEnabled = _getValue("AuctionTemplatesTextEndEnabled", int.MinValue);
                return _AuctionTemplatesTextEndEnabled > 0;
            }
            set
            {
                _AuctionTemplatesTextEndEnabled = value ? 1 : 0;
                _setValue("AuctionTemplatesTextEndEnabled", value ? 1 : 0);
            }
        }
        string _AuctionTemplatesTextEnd;
        public string AuctionTemplatesTextEnd
        {
            get
            {
                // When no row exists, the bracketed default text is cached, so it is returned
                // without further queries until the setter runs.
                if (_AuctionTemplatesTextEnd == null) _AuctionTemplatesTextEnd = _getValue("AuctionTemplatesTextEnd", "[Loaded by Auction Manager]");
                return _AuctionTemplatesTextEnd;
            }
            set
            {
                _AuctionTemplatesTextEnd = value;
                _setValue("AuctionTemplatesTextEnd", value);
            }
        }
        /// <summary>
        /// Bool-as-int flag that accompanies AuctionTemplatesComment; a missing row reads as false.
        /// </summary>
        int _AuctionTemplatesCommentEnabled = int.MinValue;
        public bool AuctionTemplatesCommentEnabled
        {
            get
            {
                if (_AuctionTemplatesCommentEnabled == int.MinValue) _AuctionTemplatesCommentEnabled = _getValue("AuctionTemplatesCommentEnabled", int.MinValue);
                return _AuctionTemplatesCommentEnabled > 0;
            }
            set
            {
                _AuctionTemplatesCommentEnabled = value ? 1 : 0;
                _setValue("AuctionTemplatesCommentEnabled", value ? 1 : 0);
            }
        }
        string _AuctionTemplatesComment;
        public string AuctionTemplatesComment
        {
            get
            {
                // The long default text is used and cached only when no AuctionTemplatesComment
                // row exists; once a value is set, that stored text replaces it.
                if (_AuctionTemplatesComment == null) _AuctionTemplatesComment = _getValue("AuctionTemplatesComment", "This auction was loaded from Auction Manager - Your advanced sale management solution. For details visit www.product-site.example.");
                return _AuctionTemplatesComment;
            }
            set
            {
                _AuctionTemplatesComment = value;
                _setValue("AuctionTemplatesComment", value);
            }
        }
    }
}
