/*
 * Supplies the SQL parameter names for the cached report records: eleven read-only string
 * properties, suffixed 0 to 10 in declaration order, each returning its column name prefixed with
 * "@".
 */
using System.Data.SqlClient;
namespace PrjPlay.Model.Parameter
{
    public class Tb_ReportCachedDataParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_ProjectId_1
        {
            get { return "@F_ProjectId"; }
        }

        public string F_PrjPlayId_2
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_OrganId_3
        {
            get { return "@F_OrganId"; }
        }

        public string F_ReportUserName_4
        {
            get { return "@F_ReportUserName"; }
        }

        public string F_ReportUserOrganId_5
        {
            get { return "@F_ReportUserOrganId"; }
        }

        /// <summary>
        /// The name is only a string to the compiler. A mismatch with the SQL text therefore
        /// surfaces when the command executes, not at build time.
        /// </summary>
        public string F_ReportKey_6
        {
            get { return "@F_ReportKey"; }
        }

        public string F_ReportData_7
        {
            get { return "@F_ReportData"; }
        }

        public string F_StateId_8
        {
            get { return "@F_StateId"; }
        }

        public string F_EditDate_9
        {
            get { return "@F_EditDate"; }
        }

        public string F_EditUser_10
        {
            get { return "@F_EditUser"; }
        }
    }
}
