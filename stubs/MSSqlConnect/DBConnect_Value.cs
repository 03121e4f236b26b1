// Stand-in for the maker's SolvoRio.Library_Resources library, which is not here: only the
// members that Import_BaseClass uses.
using System.Data;
using SolvoRio.MSSqlConnect;

namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// What a screen hands to the raw SQL loaders: the connection helper and the DataSet that
    /// they fill.
    /// </summary>
    public struct DBConnect_Value
    {
        public SqlBaseLib DBConnect;
        public DataSet DBDataset;
    }
}
