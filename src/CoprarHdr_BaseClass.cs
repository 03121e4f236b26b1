/*
 * Declares a plain struct of vessel call header values; arrival and departure are DateTime, while
 * opening and closing dates are held as strings.
 */
using System;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Linq.SqlClient;

namespace SolvoRio.BRINENOPortSys.Import_BaseClass
{
    public class COPRARHdr_BaseClass
    {
        public struct Entity_FieldName
        {
            public String scn;
            public DateTime eta;
            public DateTime etd;
            public String voyno;
            public String vessel_name;
            public String open_date;
            public String closing_date;
        }
    }
}
