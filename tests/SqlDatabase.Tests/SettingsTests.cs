/*
 * Checks Configuration without a server. TestRows.Setting adds rows to a Database's in-memory
 * settings table, and the tests read them back through Configuration properties. Each property
 * reads its value from one typed column of its row and caches it after the first read until
 * ReloadLocalValue rereads that one setting.
 */
using System;
using System.Data;
using Utilities;
using Xunit;

namespace SqlDatabase.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Shared with db so a test can look in its ErrorLog.
        /// </summary>
        private readonly Logging log = new Logging();
        private readonly Database db;

        public SettingsTests()
        {
            db = new Database(log);
        }

        [Fact]
        public void SettingsAreReadFromTheirOwnValueColumn()
        {
            DateTime updated = new DateTime(2024, 3, 5, 14, 30, 0);
            TestRows.Setting(db, "WebshopEnabled", intValue: 1);
            // StringValue is set as well, but StockCountCheckMethod reads only IntValue, giving 2.
            TestRows.Setting(db, "StockCountCheckMethod", intValue: 2, stringValue: "ignored");
            TestRows.Setting(db, "CompanyAddress", stringValue: "1 Main St");
            TestRows.Setting(db, "WebshopOrdersLastUpdateTime", dateValue: updated);
            TestRows.Setting(db, "WebshopBonusTotal", decimalValue: 12.50m);
            TestRows.Setting(db, "TradeMeFee_Bold", decimalValue: 0.55m);

            Assert.True(db.Configuration.WebshopEnabled);
            Assert.Equal(2, db.Configuration.StockCountCheckMethod);
            Assert.Equal("1 Main St", db.Configuration.CompanyAddress);
            Assert.Equal(updated, db.Configuration.WebshopOrdersLastUpdateTime);
            Assert.Equal(12.50m, db.Configuration.WebshopBonusTotal);
            // TradeMeFee_ settings are read through the TradeMeFees object, here Bold.
            Assert.Equal(0.55m, db.Configuration.TradeMeFees.Bold);
        }

        [Fact]
        public void MissingOrDuplicatedSettingsGiveTheirDefaults()
        {
            // Each name is given two rows, which makes the read fall back to its default, as a
            // missing row does.
            TestRows.Setting(db, "CompanyPhone", stringValue: "0800 1");
            TestRows.Setting(db, "CompanyPhone", stringValue: "0800 2");
            TestRows.Setting(db, "PayNowActive", intValue: 1);
            TestRows.Setting(db, "PayNowActive", intValue: 1);

            Assert.Equal("Your Phone Number", db.Configuration.CompanyPhone);
            Assert.False(db.Configuration.PayNowActive);
            Assert.Equal("Your Webshop Name", db.Configuration.WebshopName);
            Assert.Equal("", db.Configuration.TradeMeUsername);
            Assert.False(db.Configuration.WebshopEnabled);
            // Defaults differ by setting: this int gives int.MinValue, while
            // ShippingLabelsPosition gives 0.
            Assert.Equal(int.MinValue, db.Configuration.TradeMeMaxFreeListings);
            Assert.Equal(0, db.Configuration.ShippingLabelsPosition);
            Assert.Equal(0m, db.Configuration.TradeMeBalance);
            Assert.Equal(DateTime.MinValue, db.Configuration.TradeMeLastAccountUpdate);
            Assert.Equal(0m, db.Configuration.TradeMeFees.Gallery);
        }

        [Fact]
        public void ReloadLocalValueRereadsACachedSetting()
        {
            DataRow phone = TestRows.Setting(db, "CompanyPhone", stringValue: "0800 1");
            DataRow enabled = TestRows.Setting(db, "WebshopEnabled", intValue: 1);
            Assert.Equal("0800 1", db.Configuration.CompanyPhone);
            Assert.True(db.Configuration.WebshopEnabled);
            // Editing the rows after the first read does not change the cached values.
            phone["StringValue"] = "0800 2";
            enabled["IntValue"] = 0;
            Assert.Equal("0800 1", db.Configuration.CompanyPhone); // still cached

            // Only the named setting is read again from its row.
            db.Configuration.ReloadLocalValue("CompanyPhone");
            db.Configuration.ReloadLocalValue("WebshopEnabled");
            db.Configuration.ReloadLocalValue("WebshopName");
            // An unknown name is written to the error log rather than thrown.
            db.Configuration.ReloadLocalValue("NoSuchSetting");

            Assert.Equal("0800 2", db.Configuration.CompanyPhone);
            Assert.False(db.Configuration.WebshopEnabled);
            Assert.Equal("", db.Configuration.WebshopName); // a missing label reloads as ""
            Assert.Contains("NoSuchSetting", log.ErrorLog);
        }
    }
}
