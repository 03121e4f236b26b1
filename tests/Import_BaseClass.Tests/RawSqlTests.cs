/*
 * Tests the raw SQL list queries: Import_LoadTables.DischargeList and CoprarList, and
 * ImportTable_DBClass.xGet_ImportManifest. Each fills the DataSet of a DBConnect_Value passed by
 * ref. Call seeds gateway master_scn rows through StandInFixture.Execute and CoprarHdr rows
 * through Import_ApplClass.Insert. Rows then keeps only the result rows with a test-specific SCN
 * prefix, because rows from other tests persist.
 */
using System;
using System.Data;
using System.Linq;
using SolvoRio.BRINENOPortSys.CMS_DBFS;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using SolvoRio.Library_Resources;
using SolvoRio.MSSqlConnect;
using Xunit;

namespace Import_BaseClass.Tests
{
    [Collection("SQL Server stand-in")]
    public class RawSqlTests
    {
        /// <summary>
        /// Call derives every gateway date from Eta, with etd one day later, opening three days
        /// earlier and closing six hours earlier. The assertions can then tell which column each
        /// value came from.
        /// </summary>
        static readonly DateTime Eta = new DateTime(2026, 12, 20, 6, 0, 0);

        static DBConnect_Value Parameter()
        {
            // A fresh DataSet for each query, so a table from one call never carries over into the
            // next.
            return new DBConnect_Value { DBConnect = new SqlBaseLib(), DBDataset = new DataSet() };
        }

        /// <summary>
        /// A vessel call as the gateway holds it, with one CoprarHdr row a message reference.
        /// </summary>
        static void Call(string scn, string trxType, object isClosed, params string[] refnos)
        {
            // internal_scn is "I" plus the SCN, so "DLOPEN" gives "IDLOPEN". isClosed is an object
            // so that null can be passed, and Execute turns null into DBNull.Value.
            StandInFixture.Execute("INSERT INTO KPCEGATEWAY.dbo.master_scn (internal_scn, external_scn, eta, etd, open_date, closing_date, is_closed) VALUES (@internal, @scn, @eta, @etd, @open, @close, @closed)",
                "@internal", "I" + scn, "@scn", scn, "@eta", Eta, "@etd", Eta.AddDays(1), "@open", Eta.AddDays(-3), "@close", Eta.AddHours(-6), "@closed", isClosed);
            // One CoprarHdr row per refno. Several refnos let the tests check that a call is
            // listed once.
            foreach (string refno in refnos)
            {
                Import_ApplClass.Insert(new CoprarHdr { scn = scn, refno = refno, voyno = "V1", vesselname = "MV " + scn, trx_type = trxType });
            }
        }

        static DataRow[] Rows(DataTable table, string prefix)
        {
            // The cast to string throws if any result row has a null scn.
            return table.Rows.Cast<DataRow>().Where(row => ((string)row["scn"]).StartsWith(prefix)).ToArray();
        }

        [Fact]
        public void DischargeList_gives_each_open_import_call_once_with_its_gateway_dates()
        {
            // DLOPEN has three message references, DLNULL has a null is_closed, DLSHUT is closed
            // and DLEXP is an export.
            Call("DLOPEN", "IMP", false, "M1", "M2", "M3");
            Call("DLNULL", "IMP", null, "M1");
            Call("DLSHUT", "IMP", true, "M1");
            Call("DLEXP", "EXP", false, "M1");
            DBConnect_Value parameter = Parameter();

            Assert.True(Import_LoadTables.DischargeList(ref parameter));

            DataRow[] rows = Rows(parameter.DBDataset.Tables["CoprarHdr"], "DL");
            // Only DLNULL and DLOPEN are expected, so a null is_closed counts as open. Each
            // appears once and in ascending SCN order, which makes rows[1] the DLOPEN row.
            Assert.Equal(new[] { "DLNULL", "DLOPEN" }, rows.Select(row => (string)row["scn"]));
            Assert.Equal("IDLOPEN", rows[1]["internal_scn"]);
            Assert.Equal(Eta.AddDays(-3), rows[1]["open_date"]);
            Assert.Equal(Eta.AddHours(-6), rows[1]["closing_date"]);
        }

        [Fact]
        public void CoprarList_gives_the_shorter_columns_of_the_open_import_calls()
        {
            // Two refnos on the open import call must collapse to one row, and the export call
            // must be left out.
            Call("CLOPEN", "IMP", false, "M1", "M2");
            Call("CLEXP", "EXP", false, "M1");
            DBConnect_Value parameter = Parameter();

            Assert.True(Import_LoadTables.CoprarList(ref parameter));

            DataTable table = parameter.DBDataset.Tables["CoprarHdr"];
            // The exact column names and their order are asserted.
            Assert.Equal(new[] { "scn", "voyno", "vesselname", "eta", "etd", "trx_type" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            DataRow row = Rows(table, "CL").Single();
            Assert.Equal("CLOPEN", row["scn"]);
            Assert.Equal(Eta, row["eta"]);
        }

        [Fact]
        public void xGet_ImportManifest_gives_the_type_23_lines_of_one_SCN_and_takes_a_quote()
        {
            // "O'X" puts an apostrophe into the SCN value, which the query must accept.
            foreach (string scn in new[] { "MAN1", "O'X" })
            {
                StandInFixture.Execute("INSERT INTO KPCEGATEWAY.dbo.master_scn (internal_scn, scn_no) VALUES (@internal, @scn)", "@internal", "I" + scn, "@scn", scn);
            }
            // MAN1 has two lines of Decl_Type "23" and one of "99". MAN2 and O'X have one "23"
            // line each, so MAN1 must yield exactly two rows.
            foreach (string[] line in new[] { new[] { "MAN1", "23" }, new[] { "MAN1", "23" }, new[] { "MAN1", "99" }, new[] { "MAN2", "23" }, new[] { "O'X", "23" } })
            {
                StandInFixture.Execute("INSERT INTO ManifestDB.dbo.SHIPMENT (scn_no, Decl_Type) VALUES (@scn, @type)", "@scn", line[0], "@type", line[1]);
            }
            DBConnect_Value parameter = Parameter();
            ImportTable_DBClass manifest = new ImportTable_DBClass();

            Assert.True(manifest.xGet_ImportManifest(ref parameter, "MAN1"));
            DataTable lines = parameter.DBDataset.Tables["eManifest"];
            Assert.Equal(2, lines.Rows.Count);
            // internal_scn comes from the master_scn row for the SCN, so every line must carry
            // "IMAN1".
            Assert.All(lines.Rows.Cast<DataRow>(), row => Assert.Equal("IMAN1", row["internal_scn"]));

            // A separate parameter keeps the MAN1 rows out of the second result.
            DBConnect_Value quoted = Parameter();
            Assert.True(manifest.xGet_ImportManifest(ref quoted, "O'X"));
            Assert.Equal("IO'X", quoted.DBDataset.Tables["eManifest"].Rows.Cast<DataRow>().Single()["internal_scn"]);
        }
    }
}
