/*
 * Supplies the SQL parameter names for the API publish records as read-only string properties, one
 * per column, each returning the column name with a leading "@". The number after the last
 * underscore in each property name counts the columns from 0 to 10 in declaration order. Callers
 * can name command parameters without repeating the literals.
 */
using System.Data.SqlClient;
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlayApiXmlPublishParameter
    {
        /// <summary>
        /// The properties are instance members, so a caller needs an object of this class. The
        /// class has no fields, so every call returns the same literal.
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_PrjPlayEditTime_2
        {
            get { return "@F_PrjPlayEditTime"; }
        }

        public string F_PrjPlayEditMan_3
        {
            get { return "@F_PrjPlayEditMan"; }
        }

        public string F_TypeId_4
        {
            get { return "@F_TypeId"; }
        }

        public string F_EditStateId_5
        {
            get { return "@F_EditStateId"; }
        }

        public string F_EditMan_6
        {
            get { return "@F_EditMan"; }
        }

        public string F_EditTime_7
        {
            get { return "@F_EditTime"; }
        }

        public string F_CreateCount_8
        {
            get { return "@F_CreateCount"; }
        }

        public string F_CreateTime_9
        {
            get { return "@F_CreateTime"; }
        }

        public string F_CreateIP_10
        {
            get { return "@F_CreateIP"; }
        }
    }
}
