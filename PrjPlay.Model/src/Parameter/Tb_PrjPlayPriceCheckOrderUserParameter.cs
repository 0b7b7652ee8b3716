/*
 * Supplies the SQL parameter names for the price-check order user records as read-only string
 * properties. Each property returns the matching column name with a leading "@". The number after
 * the last underscore counts the columns from 0 to 17 in declaration order. The class holds no
 * fields, so any instance, new or reused, returns the same names.
 */
using System.Data.SqlClient;
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlayPriceCheckOrderUserParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_PriceId_2
        {
            get { return "@F_PriceId"; }
        }

        public string F_PriceGradeId_3
        {
            get { return "@F_PriceGradeId"; }
        }

        public string F_PrjPlayPolicyId_4
        {
            get { return "@F_PrjPlayPolicyId"; }
        }

        public string F_PrjPlayPolicyCodeId_5
        {
            get { return "@F_PrjPlayPolicyCodeId"; }
        }

        public string F_CheckUserName_6
        {
            get { return "@F_CheckUserName"; }
        }

        public string F_CheckOrganId_7
        {
            get { return "@F_CheckOrganId"; }
        }

        public string F_CheckOrderId_8
        {
            get { return "@F_CheckOrderId"; }
        }

        public string F_IsLastCheckUser_9
        {
            get { return "@F_IsLastCheckUser"; }
        }

        public string F_LinkCheckUserName1_10
        {
            get { return "@F_LinkCheckUserName1"; }
        }

        public string F_LinkCheckUserName2_11
        {
            get { return "@F_LinkCheckUserName2"; }
        }

        public string F_LinkCheckUserName3_12
        {
            get { return "@F_LinkCheckUserName3"; }
        }

        public string F_LinkCheckUserName4_13
        {
            get { return "@F_LinkCheckUserName4"; }
        }

        public string F_LinkCheckUserName5_14
        {
            get { return "@F_LinkCheckUserName5"; }
        }

        public string F_LinkCheckUserName6_15
        {
            get { return "@F_LinkCheckUserName6"; }
        }

        public string F_CreateDate_16
        {
            get { return "@F_CreateDate"; }
        }

        public string F_CreateUser_17
        {
            get { return "@F_CreateUser"; }
        }
    }
}
