/*
 * Holds one function point record that links a menu code and its parent code to a function code,
 * with a byte sort order. It is built from explicit values or from a DataRow whose null columns
 * fall back to 0 or an empty string. There is no copy constructor and no SaveListState on this
 * type.
 */
using System;
using System.Data;

namespace Ticket.Model
{
    /// <summary>
    /// Tb_SysFuncPoint
    /// </summary>
    [Serializable]
    public class Tb_SysFuncPoint
    {
        public Tb_SysFuncPoint()
        { }
        public Tb_SysFuncPoint(int f_Id, string f_MenuCode, string f_MenuPCode, string f_Name, string f_FuncCode, byte f_FuncPointOrder)
        {
            this.f_Id = f_Id;
            this.f_MenuCode = f_MenuCode;
            this.f_MenuPCode = f_MenuPCode;
            this.f_Name = f_Name;
            this.f_FuncCode = f_FuncCode;
            this.f_FuncPointOrder = f_FuncPointOrder;
        }

        /// <summary>
        /// Every listed column must exist in the row's table, or the lookup throws. Each cast must
        /// match the stored type exactly: an Int32 for F_Id, strings for the codes and a Byte for
        /// the order.
        /// </summary>
        public Tb_SysFuncPoint(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_MenuCode = dr.IsNull("F_MenuCode") ? string.Empty : (string)dr["F_MenuCode"];
            f_MenuPCode = dr.IsNull("F_MenuPCode") ? string.Empty : (string)dr["F_MenuPCode"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_FuncCode = dr.IsNull("F_FuncCode") ? string.Empty : (string)dr["F_FuncCode"];
            // F_FuncPointOrder is a byte, so values are limited to 0–255. A null order loads as 0,
            // the same as an explicit 0.
            f_FuncPointOrder = dr.IsNull("F_FuncPointOrder") ? Convert.ToByte(0) : (byte)dr["F_FuncPointOrder"];

        }

        #region Model
        private int f_Id;
        private string f_MenuCode = string.Empty;
        private string f_MenuPCode = string.Empty;
        private string f_Name = string.Empty;
        private string f_FuncCode = string.Empty;
        private byte f_FuncPointOrder;
        public int F_Id
        {
            get { return f_Id; }
        }
        public string F_MenuCode
        {
            get { return f_MenuCode; }
            set { f_MenuCode = value; }
        }
        public string F_MenuPCode
        {
            get { return f_MenuPCode; }
            set { f_MenuPCode = value; }
        }
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }
        public string F_FuncCode
        {
            get { return f_FuncCode; }
            set { f_FuncCode = value; }
        }
        public byte F_FuncPointOrder
        {
            get { return f_FuncPointOrder; }
            set { f_FuncPointOrder = value; }
        }

        #endregion Model

    }
}
