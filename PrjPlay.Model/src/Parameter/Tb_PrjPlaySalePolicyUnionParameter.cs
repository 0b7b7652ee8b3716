/*
 * Holds constant SQL parameter names, each getter returning its property name without the numeric
 * suffix and with '@' in front. The properties fall into two parallel groups. Suffixes 1 to 6
 * cover the F_PrjPlay, F_PrjPlayPolicy and F_PrjPlayFaceId columns, and 7 to 12 repeat those same
 * columns with a Union prefix. Amount and edit fields follow at 13 to 16. No state is kept.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySalePolicyUnionParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_PrjPlayName_2
        {
            get { return "@F_PrjPlayName"; }
        }
        public string F_PrjPlayPolicyId_3
        {
            get { return "@F_PrjPlayPolicyId"; }
        }
        public string F_PrjPlayPolicyName_4
        {
            get { return "@F_PrjPlayPolicyName"; }
        }
        public string F_PrjPlayPolicyCodeId_5
        {
            get { return "@F_PrjPlayPolicyCodeId"; }
        }
        public string F_PrjPlayFaceId_6
        {
            get { return "@F_PrjPlayFaceId"; }
        }
        /// <summary>
        /// From here to suffix 12, each name mirrors one of suffixes 1 to 6 with 'Union' inserted;
        /// for example, F_PrjPlayId_1 pairs with F_UnionPrjPlayId_7.
        /// </summary>
        public string F_UnionPrjPlayId_7
        {
            get { return "@F_UnionPrjPlayId"; }
        }
        public string F_UnionPrjPlayName_8
        {
            get { return "@F_UnionPrjPlayName"; }
        }
        public string F_UnionPrjPlayPolicyId_9
        {
            get { return "@F_UnionPrjPlayPolicyId"; }
        }
        public string F_UnionPrjPlayPolicyName_10
        {
            get { return "@F_UnionPrjPlayPolicyName"; }
        }
        public string F_UnionPrjPlayPolicyCodeId_11
        {
            get { return "@F_UnionPrjPlayPolicyCodeId"; }
        }
        public string F_UnionPrjPlayFaceId_12
        {
            get { return "@F_UnionPrjPlayFaceId"; }
        }
        public string F_AccountsMoney_13
        {
            get { return "@F_AccountsMoney"; }
        }
        public string F_EditStateId_14
        {
            get { return "@F_EditStateId"; }
        }
        public string F_EditUser_15
        {
            get { return "@F_EditUser"; }
        }
        public string F_EditDate_16
        {
            get { return "@F_EditDate"; }
        }
    }
}
