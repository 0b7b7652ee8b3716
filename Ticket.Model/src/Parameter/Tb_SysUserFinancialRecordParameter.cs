/*
 * Supplies a fixed set of eighteen parameter names for a user financial record. Each name is a
 * read-only property that returns a string literal made of "@" followed by the field name. The
 * number after each property name runs from 0 to 17 and gives the name's place in the set. Nothing
 * is stored, so every instance returns the same strings however many are created and in whatever
 * order the properties are read.
 */
namespace Ticket.Model.Parameter
{
    /// <summary>
    /// Holds no fields; the empty constructor below is the only setup, so instances are
    /// interchangeable.
    /// </summary>
    public class Tb_SysUserFinancialRecordParameter
    {
        /// <summary>
        /// The returned string already carries the "@" prefix and must be used verbatim; adding
        /// another prefix or trimming it gives a name that no longer matches.
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        public string F_RType_1
        {
            get
            {
                return "@F_RType";
            }
        }
        public string F_RId_2
        {
            get
            {
                return "@F_RId";
            }
        }
        public string F_ROrderNo_3
        {
            get
            {
                return "@F_ROrderNo";
            }
        }
        public string F_RPrjPlayName_4
        {
            get
            {
                return "@F_RPrjPlayName";
            }
        }
        public string F_RMoney_5
        {
            get
            {
                return "@F_RMoney";
            }
        }
        public string F_UserName_6
        {
            get
            {
                return "@F_UserName";
            }
        }
        public string F_OrganId_7
        {
            get
            {
                return "@F_OrganId";
            }
        }
        public string F_PayTypeId_8
        {
            get
            {
                return "@F_PayTypeId";
            }
        }
        public string F_PayId_9
        {
            get
            {
                return "@F_PayId";
            }
        }
        public string F_PayOrderNo_10
        {
            get
            {
                return "@F_PayOrderNo";
            }
        }
        /// <summary>
        /// Only the suffix records position; the string itself holds no index, so a caller binding
        /// by order must follow the suffixes rather than the names.
        /// </summary>
        public string F_TypeId_11
        {
            get
            {
                return "@F_TypeId";
            }
        }
        public string F_Desc_12
        {
            get
            {
                return "@F_Desc";
            }
        }
        public string F_StateId_13
        {
            get
            {
                return "@F_StateId";
            }
        }
        public string F_EditUser_14
        {
            get
            {
                return "@F_EditUser";
            }
        }
        public string F_EditDate_15
        {
            get
            {
                return "@F_EditDate";
            }
        }
        public string F_CreateUser_16
        {
            get
            {
                return "@F_CreateUser";
            }
        }
        /// <summary>
        /// Suffix 17 is the last, so the set counts eighteen names.
        /// </summary>
        public string F_CreateDate_17
        {
            get
            {
                return "@F_CreateDate";
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        public Tb_SysUserFinancialRecordParameter()
        {
        }
    }
}
