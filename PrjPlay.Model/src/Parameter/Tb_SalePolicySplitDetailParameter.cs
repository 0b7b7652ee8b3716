/*
 * Gives the SQL parameter names for a sale-policy split detail row, each getter returning a column
 * name with an "@" prefix as a fixed string, and the class keeps no state. Its 13 names carry
 * suffixes 0 to 12 without gaps. "@F_Id", "@F_PrjPlayId" and the three edit-tracking names are
 * also returned by the other parameter classes.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_SalePolicySplitDetailParameter
    {
        
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }


        public string F_SplitId_1
        {
            get { return "@F_SplitId"; }
        }


        /// <summary>
        /// Only the names live here: the paid-in and payable names and the three percentage names
        /// after them hold no values, and binding values to them is left to callers.
        /// </summary>
        public string F_PaidIn_2
        {
            get { return "@F_PaidIn"; }
        }


        public string F_Payable_3
        {
            get { return "@F_Payable"; }
        }


        public string F_SourcePercentage_4
        {
            get { return "@F_SourcePercentage"; }
        }


        public string F_SalePercentage_5
        {
            get { return "@F_SalePercentage"; }
        }


        public string F_SystemPercentage_6
        {
            get { return "@F_SystemPercentage"; }
        }


        public string F_PrjPlayId_7
        {
            get { return "@F_PrjPlayId"; }
        }


        public string F_PrjPlaySalePolicyId_8
        {
            get { return "@F_PrjPlaySalePolicyId"; }
        }


        public string F_PriceGradeId_9
        {
            get { return "@F_PriceGradeId"; }
        }


        public string F_EditStateId_10
        {
            get { return "@F_EditStateId"; }
        }


        public string F_EditMan_11
        {
            get { return "@F_EditMan"; }
        }


        public string F_EditTime_12
        {
            get { return "@F_EditTime"; }
        }
        
    	
    }
}
