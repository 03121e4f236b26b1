/*
 * Tests CustomsControl_ApplClass.SaveRecord against the shared database. A "new" save inserts a
 * CustomsRelease_Hold row, an "EDIT" save changes that row, and a second new save of the same SCN
 * fails and appends its message to the caller's error text.
 */
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using Xunit;

namespace Import_BaseClass.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, and all of them share one
    /// database. Rows persist between tests, so each test uses its own SCN.
    /// </summary>
    [Collection("SQL Server stand-in")]
    public class CustomsControl_ApplClassTests
    {
        static CustomsControl_ApplClass.Entity_FieldName Fields(CustomsControl_ApplClass customs, string scn, string status)
        {
            // Init_FieldName supplies the starting record. Only scn, container number and status
            // are set here.
            CustomsControl_ApplClass.Entity_FieldName fields = customs.Init_FieldName();
            fields.scn = scn;
            fields.containerno = "HOLD1234567";
            fields.status = status;
            return fields;
        }

        [Fact]
        public void SaveRecord_NEW_stores_a_hold_and_EDIT_changes_it()
        {
            CustomsControl_ApplClass customs = new CustomsControl_ApplClass();
            CustomsRelease_Hold hold = new CustomsRelease_Hold();
            string errors = "";

            // The mode is given as "new" here and as "NEW" below, and both must insert the row.
            Assert.True(customs.SaveRecord(Fields(customs, "CUS1", "H"), hold, "new", ref errors));
            Assert.Equal("H", Import_ApplClass.FindUnique<CustomsRelease_Hold>(h => h.scn == "CUS1").status);
            Assert.True(customs.SaveRecord(Fields(customs, "CUS1", "R"), hold, "EDIT", ref errors));

            CustomsRelease_Hold stored = Import_ApplClass.FindUnique<CustomsRelease_Hold>(h => h.scn == "CUS1");
            Assert.Equal("R", stored.status);
            // remark was never set, yet it must come back as an empty string rather than null.
            Assert.Equal("", stored.remark);
            Assert.Equal("", errors);
        }

        [Fact]
        public void SaveRecord_of_a_duplicate_NEW_returns_false_with_the_error_appended()
        {
            CustomsControl_ApplClass customs = new CustomsControl_ApplClass();
            // errors starts non-empty so that the assertion below can show the failure text is
            // appended, not assigned.
            string errors = "earlier.";
            Assert.True(customs.SaveRecord(Fields(customs, "CUS2", "H"), new CustomsRelease_Hold(), "NEW", ref errors));

            Assert.False(customs.SaveRecord(Fields(customs, "CUS2", "H"), new CustomsRelease_Hold(), "NEW", ref errors));
            Assert.StartsWith("earlier.Error UpdateCustomsRelease_Hold:", errors);
        }
    }
}
