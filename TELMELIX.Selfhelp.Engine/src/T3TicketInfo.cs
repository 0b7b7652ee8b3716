/*
 * Models the ticket part of a code-print query: T3TicketInfo carries template identifiers, print
 * size and direction plus two lists, FeildFormats describing where and how each element is drawn
 * and FeildInfos holding the values of each ticket. T3GetCodePrintQueryTicket fills one
 * T3TicketInfo from data.ticketInfo and adds one T3TicketInfoFeildInfo per feildInfos entry. As in
 * the other models, setters skip equal values and every field starts empty, zero or as a new list,
 * so nothing read from an unfilled instance is null.
 */
using System.Collections.Generic;

namespace TELMELIX.Selfhelp.Engine
{
    /// <summary>
    /// 票信息模型
    /// </summary>
    public class T3TicketInfo
    {
        /// <summary>
        /// 票据格式数据
        /// </summary>
        public List<T3TicketInfoFeildFormats> FeildFormats
        {
            // The engine adds to this list in place rather than replacing it; an empty list means
            // the response had no formats or the instance was never filled.
            get { return feildFormats; }
            set
            {
                if (feildFormats == value) { return; }
                feildFormats = value;
            }
        }
        /// <summary>
        /// 票面信息数据
        /// </summary>
        public List<T3TicketInfoFeildInfo> FeildInfos
        {
            // Like FeildFormats, filled in place with one element per feildInfos entry, in
            // response order.
            get { return feildInfos; }
            set
            {
                if (feildInfos == value) { return; }
                feildInfos = value;
            }
        }
        /// <summary>
        /// 票模板ID
        /// </summary>
        public string PmId
        {
            get { return pmId; }
            set
            {
                if (pmId == value) { return; }
                pmId = value;
            }
        }
        /// <summary>
        /// 票名称
        /// </summary>
        public string PmName
        {
            get { return pmName; }
            set
            {
                if (pmName == value) { return; }
                pmName = value;
            }
        }
        /// <summary>
        /// 票模板备份ID
        /// </summary>
        public string PmBackId
        {
            get { return pmBackId; }
            set
            {
                if (pmBackId == value) { return; }
                pmBackId = value;
            }
        }
        /// <summary>
        /// 打印票据规格
        /// double03-70x38（42），double04-80x40(60)
        /// </summary>
        public string PrintSize
        {
            // Kept as raw text; the documented values are not checked, so any other text is stored
            // unchanged.
            get { return printSize; }
            set
            {
                if (printSize == value) { return; }
                printSize = value;
            }
        }
        /// <summary>
        /// 打印方向
        /// </summary>
        public string Direction
        {
            // Text as received; no set of allowed directions is enforced here.
            get { return direction; }
            set
            {
                if (direction == value) { return; }
                direction = value;
            }
        }

        private string pmId = string.Empty;
        private string pmName = string.Empty;
        private string pmBackId = string.Empty;
        private string printSize = string.Empty;
        private string direction = string.Empty;
        /// <summary>
        /// Created with the instance so the engine can add to them directly without first assigning
        /// a list.
        /// </summary>
        private List<T3TicketInfoFeildFormats> feildFormats = new List<T3TicketInfoFeildFormats>();
        private List<T3TicketInfoFeildInfo> feildInfos = new List<T3TicketInfoFeildInfo>();
    }

