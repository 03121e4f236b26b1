/*
 * Loads shipment rows for one call number, joined to the call master and limited to declaration
 * type 23, into the dataset table eManifest.
 */
using System;
using SolvoRio.Library_Resources;
using SolvoRio.MSSqlConnect;

namespace SolvoRio.BRINENOPortSys.CMS_DBFS
{
    public class ImportTable_DBClass : SqlBaseLib
    {

        public bool xGet_ImportManifest(ref DBConnect_Value _DBLayer, String SCN_No)
        {
            String DBQuery;

            // Null becomes empty, and each single quote is doubled so the value stays inside the
            // quoted literal.
            DBQuery = " SELECT *" +
                            " FROM ManifestDB.dbo.SHIPMENT as iCT " +
                            " INNER JOIN KPCEGATEWAY.dbo.master_scn s ON iCT.scn_no = s.scn_no " +
                            " where iCT.SCN_No = '" + (SCN_No ?? "").Replace("'", "''") + "' and Decl_Type ='23'";

            return OpenTable("eManifest", DBQuery, ref _DBLayer.DBDataset);
        }
    }
}
