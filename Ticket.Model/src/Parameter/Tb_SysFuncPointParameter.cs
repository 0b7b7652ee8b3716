/*
 * Gives fixed "@"-prefixed parameter names for the function-point record. There are six read-only
 * properties, numbered 0 to 5, and the class holds no instance state.
 */
namespace Ticket.Model.Parameter
{
    /// <summary>
    /// Follows the same pattern as the other parameter classes: each getter returns a constant
    /// string, and the suffix gives the position.
    /// </summary>
    public class Tb_SysFuncPointParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_MenuCode
        /// </summary>
        public string F_MenuCode_1
        {
            get { return "@F_MenuCode"; }
        }

        /// <summary>
        /// F_MenuPCode
        /// </summary>
        public string F_MenuPCode_2
        {
            get { return "@F_MenuPCode"; }
        }

        /// <summary>
        /// F_Name
        /// </summary>
        public string F_Name_3
        {
            get { return "@F_Name"; }
        }

        /// <summary>
        /// F_FuncCode
        /// </summary>
        public string F_FuncCode_4
        {
            get { return "@F_FuncCode"; }
        }

        /// <summary>
        /// F_FuncPointOrder
        /// </summary>
        public string F_FuncPointOrder_5
        {
            get { return "@F_FuncPointOrder"; }
        }

        /// <summary>
        /// Has nothing to set up, because every value comes from a constant getter.
        /// </summary>
        public Tb_SysFuncPointParameter()
        {

        }

    }
}
