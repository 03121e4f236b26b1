/*
 * Copies customs hold or release values for a container from a struct onto a CustomsRelease_Hold
 * row and writes it through Import_ApplClass. Init_FieldName gives a struct with empty text and
 * the current local time as update time; SaveRecord maps it onto the row and inserts or updates
 * according to the edit mode.
 */
using System;
using SolvoRio.Library_Resources;
using SolvoRio.BRINENOPortSys.Import_BaseClass;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public class CustomsControl_ApplClass
    {
        public struct Entity_FieldName
        {
            public string scn;
            public string masterbl;
            public string containerno;
            public string size;
            public string containertype;
            public string containerstatus;
            public string remark;
            public string sealno;
            public string status;
            public string updated_by;
            public DateTime updated_date;
        }

        /// <summary>
        /// A new struct has null strings and DateTime.MinValue, so these lines give empty text
        /// instead; size is not set and stays null.
        /// </summary>
        public Entity_FieldName Init_FieldName()
        {
            Entity_FieldName MyEntity = new Entity_FieldName();


            MyEntity.scn = "";
            MyEntity.masterbl = "";
            MyEntity.containerno = "";
            MyEntity.containertype = "";
            MyEntity.containerstatus = "";
            MyEntity.remark = "";
            MyEntity.sealno = "";
            MyEntity.status = "";
            MyEntity.updated_by = "";
            MyEntity.updated_date = DateTime.Now;
           
            return MyEntity;
        }

        /// <summary>
        /// Returns false and appends to mErrorMsg when the mapping or the write throws; mErrorMsg
        /// is passed by ref, so messages from repeated calls add up. The row object is changed
        /// before the write, so it keeps the new values even on failure.
        /// </summary>
        public bool SaveRecord(Entity_FieldName MyEntity, CustomsRelease_Hold tableInfo, String EditMode, ref String mErrorMsg)
        {
            try
            {
                tableInfo.scn = MyEntity.scn;
                tableInfo.masterbl = MyEntity.masterbl;
                tableInfo.containerno = MyEntity.containerno;
                tableInfo.type = MyEntity.containertype;
                tableInfo.contStatus = MyEntity.containerstatus;
                tableInfo.remark = MyEntity.remark;
                tableInfo.sealno = MyEntity.sealno;
                tableInfo.status = MyEntity.status;
                tableInfo.updated_by = MyEntity.updated_by;
                tableInfo.updated_date = MyEntity.updated_date;

                // The mode is compared in upper case, so "new" and "Edit" both match; any other
                // mode writes nothing yet still returns true, and a null mode throws and returns
                // false.
                if (EditMode.ToUpper() == "NEW")
                {
                    Import_ApplClass.Insert<CustomsRelease_Hold>(tableInfo);
                }
                else if (EditMode.ToUpper() == "EDIT")
                {
                    Import_ApplClass.Update<CustomsRelease_Hold>(tableInfo);
                }
                return true;
            }
            catch (Exception ex)
            {
                mErrorMsg += "Error UpdateCustomsRelease_Hold:" + ex.Message + " " + ex.StackTrace + ".";
                return false;
            }
          
        }
    }
}
