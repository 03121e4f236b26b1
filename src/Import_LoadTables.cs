/*
 * Builds SQL that joins CoprarHdr rows to the vessel call master held in another database and
 * loads the result into the caller's dataset under the table name CoprarHdr. Both queries keep
 * only calls that are not closed and whose transaction type is IMP.
 */
using System;
using SolvoRio.Library_Resources;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using SolvoRio.MSSqlConnect;
using System.Configuration;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public class Import_LoadTables
    {
        /// <summary>
        /// Database name read from configuration and placed before .dbo. so the join can reach the
        /// master table in that database.
        /// </summary>
        static String RefTableDB = ConfigurationManager.AppSettings["GatewaySqlDatabase"];


        public static bool DischargeList(ref DBConnect_Value DBParameter)
        {
            String DBQuery;

            // GROUP BY on every selected column works like DISTINCT, so several header rows with
            // the same call details return one row; unlike CoprarList, this query also returns the
            // internal call number and the open and closing dates.
            DBQuery = "SELECT C.scn, M.internal_scn, C.voyno, C.vesselname, M.eta, M.etd, C.trx_type, M.open_date, M.closing_date " +
                           " FROM " + Import_TableInfo.CoprarHdr + " C " +
                           " INNER JOIN " + RefTableDB + ".dbo." + Import_TableInfo.MasterSCN + " M " +
                             " ON C.scn = M.external_scn " +
                           " WHERE (is_closed is null or is_closed = '0') ANd C.trx_type = 'IMP' " +
                           " GROUP BY C.scn, M.internal_scn, C.voyno, C.vesselname, M.eta, M.etd, C.trx_type, M.open_date, M.closing_date " +
                           " ORDER BY C.scn ";

            return DBParameter.DBConnect.GetTableRecords(Import_TableInfo.CoprarHdr, DBQuery, ref DBParameter.DBDataset);
        }

        public static bool CoprarList(ref DBConnect_Value DBParameter)
        {
            String DBQuery;

            DBQuery = "SELECT C.scn, C.voyno, C.vesselname, M.eta, M.etd, C.trx_type " +
                           " FROM " + Import_TableInfo.CoprarHdr + " C " +
                           " INNER JOIN " + RefTableDB + ".dbo." + Import_TableInfo.MasterSCN + " M " +
                             " ON C.scn = M.external_scn " +
                           " WHERE (is_closed is null or is_closed = '0') ANd C.trx_type = 'IMP' " +
                           " GROUP BY C.scn, C.voyno, C.vesselname, M.eta, M.etd, C.trx_type " +
                           " ORDER BY C.scn ";

            return DBParameter.DBConnect.GetTableRecords(Import_TableInfo.CoprarHdr, DBQuery, ref DBParameter.DBDataset);
        }

    }
}
