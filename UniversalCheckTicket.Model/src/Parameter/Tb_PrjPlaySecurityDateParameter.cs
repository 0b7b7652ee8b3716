/*
 * Supplies SQL parameter placeholder names for a record that links a play, a security entry, an
 * update time, enter and out counts, and an editor. Each getter returns a fixed "@"-prefixed name.
 * There is no state, so any instance returns the same text, and the properties are numbered 0 to 8
 * in declaration order.
 */
namespace UniversalCheckTicket.Model.Parameter
{
    public class Tb_PrjPlaySecurityDateParameter
    {
        public Tb_PrjPlaySecurityDateParameter()
        {
        }

        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }

        public string F_SecurityNo_2
        {
            get { return "@F_SecurityNo"; }
        }

        public string F_SecurityName_3
        {
            get { return "@F_SecurityName"; }
        }

        public string F_UpateDateTime_4
        {
            get { return "@F_UpateDateTime"; }
        }

        public string F_EnterCount_5
        {
            get { return "@F_EnterCount"; }
        }

        public string F_OutCount_6
        {
            get { return "@F_OutCount"; }
        }

        public string F_EditUser_7
        {
            get { return "@F_EditUser"; }
        }

        public string F_EditDate_8
        {
            get { return "@F_EditDate"; }
        }

    }
}
