
/*
 * Supplies the SQL parameter names for the Tb_PrjPlaySalePolicyItemApiTwolevel table columns. The
 * class holds no state: each of its sixteen read-only properties returns a constant string made of
 * "@" and a column name, so every instance gives the same names and callers may create one
 * wherever needed. The numeric suffix on each property name, running from 0 to 15, is not part of
 * the returned string, so the name to bind is always the getter's result, not the property name.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 数据库【Tb_PrjPlaySalePolicyItemApiTwolevel】表参数类
    /// </summary>
    public class Tb_PrjPlaySalePolicyItemApiTwolevelParameter
    {
        /// <summary> 
        /// 演出计划售票方案明细项目二级编号(字段默认值：(newid())，字段描述：演出计划售票方案明细项目二级编号）
        /// </summary>
        public string F_Id_0
        {
            // Returns "@F_Id" without the "_0" suffix of the property name; the same pattern holds
            // for every property below, e.g. F_TotalMoney_5 yields "@F_TotalMoney".
            get { return "@F_Id"; }
        }

        /// <summary> 
        /// 演出计划售票方案明细项目消费编号(字段默认值：((0))，字段描述：演出计划售票方案明细项目消费编号）
        /// </summary>
        public string F_CodeId_1
        {
            get { return "@F_CodeId"; }
        }

        /// <summary> 
        /// 演出计划售票方案明细项目编号(字段默认值：((0))，字段描述：演出计划售票方案明细项目编号）
        /// </summary>
        public string F_CodeIdApi_2
        {
            // This placeholder differs from "@F_CodeId" above only by the "Api" ending, so each
            // must be bound to its own column when a command is built.
            get { return "@F_CodeIdApi"; }
        }

        /// <summary> 
        /// 演出计划编号(字段默认值：((0))，字段描述：演出计划编号）
        /// </summary>
        public string F_PrjPlayId_3
        {
            get { return "@F_PrjPlayId"; }
        }

        /// <summary> 
        /// 演出计划价格所属级别编号(字段默认值：((0))，字段描述：演出计划价格所属级别编号）
        /// </summary>
        public string F_PriceGradeId_4
        {
            get { return "@F_PriceGradeId"; }
        }

        /// <summary> 
        /// 本次实收金额(字段默认值：((0))，字段描述：本次实收金额）
        /// </summary>
        public string F_TotalMoney_5
        {
            get { return "@F_TotalMoney"; }
        }

        /// <summary> 
        /// 票面分成(字段默认值：((0))，字段描述：票面分成）
        /// </summary>
        public string F_SourcePercentage_6
        {
            get { return "@F_SourcePercentage"; }
        }

        /// <summary> 
        /// 服务费分成金额(字段默认值：((0))，字段描述：服务费分成金额）
        /// </summary>
        public string F_SalePercentage_7
        {
            get { return "@F_SalePercentage"; }
        }

        /// <summary> 
        /// 系统手续费(字段默认值：((0))，字段描述：系统手续费）
        /// </summary>
        public string F_SystemPercentage_8
        {
            get { return "@F_SystemPercentage"; }
        }

        /// <summary> 
        /// 演出计划票价面印刷内容信息编号(字段默认值：((0))，字段描述：演出计划票价面印刷内容信息编号）
        /// </summary>
        public string F_PrjPlayFaceCodeId_9
        {
            get { return "@F_PrjPlayFaceCodeId"; }
        }

        /// <summary> 
        /// 语音提示编码(字段默认值：((0))，字段描述：语音提示编码）
        /// </summary>
        public string F_VoiceCodeId_10
        {
            get { return "@F_VoiceCodeId"; }
        }

        /// <summary> 
        /// 租售组编码(字段默认值：((0)),字段描述：租售组编码)
        /// </summary>
        public string F_GroupCodeId_11
        {
            get { return "@F_GroupCodeId"; }
        }

        /// <summary> 
        /// 实售票价金额(字段默认值：((0))，字段描述：实售票价金额）
        /// </summary>
        public string F_SaleTotalMoney_12
        {
            get { return "@F_SaleTotalMoney"; }
        }

        /// <summary> 
        /// 售票政策表编号(字段默认值：((0)),字段描述：售票政策表编号)
        /// </summary>
        public string F_PrjPlaySalePolicyId_13
        {
            get { return "@F_PrjPlaySalePolicyId"; }
        }

        /// <summary> 
        /// 演出计划售票方案明细项目消费编号(字段默认值：((0)),字段描述：演出计划售票方案明细项目消费编号)
        /// </summary>
        public string F_PPrjPlaySalePolicyId_14
        {
            // Differs from "@F_PrjPlaySalePolicyId" only by the doubled leading P; the two are
            // separate placeholders and are not interchangeable.
            get { return "@F_PPrjPlaySalePolicyId"; }
        }

        /// <summary> 
        /// 系统用户名称(字段默认值：(''),字段描述：系统用户名称)
        /// </summary>
        public string F_PApiUser_15
        {
            get { return "@F_PApiUser"; }
        }

    }
}
