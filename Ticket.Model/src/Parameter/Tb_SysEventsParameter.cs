/*
 * Returns fixed "@"-prefixed parameter names for eight system event columns, numbered 0 to 7. The
 * names match, one for one, the column names that Tb_SysEvents reads from a DataRow, so renaming a
 * column on one side means renaming it on the other.
 */
using System.Data.SqlClient;
using Global.Common.Model;


namespace Ticket.Model.Parameter
{
    public class Tb_SysEventsParameter
    {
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
        public string F_OrderId_5
        {
            get { return "@F_OrderId"; }
        }
        public string F_EditStateId_6
        {
            get { return "@F_EditStateId"; }
        }
        public string F_IsLanguage_7
        {
            get { return "@F_IsLanguage"; }
        }
    }
}
