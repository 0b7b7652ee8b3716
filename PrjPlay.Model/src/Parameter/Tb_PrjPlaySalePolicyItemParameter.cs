/*
 * Supplies the eleven parameter names for the policy-item table, each an at sign plus a column
 * name, numbered by suffix 0 to 10. The class stores nothing, so every instance returns the same
 * strings.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 演出场次分配比例，上传本地后，由售票系统计算本地上传
    /// </summary>
    public class Tb_PrjPlaySalePolicyItemParameter
    {
        public Tb_PrjPlaySalePolicyItemParameter() { }

        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_CodeId_1
        {
            get { return "@F_CodeId"; }
        }
        /// <summary>
        /// Here the play ID carries suffix 2 because F_CodeId takes suffix 1, so a caller that
        /// pairs names with values by suffix must follow this class's own order rather than that of
        /// the other parameter classes.
        /// </summary>
        public string F_PrjPlayId_2
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_PriceGradeId_3
        {
            get { return "@F_PriceGradeId"; }
        }
        public string F_TotalMoney_4
        {
            get { return "@F_TotalMoney"; }
        }
        public string F_SourcePercentage_5
        {
            get { return "@F_SourcePercentage"; }
        }
        public string F_SalePercentage_6
        {
            get { return "@F_SalePercentage"; }
        }
        public string F_SystemPercentage_7
        {
            get { return "@F_SystemPercentage"; }
        }
        public string F_PrjPlayFaceCodeId_8
        {
            get { return "@F_PrjPlayFaceCodeId"; }
        }
        public string F_VoiceCodeId_9
        {
            get { return "@F_VoiceCodeId"; }
        }
        public string F_GroupCodeId_10
        {
            get { return "@F_GroupCodeId"; }
        }
    }
}
