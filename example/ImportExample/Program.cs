// Calls each job of Import_BaseClass once, as the port system's screens would, on a small
// vessel call that it builds itself, and prints what comes back.
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using SolvoRio.BRINENOPortSys.CMS_DBFS;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using SolvoRio.Library_Resources;
using SolvoRio.MSSqlConnect;

namespace ImportExample
{
    static class Program
    {
        static void Main()
        {
            // The scn ties everything below together: the gateway call, both manifest lines, the
            // Coprar header and item and the customs record are all stored and looked up by it.
            const string scn = "EX001";
            // The other times of the call come from ETA: the port opens three days before it,
            // closes six hours before it, and the vessel leaves a day after it.
            DateTime eta = new DateTime(2026, 12, 20, 6, 0, 0);

            // The gateway's vessel call and the manifest's lines come from other systems.
            Run("INSERT INTO KPCEGATEWAY.dbo.master_scn (internal_scn, external_scn, scn_no, eta, etd, open_date, closing_date, is_closed) VALUES (@internal, @scn, @scn, @eta, @etd, @open, @close, 0)",
                "@internal", "I-EX001", "@scn", scn, "@eta", eta, "@etd", eta.AddDays(1), "@open", eta.AddDays(-3), "@close", eta.AddHours(-6));
            // Both manifest lines share the scn and differ only in Decl_Type, so the eManifest
            // table printed near the end shows which of them xGet_ImportManifest returns.
            Run("INSERT INTO ManifestDB.dbo.SHIPMENT (scn_no, Decl_Type) VALUES (@scn, @type)", "@scn", scn, "@type", "23");
            Run("INSERT INTO ManifestDB.dbo.SHIPMENT (scn_no, Decl_Type) VALUES (@scn, @type)", "@scn", scn, "@type", "99");

            Import_ApplClass.Insert(new CoprarHdr { scn = scn, refno = "MSG1", vesselname = "MV EXAMPLE", voyno = "001E", eta = eta, etd = eta.AddDays(1), trx_type = "IMP", ttlctn = 1, is_edi = true });
            // The gross weight has four decimal places, so the FindUnique print below shows how
            // many of them the database kept.
            Import_ApplClass.Insert(new CoprarItem { scn = scn, refno = "MSG1", roc_no = "ROC1", id = 1, containerno = "ABCU1234567", gross_weight = 12345.6789m, customs = false, goods_desc = "machinery" });
            Console.WriteLine("Insert: CoprarHdr and CoprarItem of " + scn + " stored");

            Console.WriteLine("SelectAll<CoprarHdr>: " + Import_ApplClass.SelectAll<CoprarHdr>().Count + " row(s)");
            Console.WriteLine("LoadData<CoprarItem>: " + Import_ApplClass.LoadData<CoprarItem>().Count + " row(s)");
            Console.WriteLine("FindByFilter<CoprarHdr> scn = " + scn + ": " + Import_ApplClass.FindByFilter<CoprarHdr>(h => h.scn == scn).Count + " row(s)");
            CoprarItem item = Import_ApplClass.FindUnique<CoprarItem>(i => i.containerno == "ABCU1234567");
            Console.WriteLine("FindUnique<CoprarItem>: " + item.containerno + ", gross weight " + item.gross_weight);

            // Re-reading after Update shows that the new name reached the database, not just the
            // object held here.
            CoprarHdr header = Import_ApplClass.FindUnique<CoprarHdr>(h => h.scn == scn);
            header.vesselname = "MV RENAMED";
            Import_ApplClass.Update(header);
            Console.WriteLine("Update: vessel name now " + Import_ApplClass.FindUnique<CoprarHdr>(h => h.scn == scn).vesselname);

            CustomsControl_ApplClass customs = new CustomsControl_ApplClass();
            // The same field set and CustomsRelease_Hold object serve both SaveRecord calls: mode
            // NEW stores the container as held, then mode EDIT changes it to released.
            CustomsControl_ApplClass.Entity_FieldName fields = customs.Init_FieldName();
            fields.scn = scn;
            fields.containerno = "ABCU1234567";
            fields.status = "H";
            fields.remark = "held for inspection";
            CustomsRelease_Hold hold = new CustomsRelease_Hold();
            // errors is passed by ref and never cleared, so the second print also shows any text
            // the first call added.
            string errors = "";
            bool saved = customs.SaveRecord(fields, hold, "NEW", ref errors);
            Console.WriteLine("SaveRecord NEW (hold): " + saved + errors);
            fields.status = "R";
            fields.remark = "released";
            saved = customs.SaveRecord(fields, hold, "EDIT", ref errors);
            Console.WriteLine("SaveRecord EDIT (release): " + saved + errors + ", status now " + Import_ApplClass.FindUnique<CustomsRelease_Hold>(h => h.scn == scn).status);

            DBConnect_Value parameter = new DBConnect_Value { DBConnect = new SqlBaseLib(), DBDataset = new DataSet() };
            Console.WriteLine("DischargeList: " + Import_LoadTables.DischargeList(ref parameter));
            Print(parameter.DBDataset.Tables["CoprarHdr"]);
            // Filling a DataSet that already holds a table of the same name adds to its rows, so a
            // new DataSet keeps CoprarList's rows apart from DischargeList's.
            parameter.DBDataset = new DataSet();
            Console.WriteLine("CoprarList: " + Import_LoadTables.CoprarList(ref parameter));
            Print(parameter.DBDataset.Tables["CoprarHdr"]);
            Console.WriteLine("xGet_ImportManifest: " + new ImportTable_DBClass().xGet_ImportManifest(ref parameter, scn));
            Print(parameter.DBDataset.Tables["eManifest"]);

            DataTable table = Import_ApplClass.SelectAll<CoprarHdr>().ToADOTable(null, "CoprarHdr");
            Console.WriteLine("ToADOTable: " + table.Rows.Count + " row(s), " + table.Columns.Count + " columns");
            Print(table);
        }

        /// <summary>
        /// Parameters alternate name and value, so an odd count fails on the last name; it reads
        /// the same KPCPORTSYS setting as SqlBaseLib, so the rows it adds are the ones the loaders
        /// see.
        /// </summary>
        static void Run(string sql, params object[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConfigurationManager.AppSettings["KPCPORTSYS"]))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                }
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        static void Print(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                // DBNull cells print as empty text between the separators.
                Console.WriteLine("  " + string.Join(" | ", row.ItemArray));
            }
        }
    }
}
