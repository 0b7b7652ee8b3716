/*
 * Supplies the SQL parameter names for the sale policy group price records: eleven read-only
 * string properties, suffixed 0 to 10, each returning its column name with a leading "@".
 */
using System.Data.SqlClient;
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySalePolicyGroupPriceParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_Name_1
        {
            get { return "@F_Name"; }
        }

        public string F_CodeId_2
        {
            get { return "@F_CodeId"; }
        }

        public string F_PrjPlayId_3
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_OrderId_4
        {
            get { return "@F_OrderId"; }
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

        public string F_Discount_8
        {
            get { return "@F_Discount"; }
        }

        public string F_Desc_9
        {
            get { return "@F_Desc"; }
        }

        /// <summary>
        /// The class carries names only, not values or database types, so the caller must supply
        /// both when it adds the parameter.
        /// </summary>
        public string F_Data_10
        {
            get { return "@F_Data"; }
        }
    }
}