    /// <summary>
    /// 票面信息数据
    /// 不同票面打印出来的内容不一样，以下数据可供产品机扩展选择。
    /// </summary>
    public class T3TicketInfoFeildInfo
    {
        /// <summary>
        /// 二维码(31)
        /// </summary>
        public string QrCode
        {
            // Each string property of this class is a direct ToString copy of the key with the
            // property's name and a lower-case first letter, such as qrCode or zw_qc; none is
            // parsed or validated.
            get { return qrCode; }
            set
            {
                if (qrCode == value) { return; }
                qrCode = value;
            }
        }
        /// <summary>
        /// 证件种类代码(162)
        /// </summary>
        public string Zpzt
        {
            get { return zpzt; }
            set
            {
                if (zpzt == value) { return; }
                zpzt = value;
            }
        }
        /// <summary>
        /// 时段(69,用于区分值机票、退票等)
        /// </summary>
        public string Sd
        {
            get { return sd; }
            set
            {
                if (sd == value) { return; }
                sd = value;
            }
        }
        /// <summary>
        /// 票面价格(67)
        /// </summary>
        public decimal Price
        {
            // The only numeric field here; the engine fills it with Convert.ToDecimal, so a
            // response value of 280 is stored as 280m, while a null leaves 0, so a stored 0 can
            // mean either a zero price or a null value.
            get { return price; }
            set
            {
                if (price == value) { return; }
                price = value;
            }
        }
        /// <summary>
        /// 分区名称(75)
        /// </summary>
        public string Fq_mc
        {
            get { return fq_mc; }
            set
            {
                if (fq_mc == value) { return; }
                fq_mc = value;
            }
        }
        /// <summary>
        /// 排名称(50)
        /// </summary>
        public string Pai_mc
        {
            get { return pai_mc; }
            set
            {
                if (pai_mc == value) { return; }
                pai_mc = value;
            }
        }
        /// <summary>
        /// 座位名称(27)
        /// </summary>
        public string Zw_mc
        {
            get { return zw_mc; }
            set
            {
                if (zw_mc == value) { return; }
                zw_mc = value;
            }
        }
        /// <summary>
        /// 分区描述(77)
        /// </summary>
        public string Fq_ms
        {
            get { return fq_ms; }
            set
            {
                if (fq_ms == value) { return; }
                fq_ms = value;
            }
        }
        /// <summary>
        /// 套票时票流水(88)
        /// </summary>
        public string PmFlg
        {
            get { return pmFlg; }
            set
            {
                if (pmFlg == value) { return; }
                pmFlg = value;
            }
        }
        /// <summary>
        /// VIP(89)
        /// </summary>
        public string Vip
        {
            get { return vip; }
            set
            {
                if (vip == value) { return; }
                vip = value;
            }
        }
        /// <summary>
        /// 控制属性名称1(475)
        /// </summary>
        public string Kzsx1_mc
        {
            get { return kzsx1_mc; }
            set
            {
                if (kzsx1_mc == value) { return; }
                kzsx1_mc = value;
            }
        }
        /// <summary>
        /// 控制属性名称2(476)
        /// </summary>
        public string Kzsx2_mc
        {
            get { return kzsx2_mc; }
            set
            {
                if (kzsx2_mc == value) { return; }
                kzsx2_mc = value;
            }
        }
        /// <summary>
        /// 检票系统校验条码(529)
        /// 4801-检票系统校验字段
        /// </summary>
        public string CheckBar
        {
            // Copied as text like the other fields; this class does not check its content.
            get { return checkBar; }
            set
            {
                if (checkBar == value) { return; }
                checkBar = value;
            }
        }
        /// <summary>
        /// 座位全称(829)
        /// </summary>
        public string Zw_qc
        {
            get { return zw_qc; }
            set
            {
                if (zw_qc == value) { return; }
                zw_qc = value;
            }
        }


        /// <summary>
        /// String fields default to empty and Price to 0, matching the other models, so a partly
        /// filled response still gives readable values.
        /// </summary>
        private string qrCode = string.Empty;
        private string zpzt = string.Empty;
        private string sd = string.Empty;
        private decimal price = 0;
        private string fq_mc = string.Empty;
        private string pai_mc = string.Empty;
        private string zw_mc = string.Empty;
        private string fq_ms = string.Empty;
        private string pmFlg = string.Empty;
        private string vip = string.Empty;
        private string kzsx1_mc = string.Empty;
        private string kzsx2_mc = string.Empty;
        private string checkBar = string.Empty;
        private string zw_qc = string.Empty;
    }
}
