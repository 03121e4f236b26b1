using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using SqlServerStandIn;
using Xunit;

namespace Import_BaseClass.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh data folder, at the port of the KPCPORTSYS
    /// setting, for every test of the collection.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        readonly TdsServer server;
        readonly string folder = Path.Combine(Path.GetTempPath(), "import-tests-" + Guid.NewGuid().ToString("N"));

        public StandInFixture()
        {
            string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["KPCPORTSYS"]).DataSource;
            server = new TdsServer(int.Parse(dataSource.Substring(dataSource.IndexOf(',') + 1)), folder);
            server.Start();
        }

        /// <summary>
        /// Puts rows that other systems fill (the gateway's and the manifest's) with parameterised SQL.
        /// </summary>
        public static void Execute(string sql, params object[] nameValuePairs)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["KPCPORTSYS"]))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < nameValuePairs.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1] ?? DBNull.Value);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            server.Stop();
            SqlConnection.ClearAllPools();
            Directory.Delete(folder, true);
        }
    }

    [CollectionDefinition("SQL Server stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
