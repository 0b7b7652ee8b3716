/*
 * Supplies fixed SQL parameter names in the @-prefixed form for twelve columns of a check-user
 * order record. Each read-only property returns a literal that is its own name without the
 * trailing _N, and N counts 0 to 11 in declaration order.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlayCheckUserOrderParameter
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

        public string F_CheckUserName_4
        {
            get { return "@F_CheckUserName"; }
        }

        public string F_CheckOrderId_5
        {
            get { return "@F_CheckOrderId"; }
        }

        public string F_LinkCheckUserName1_6
        {
            get { return "@F_LinkCheckUserName1"; }
        }

        public string F_LinkCheckUserName2_7
        {
            get { return "@F_LinkCheckUserName2"; }
        }

        public string F_LinkCheckUserName3_8
        {
            get { return "@F_LinkCheckUserName3"; }
        }

        public string F_IsLastCheckUser_9
        {
            get { return "@F_IsLastCheckUser"; }
        }

        public string F_CreateDate_10
        {
            get { return "@F_CreateDate"; }
        }

        public string F_CreateUser_11
        {
            get { return "@F_CreateUser"; }
        }


        /// <summary>
        /// Sets nothing: the class has no fields, so every instance returns the same names.
        /// </summary>
        public Tb_PrjPlayCheckUserOrderParameter()
        { }
    }
}
