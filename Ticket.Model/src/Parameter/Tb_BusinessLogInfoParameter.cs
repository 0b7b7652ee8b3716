/*
 * Supplies a fixed set of fifteen parameter names for a business log record. Each name is a
 * read-only property that returns a string literal made of "@" followed by the field name. The
 * number after each property name runs from 0 to 14 and gives the name's place in the set. The
 * class keeps no state, so any instance, read in any order, yields the same strings.
 */
namespace Ticket.Model.Parameter
{
    /// <summary>
    /// Has no fields, so creating an instance involves no setup beyond the object itself, and the
    /// empty constructor below adds none.
    /// </summary>
    public class Tb_BusinessLogInfoParameter
    {
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        public string F_LogId_1
        {
            get
            {
                return "@F_LogId";
            }
        }
        public string F_UserName_2
        {
            get
            {
                return "@F_UserName";
            }
        }
        public string F_Business_3
        {
            get
            {
                return "@F_Business";
            }
        }
        public string F_BusinessOut_4
        {
            get
            {
                return "@F_BusinessOut";
            }
        }
        public string F_Location_5
        {
            get
            {
                return "@F_Location";
            }
        }
        public string F_Version_6
        {
            get
            {
                return "@F_Version";
            }
        }
        public string F_PoolId_7
        {
            get
            {
                return "@F_PoolId";
            }
        }
        public string F_IsSuccess_8
        {
            get
            {
                return "@F_IsSuccess";
            }
        }
        public string F_BussType_9
        {
            get
            {
                return "@F_BussType";
            }
        }
        public string F_CreateDate_10
        {
            get
            {
                return "@F_CreateDate";
            }
        }
        public string F_Table_11
        {
            get
            {
                return "@F_Table";
            }
        }
        public string F_FunctionId_12
        {
            get
            {
                return "@F_FunctionId";
            }
        }
        public string F_FunctionIdCode_13
        {
            get
            {
                return "@F_FunctionIdCode";
            }
        }
        /// <summary>
        /// Suffix 14 is the last, giving fifteen names counted from F_Id_0.
        /// </summary>
        public string F_PrjPlayId_14
        {
            get
            {
                return "@F_PrjPlayId";
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_BusinessLogInfoParameter()
        {
        }
    }
}
