/*
 * Returns fixed "@"-prefixed parameter names for a menu record, one property per column, numbered
 * 0 to 22 by suffix. Each property yields a literal string whose text after "@" equals the
 * property name minus its numeric suffix. The class keeps no fields, so any instance, or a new one
 * per use, gives identical results.
 */
using System.Data.SqlClient;
using Global.Common.Model;


namespace Ticket.Model.Parameter
{
    public class Tb_SysMenuParameter
    {
        /// <summary>
        /// The returned string is a compile-time literal, so every call hands back the same
        /// interned string instance rather than building a new one.
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_Code_1
        {
            get { return "@F_Code"; }
        }
        public string F_Name_2
        {
            get { return "@F_Name"; }
        }
        public string F_PCode_3
        {
            get { return "@F_PCode"; }
        }
        public string F_Level_4
        {
            get { return "@F_Level"; }
        }
        public string F_REM_5
        {
            get { return "@F_REM"; }
        }
        public string F_Type_6
        {
            get { return "@F_Type"; }
        }
        public string F_AccessKey_7
        {
            get { return "@F_AccessKey"; }
        }
        public string F_ShortCutKey_8
        {
            get { return "@F_ShortCutKey"; }
        }
        public string F_Tip_9
        {
            get { return "@F_Tip"; }
        }
        public string F_FormName_10
        {
            get { return "@F_FormName"; }
        }
        public string F_AsseCode_11
        {
            get { return "@F_AsseCode"; }
        }
        public string F_Action_12
        {
            get { return "@F_Action"; }
        }
        public string F_Param_13
        {
            get { return "@F_Param"; }
        }
        public string F_OpenIcon_14
        {
            get { return "@F_OpenIcon"; }
        }
        public string F_CloseIcon_15
        {
            get { return "@F_CloseIcon"; }
        }
        public string F_ImageFilePath_16
        {
            get { return "@F_ImageFilePath"; }
        }
        public string F_Target_17
        {
            get { return "@F_Target"; }
        }
        public string F_HelpUro_18
        {
            get { return "@F_HelpUro"; }
        }
        public string F_OrderId_19
        {
            get { return "@F_OrderId"; }
        }
        public string F_EditStateId_20
        {
            get { return "@F_EditStateId"; }
        }
        /// <summary>
        /// The names in this class are all distinct, so no two properties map to the same SQL
        /// parameter; F_EditTime_21 sits between F_EditStateId_20 and F_WebUrl_22 in ordinal order.
        /// </summary>
        public string F_EditTime_21
        {
            get { return "@F_EditTime"; }
        }
        public string F_WebUrl_22
        {
            get { return "@F_WebUrl"; }
        }
    }
}
