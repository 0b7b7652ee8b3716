/*
 * Supplies fixed @-prefixed SQL parameter names for fourteen columns of the Lic two-level
 * sale-policy record. Each read-only property returns its own name without the trailing _N and
 * with @ added, and N runs 0 to 13 in declaration order.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySalePolicyLicApiTwolevelParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_PrjPlaySalePolicyId_1
        {
            get { return "@F_PrjPlaySalePolicyId"; }
        }

        public string F_PrjPlaySalePolicyCodeId_2
        {
            get { return "@F_PrjPlaySalePolicyCodeId"; }
        }

        public string F_CodeIdApi_3
        {
            get { return "@F_CodeIdApi"; }
        }

        public string F_PrjPlayId_4
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_OrganId_5
        {
            get { return "@F_OrganId"; }
        }

        public string F_User_6
        {
            get { return "@F_User"; }
        }

        public string F_IsUserPrintOption_7
        {
            get { return "@F_IsUserPrintOption"; }
        }

        public string F_IsUserDiscount_8
        {
            get { return "@F_IsUserDiscount"; }
        }

        public string F_PriceIdList_9
        {
            get { return "@F_PriceIdList"; }
        }

        public string F_EditUser_10
        {
            get { return "@F_EditUser"; }
        }

        public string F_EditDate_11
        {
            get { return "@F_EditDate"; }
        }

        public string F_PPrjPlaySalePolicyId_12
        {
            get { return "@F_PPrjPlaySalePolicyId"; }
        }

        public string F_PApiUser_13
        {
            get { return "@F_PApiUser"; }
        }


        /// <summary>
        /// No state to set; every instance gives the same names.
        /// </summary>
        public Tb_PrjPlaySalePolicyLicApiTwolevelParameter()
        { }
    }
}
