/*
 * Checks the local configuration stores of DBOperatorLib and the running of a SQL file, each
 * against a new database file. The stores cover station order, named settings, print settings per
 * type and printer, and saved export choices. DBBase.DbPath is static, so each test points it into
 * its own folder. Afterwards it is set back to the client's value and the folder is deleted with
 * everything in it.
 */
using System;
using System.IO;
using System.Linq;
using DBOperatorLib;
using Xunit;

namespace Evverel.Tests
{
    /// <summary>Part 002 on a fresh database file in a new temporary folder per test; the client's own
    /// database path comes back after each, and the screens' tests that read it do not run beside these.</summary>
    [Collection("Server")]
    public class DBOperatorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The client's path is read before the constructor changes it, so Dispose can restore it.
        /// </summary>
        readonly string clientDbPath = DBBase.DbPath;

        public DBOperatorTests() { Directory.CreateDirectory(dir); DBBase.DbPath = Path.Combine(dir, "db", "t.db3"); }

        public void Dispose() { DBBase.DbPath = clientDbPath; Directory.Delete(dir, true); }

        [Fact]
        public void StationSortedAddUpdateRead()
        {
            var c = new ConfigStationSorted();
            Assert.Null(c.GetStationSortedConfigByCompanyUserId(7));
            Assert.True(c.AddStationSortedConfig(7, "a,b"));
            // A second plain add for company user 7 is refused. Only AddOrUpdate replaces the
            // stored list.
            Assert.False(c.AddStationSortedConfig(7, "x"));
            Assert.True(c.AddOrUpdateStationSortedConfig(7, "b,a"));
            Assert.Equal("b,a", c.GetStationSortedConfigByCompanyUserId(7).StationList);
        }

        [Fact]
        public void OtherConfigByNameWithQuote()
        {
            var c = new ConfigOther();
            Assert.Null(c.GetConfigByName("it's"));
            // A name and a value with a single quote round-trip, and a second write to the same
            // name replaces the value.
            Assert.True(c.AddOrUpdateOtherConfig("it's", "1"));
            Assert.True(c.AddOrUpdateOtherConfig("it's", "o'k"));
            Assert.True(c.AddOrUpdateOtherConfig(OtherConfigName.WeightUnit.ToString(), "kg"));
            Assert.Equal("o'k", c.GetConfigByName("it's").configValue);
            Assert.Equal("kg", c.GetConfigByName("WeightUnit").configValue);
        }

        [Fact]
        public void PrintConfigPerTypeAndPrinter()
        {
            var c = new ConfigPrint();
            Assert.True(c.AddOrUpateSubRecord("T", "P1", "A4", 1f, 2f, true, "s", false));
            Assert.True(c.AddOrUpateSubRecord("T", "P2", "A5", 0f, 0f, false, "s", false));
            // The same type and printer as the first call, so this replaces P1's settings rather
            // than adding a row.
            Assert.True(c.AddOrUpateSubRecord("T", "P1", "B5", 3f, 4f, false, "s2", true));
            var p1 = c.GetPrintCfg("T", "P1");
            Assert.Equal(new object[] { "B5", 3f, 4f, false, "s2", true },
                new object[] { p1.Paper, p1.MarginTop, p1.MarginLeft, p1.IsPrivew, p1.Style, p1.IsLandscape });
            // With no printer named, the lookup for type "T" returns P2 here.
            Assert.Equal("P2", c.GetPrintCfg("T").PrinterName);
            // An unknown type gives null, not an empty record.
            Assert.Null(c.GetPrintCfg("U"));
        }

        [Fact]
        public void ExportConfigsAddSelectDelete()
        {
            var h = new HistoryStaticExport();
            string type = StaticExportType.订单对账单.ToString();
            Assert.True(h.AddRecord(type, "a", "x*y", out int id1));
            Assert.True(h.AddRecord(type, "b", "z", out int id2));
            // Ids come back increasing, in the order the records were added.
            Assert.True(id2 > id1);
            Assert.True(h.UpdateSeletedRecord(StaticExportType.订单对账单, id2));
            // Only the chosen record is selected, and records are listed in the order they were
            // added.
            Assert.Equal(new[] { false, true }, h.GetExportCfgs(type).Select(x => x.IsSelected));
            Assert.True(h.DeleteRecord(id1));
            // After id1 is deleted, the record with "z" is the only one left.
            Assert.Equal("z", h.GetExportCfgs(type).Single().SelectRecord);
        }

        [Fact]
        public void ExcuteSqlFileApplies()
        {
            string file = Path.Combine(dir, "u.sql");
            // Two statements on separate lines. Finding k2 shows that the second one also ran.
            File.WriteAllText(file, "INSERT INTO maptransit_configOther VALUES('k','v');\nINSERT INTO maptransit_configOther VALUES('k2','v2');");
            using (var db = new DBBase()) Assert.True(db.ExcuteSqlFile(file));
            Assert.Equal("v2", new ConfigOther().GetConfigByName("k2").configValue);
        }
    }
}
