/*
 * Tests the generic data access of Import_ApplClass against the shared database. It inserts one
 * row of each entity and reads the rows back through SelectAll, LoadData, FindByFilter and
 * FindUnique. It also checks that Update works on a detached object, and that a duplicate Insert
 * or an Update of a missing row throws without changing the table. Rows from other tests stay in
 * the tables, so every lookup filters on a test-specific SCN.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using Xunit;

namespace Import_BaseClass.Tests
{
    [Collection("SQL Server stand-in")]
    public class Import_ApplClassTests
    {
        /// <summary>
        /// The milliseconds make the eta round trip in the first test fail if stored times lose
        /// their fraction of a second.
        /// </summary>
        static readonly DateTime When = new DateTime(2026, 12, 13, 8, 30, 15, 120);

        [Fact]
        public void Insert_then_SelectAll_and_LoadData_read_back_a_row_of_each_entity()
        {
            // All seven entities share scn "ALL1". Each read-back uses Single on that value, so it
            // also fails if a row was written twice.
            Import_ApplClass.Insert(new CoprarHdr { scn = "ALL1", refno = "M1", eta = When, ttlctn = 12, is_edi = true, trx_type = "IMP" });
            // contSize is given as 40 and must read back as 40.0.
            Import_ApplClass.Insert(new Inward { inwardno = "IN1", containerno = "ALLU0000001", Operator = "OP", contAgent = "AG", datein = When, location = "Y1", contStatus = "F", contSize = 40, transMode = "T" });
            // The @ prefix is needed because operator is a C# keyword.
            Import_ApplClass.Insert(new contActivity { cycleno = "CY1", scn = "ALL1", containerno = "ALLU0000001", @operator = "OP", size = 20 });
            Import_ApplClass.Insert(new ImportItem { refno = "M1", scn = "ALL1", containerno = "ALLU0000001", tonnage = 21.5, restow = false, unloadon = When });
            // A 5000-character remark checks that long text is stored without truncation. The
            // length is checked below.
            Import_ApplClass.Insert(new CustomsRelease_Hold { scn = "ALL1", containerno = "ALLU0000001", remark = new string('r', 5000), size = 40 });
            // id is above the Int32 maximum of 2,147,483,647, so it needs a 64-bit column.
            // gross_weight has eight integer and four fractional digits, and temperature is
            // negative. All three must come back unchanged.
            Import_ApplClass.Insert(new CoprarItem { scn = "ALL1", refno = "M1", roc_no = "ROC1", id = 5000000000L, containerno = "ALLU0000001", gross_weight = 12345678.1234m, temperature = -18.5m, refer = true });
            Import_ApplClass.Insert(new Web_CoprarHdr { scn = "ALL1", refno = "M1", roc_no = "ROC1", open_date = When, confirm_loaded = false });

            Assert.Equal(When, Import_ApplClass.SelectAll<CoprarHdr>().Single(h => h.scn == "ALL1").eta);
            Assert.Equal(40.0, Import_ApplClass.LoadData<Inward>().Single(i => i.inwardno == "IN1").contSize);
            Assert.Equal("OP", Import_ApplClass.SelectAll<contActivity>().Single(a => a.cycleno == "CY1").@operator);
            Assert.Equal(21.5, Import_ApplClass.LoadData<ImportItem>().Single(i => i.scn == "ALL1").tonnage);
            Assert.Equal(5000, Import_ApplClass.SelectAll<CustomsRelease_Hold>().Single(h => h.scn == "ALL1").remark.Length);
            CoprarItem item = Import_ApplClass.LoadData<CoprarItem>().Single(i => i.scn == "ALL1");
            Assert.Equal(12345678.1234m, item.gross_weight);
            Assert.Equal(-18.5m, item.temperature);
            Assert.Equal(true, item.refer);
            Assert.Equal(false, Import_ApplClass.SelectAll<Web_CoprarHdr>().Single(h => h.scn == "ALL1").confirm_loaded);
        }

        [Fact]
        public void Update_of_a_detached_edited_row_is_seen_by_FindByFilter()
        {
            Import_ApplClass.Insert(new CoprarHdr { scn = "UPD1", refno = "M1", vesselname = "OLD", eta = When, is_edi = true, ttlctn = 1 });
            // edited is a new object, not one read from the database. Update has to find the
            // stored row from its scn and refno.
            CoprarHdr edited = new CoprarHdr { scn = "UPD1", refno = "M1", vesselname = "NEW", eta = When, is_edi = true, ttlctn = 2 };

            Import_ApplClass.Update(edited);

            // Single also confirms that Update did not add a second row.
            CoprarHdr stored = Import_ApplClass.FindByFilter<CoprarHdr>(h => h.scn == "UPD1").Single();
            Assert.Equal("NEW", stored.vesselname);
            Assert.Equal(2, stored.ttlctn);
        }

        [Fact]
        public void FindUnique_returns_the_matching_row_and_null_when_none_matches()
        {
            Import_ApplClass.Insert(new Web_CoprarHdr { scn = "UNI1", refno = "M1", roc_no = "ROC9", status = "OPEN" });

            Assert.Equal("OPEN", Import_ApplClass.FindUnique<Web_CoprarHdr>(h => h.roc_no == "ROC9").status);
            // A predicate that matches nothing must give null rather than throw.
            Assert.Null(Import_ApplClass.FindUnique<Web_CoprarHdr>(h => h.roc_no == "NO SUCH"));
        }

        [Fact]
        public void Insert_of_a_duplicate_key_throws()
        {
            Import_ApplClass.Insert(new CoprarHdr { scn = "DUP1", refno = "M1" });

            // The same scn and refno a second time must raise SqlException. Single then confirms
            // the failed insert left exactly one row.
            Assert.Throws<SqlException>(() => Import_ApplClass.Insert(new CoprarHdr { scn = "DUP1", refno = "M1" }));
            Assert.Single(Import_ApplClass.FindByFilter<CoprarHdr>(h => h.scn == "DUP1"));
        }

        [Fact]
        public void Update_of_a_row_that_is_not_in_the_table_throws()
        {
            // Any exception type is accepted. Empty confirms that Update did not insert the
            // missing row.
            Assert.ThrowsAny<Exception>(() => Import_ApplClass.Update(new CoprarHdr { scn = "NONE", refno = "M1", vesselname = "X" }));
            Assert.Empty(Import_ApplClass.FindByFilter<CoprarHdr>(h => h.scn == "NONE"));
        }
    }
}
