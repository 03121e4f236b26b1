/*
 * Turns a sequence of objects into a DataTable by reflection: columns come from the public
 * properties of the first element's runtime type, and each element becomes one row holding its
 * property values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public static class ConvertDataTable
    {
        public delegate object[] CreateRowDelegate<T>(T t);

        public static DataTable ToADOTable<T>(this IEnumerable<T> varlist, CreateRowDelegate<T> fn, string TableName)
        {
            DataTable dtReturn = new DataTable(TableName);

            // column names 
            T item = varlist.ElementAt<T>(0);
            PropertyInfo[] oProps = item.GetType().GetProperties();

            foreach (PropertyInfo pi in oProps)
            {
                Type colType = pi.PropertyType;

                // DataColumn does not accept Nullable<T>, so an int? property gets an Int32 column
                // and its null values go in as DBNull.
                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }

                dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
            }

            foreach (T rec in varlist)
            {
                DataRow dr = dtReturn.NewRow();

                foreach (PropertyInfo pi in oProps)
                {
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue(rec, null);
                }

                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }
    }
}
