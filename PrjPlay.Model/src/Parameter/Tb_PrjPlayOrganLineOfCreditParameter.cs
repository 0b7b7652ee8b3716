/*
 * Gives the '@'-prefixed SQL parameter name for each column of a ticket credit record held per
 * unit and performance. Every getter returns a constant with the property's ordinal left out, e.g.
 * F_StateId_5 gives "@F_StateId".
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_PrjPlayOrganLineOfCreditParameter
    /// 日期：2011/11/9 13:16:54
    /// 说明：演出相关单位的票信用参数命名空间
    /// </summary>
    public class Tb_PrjPlayOrganLineOfCreditParameter
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        /// <summary>
        /// 项目演出_编号
        /// </summary>
        public string F_PrjPlayId_1
        {
            get
            {
                return "@F_PrjPlayId";
            }
        }
        /// <summary>
        /// 演出的单位_编号
        /// </summary>
        public string F_OrganId_2
        {
            get
            {
                return "@F_OrganId";
            }
        }
        /// <summary>
        /// 分配给相关单位票张数
        /// </summary>
        public string F_LineOfCreadit_3
        {
            get
            {
                // The text keeps the spelling LineOfCreadit; SQL that names this parameter has to
                // use the same letters, so renaming it here alone would leave those references
                // unmatched.
                return "@F_LineOfCreadit";
            }
        }
        /// <summary>
        /// 真实金额
        /// </summary>
        public string F_RealMoney_4
        {
            get
            {
                return "@F_RealMoney";
            }
        }
        /// <summary>
        /// 记录状态_编号
        /// </summary>
        public string F_StateId_5
        {
            get
            {
                return "@F_StateId";
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditUser_6
        {
            get
            {
                // The edit fields here are EditUser and EditDate, not the EditMan and EditTime of
                // the license class.
                return "@F_EditUser";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditDate_7
        {
            get
            {
                return "@F_EditDate";
            }
        }
    }
}
