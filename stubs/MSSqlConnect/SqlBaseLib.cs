// Stand-in for the maker's SolvoRio.MSSqlConnect library, which is not here: only the members
// that Import_BaseClass uses, running the SQL for real through SqlClient.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SolvoRio.MSSqlConnect
{
    /// <summary>
    /// Runs a query on the KPCPORTSYS connection string and fills one named table of a DataSet.
    /// </summary>
    public class SqlBaseLib
    {
        /// <summary>
        /// Creates the DataSet when it is null. Returns false when the query fails.
        /// </summary>
        public bool OpenTable(String tableName, String sql, ref DataSet dataSet)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["KPCPORTSYS"]))
                using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
                {
                    if (dataSet == null)
                    {
                        dataSet = new DataSet();
                    }
                    adapter.Fill(dataSet, tableName);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool GetTableRecords(String tableName, String sql, ref DataSet dataSet)
        {
            return OpenTable(tableName, sql, ref dataSet);
        }
    }
}
