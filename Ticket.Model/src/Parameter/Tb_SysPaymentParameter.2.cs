namespace Ticket.Model.Parameter
{
    /// <summary>
    /// 支付方式设置
    /// </summary>
    public class Tb_SysPaymentParameter
    {
        /// <summary>
        /// F_Id
        /// </summary>
        public string F_Id_0
        {
            // The returned text includes the "@" prefix and must match the SQL placeholder
            // exactly. The suffix number only orders the properties.
            get { return "@F_Id"; }
        }

        /// <summary>
        /// F_PayCode
        /// </summary>
        public string F_PayCode_1
        {
            get { return "@F_PayCode"; }
        }

        /// <summary>
        /// F_PayName
        /// </summary>
        public string F_PayName_2
        {
            get { return "@F_PayName"; }
        }

        /// <summary>
        /// F_PayFee
        /// </summary>
        public string F_PayFee_3
        {
            get { return "@F_PayFee"; }
        }

        /// <summary>
        /// F_PayConfigNames
        /// </summary>
        public string F_PayConfigNames_4
        {
            get { return "@F_PayConfigNames"; }
        }

        /// <summary>
        /// F_PayConfigValues
        /// </summary>
        public string F_PayConfigValues_5
        {
            get { return "@F_PayConfigValues"; }
        }

        /// <summary>
        /// F_IsEnable
        /// </summary>
        public string F_IsEnable_6
        {
            get { return "@F_IsEnable"; }
        }

        /// <summary>
        /// F_IsOffLine
        /// </summary>
        public string F_IsOffLine_7
        {
            // Only the placeholder name is given here. The bool value is supplied separately when
            // the parameter is created.
            get { return "@F_IsOffLine"; }
        }

        /// <summary>
        /// F_PayDesc
        /// </summary>
        public string F_PayDesc_8
        {
            get { return "@F_PayDesc"; }
        }

        /// <summary>
        /// F_PayOrder
        /// </summary>
        public string F_PayOrder_9
        {
            get { return "@F_PayOrder"; }
        }

        /// <summary>
        /// 支付方式设置 构造方法
        /// </summary>
        public Tb_SysPaymentParameter()
        {

        }

    }
}
