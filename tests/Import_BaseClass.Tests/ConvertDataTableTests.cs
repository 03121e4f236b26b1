/*
 * Checks that ToADOTable turns a list of CoprarHdr into a DataTable named by its last argument,
 * with one column per public property, int and DateTime column types where the properties hold
 * those values, and rows kept in list order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using Xunit;

namespace Import_BaseClass.Tests
{
    public class ConvertDataTableTests
    {
        [Fact]
        public void ToADOTable_gives_a_column_per_property_with_nullables_unwrapped_and_nulls_as_DBNull()
        {
            List<CoprarHdr> headers = new List<CoprarHdr>
            {
                new CoprarHdr { scn = "S1", refno = "R1", ttlctn = 3, eta = new DateTime(2026, 1, 2) },
                new CoprarHdr { scn = "S2", refno = "R2" },
            };

            DataTable table = headers.ToADOTable(null, "CoprarHdr");

            Assert.Equal("CoprarHdr", table.TableName);
            Assert.Equal(typeof(CoprarHdr).GetProperties().Length, table.Columns.Count);
            Assert.Equal(typeof(int), table.Columns["ttlctn"].DataType);
            Assert.Equal(typeof(DateTime), table.Columns["eta"].DataType);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("S2", table.Rows[1]["scn"]);
            Assert.Equal(3, table.Rows[0]["ttlctn"]);
            // The second header never sets ttlctn, so its cell is expected to be DBNull rather
            // than a default value.
            Assert.Equal(DBNull.Value, table.Rows[1]["ttlctn"]);
        }
    }
}
