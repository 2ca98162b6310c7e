/*
 * Exposes a fixed set of fee amounts as decimal properties, each reading and writing one named
 * setting through the inherited _getValue and _setValue helpers. Every key is "TradeMeFee_"
 * followed by the property name, and every getter falls back to zero.
 */
namespace SqlDatabase
{
    /// <summary>
    /// TradeMeFees Class - stores TradeMeFees into configvals.
    /// </summary>
    public class TradeMeFeesClass : ConfigurationClass
    {

        /// <summary>
        /// Stores the given Database in the inherited data field and keeps no fee values itself, so
        /// each get and set goes through the helpers.
        /// </summary>
        public TradeMeFeesClass(Database d) { data = d; }

        public decimal Bold
        {
            // The (decimal)0 default picks the decimal form of _getValue so the result matches the
            // property type, where a plain 0 would be an int.
            get { return _getValue("TradeMeFee_Bold", (decimal)0); }
            set { _setValue("TradeMeFee_Bold", value); }
        }
        public decimal Bundle
        {
            get { return _getValue("TradeMeFee_Bundle", (decimal)0); }
            set { _setValue("TradeMeFee_Bundle", value); }
        }
        public decimal Feature
        {
            get { return _getValue("TradeMeFee_Feature", (decimal)0); }
            set { _setValue("TradeMeFee_Feature", value); }
        }
        public decimal Gallery
        {
            get { return _getValue("TradeMeFee_Gallery", (decimal)0); }
            set { _setValue("TradeMeFee_Gallery", value); }
        }
        public decimal EndDate
        {
            // EndDate holds a decimal amount like the other fees, stored under the key
            // TradeMeFee_EndDate.
            get { return _getValue("TradeMeFee_EndDate", (decimal)0); }
            set { _setValue("TradeMeFee_EndDate", value); }
        }
        public decimal Reserve
        {
            get { return _getValue("TradeMeFee_Reserve", (decimal)0); }
            set { _setValue("TradeMeFee_Reserve", value); }
        }
        public decimal Subtitle
        {
            get { return _getValue("TradeMeFee_Subtitle", (decimal)0); }
            set { _setValue("TradeMeFee_Subtitle", value); }
        }
        public decimal TenDays
        {
            get { return _getValue("TradeMeFee_TenDays", (decimal)0); }
            set { _setValue("TradeMeFee_TenDays", value); }
        }
        public decimal Homepage
        {
            get { return _getValue("TradeMeFee_Homepage", (decimal)0); }
            set { _setValue("TradeMeFee_Homepage", value); }
        }
        public decimal MultiPhoto
        {
            get { return _getValue("TradeMeFee_MultiPhoto", (decimal)0); }
            set { _setValue("TradeMeFee_MultiPhoto", value); }
        }

    } // TradeMeFeesClass

}
