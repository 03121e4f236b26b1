/*
 * Gives generic read and write helpers over ImportLayerDataContext. Every call opens its own
 * context on the configured connection and disposes it before returning, so lists come back fully
 * loaded and the objects belong to no open context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolvoRio.BRINENOPortSys.Import_BaseClass;
using System.Data.Linq;
using SolvoRio.Library_Resources;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public class Import_ApplClass
    {
        /// <summary>
        /// The filter is a Func, not an expression, so the whole table is read and then filtered in
        /// memory; ToList runs the query before the context is disposed.
        /// </summary>
        public static List<T> FindByFilter<T>(Func<T, bool> find) where T : class
        {
            using (ImportLayerDataContext db = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
            {
                List<T> result = db.GetTable<T>().Where(find).ToList();
                return result;
            }
        }

        public static IList<T> SelectAll<T>() where T : class
        {
            try
            {
                using (ImportLayerDataContext DB = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
                {
                    List<T> result = DB.GetTable<T>().ToList();
                    return result;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        public static List<T> LoadData<T>() where T : class
        {
            List<T> result = new List<T>();
            using (ImportLayerDataContext DB = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
            {
                result = DB.GetTable<T>().ToList();
            }
            return result;
        }

        /// <summary>
        /// Each insert is its own SubmitChanges, so a series of calls does not run as one
        /// transaction.
        /// </summary>
        public static void Insert<T>(T header) where T : class
        {
            try
            {
                using (ImportLayerDataContext db = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
                {
                    System.Data.Linq.Table<T> objTable = db.GetTable<T>();
                    objTable.InsertOnSubmit(header);
                    db.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Attach adds the object as unchanged; Refresh with KeepCurrentValues then reads the
        /// stored row as the original values while keeping the object's values, so SubmitChanges
        /// updates the columns that differ, matched by primary key.
        /// </summary>
        public static void Update<T>(T header) where T : class
        {
            try 
            {
                using (ImportLayerDataContext db = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
                {
                    System.Data.Linq.Table<T> objTable = db.GetTable<T>();
                    objTable.Attach(header);
                    db.Refresh(RefreshMode.KeepCurrentValues, header);
                    db.SubmitChanges();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Also filters in memory; returns null when no row matches.
        /// </summary>
        public static T FindUnique<T>(Func<T, bool> find) where T : class
        {
            using (ImportLayerDataContext DB = new ImportLayerDataContext(Import_TableInfo.KPCPORTSYS_DB))
            {
                T result = DB.GetTable<T>().FirstOrDefault<T>(find);
                return result;
            }
        }
    }
}
