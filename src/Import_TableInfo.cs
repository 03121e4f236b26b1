/*
 * Holds the connection string and table names for queries; the fields load once, and a missing
 * KPCPORTSYS setting makes first use of the class throw.
 */
using System;
using SolvoRio.Library_Resources;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using SolvoRio.MSSqlConnect;
using System.Configuration;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public class Import_TableInfo
    {
        public static string KPCPORTSYS_DB = ConfigurationManager.AppSettings["KPCPORTSYS"].ToString();
        public static String CoprarHdr = "CoprarHdr";
        public static String CoprarItem = "CoprarItem";

        public static String MasterSCN = "master_scn";
    }
}
