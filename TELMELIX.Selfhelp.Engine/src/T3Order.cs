/*
 * Data model for a looked-up order, filled by T3OrderEngine.T3GetTicketListByOrderNo: a T3Order
 * holds one T3OrderShowInfo with the show and customer details and a list of T3OrderItem rows, one
 * per entry of the gateway's orderList. T3TicketInfoFeildFormats describes one positioned element
 * of a ticket layout, and T3GetCodePrintQueryTicket collects these into T3TicketInfo.FeildFormats.
 * Every property is a plain field-backed accessor whose setter skips assignment when the new value
 * equals the current one. Every field starts as an empty string, zero or a new empty object, so an
 * unfilled instance reads as blank rather than null.
 */
using System.Collections.Generic;

namespace TELMELIX.Selfhelp.Engine
{
    /// <summary>
    /// 订单记录详情类
    /// </summary>
    public class T3Order
    {
        /// <summary>
        /// 订单演出信息集合
        /// </summary>
        public T3OrderShowInfo OrderShowInfo
        {
            // Returns the instance created with the order, so callers can read it without a null
            // check unless a caller has assigned null; the engine replaces it with a freshly
            // parsed object only on a "200" response.
            get { return orderShowInfo; }
            set
            {
                // For this reference type the comparison is by reference, so assigning a different
                // object with identical contents still replaces the stored one.
                if (orderShowInfo == value) { return; }
                orderShowInfo = value;
            }
        }
        /// <summary>
        /// 订单明细集合
        /// </summary>
        public List<T3OrderItem> OrderItemList
        {
            // Items appear in the order the gateway listed them; on a non-200 response this stays
            // the initial empty list, so an empty list alone does not tell a failed lookup from an
            // order with no items, and isSuccess must be checked.
            get { return orderItemList; }
            set
            {
                if (orderItemList == value) { return; }
                orderItemList = value;
            }
        }

        /// <summary>
        /// Both fields are created eagerly so that a failed lookup still returns an order whose
        /// parts can be read without null checks.
        /// </summary>
        private T3OrderShowInfo orderShowInfo = new T3OrderShowInfo();
        private List<T3OrderItem> orderItemList = new List<T3OrderItem>();
    }

    /// <summary>
    /// 订单演出信息
    /// </summary>
    public class T3OrderShowInfo
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo
        {
            // Filled from showInfo.orderNo; stays empty when the response carries null for that
            // key.
            get { return orderNo; }
            set
            {
                if (orderNo == value) { return; }
                orderNo = value;
            }
        }
        /// <summary>
        /// 场次ID
        /// </summary>
        public string ShowId
        {
            // The engine reads this only when the response contains a showId key, unlike the other
            // show fields, whose keys must be present; an absent key leaves the empty default.
            get { return showId; }
            set
            {
                if (showId == value) { return; }
                showId = value;
            }
        }
        /// <summary>
        /// 演出名称
        /// </summary>
        public string ShowName
        {
            get { return showName; }
            set
            {
                if (showName == value) { return; }
                showName = value;
            }
        }
        /// <summary>
        /// 演出时间
        /// </summary>
        public string ShowTime
        {
            // Kept as the text the gateway sent, with no date parsing, so any formatting or
            // comparison of the time is left to callers.
            get { return showTime; }
            set
            {
                if (showTime == value) { return; }
                showTime = value;
            }
        }
        /// <summary>
        /// 同票标记：1 内外场，2外场，3内场，4异地取票
        /// </summary>
        public int Tpbj
        {
            // Set through Convert.ToInt32 from the response value; values outside the documented
            // codes are stored as received, and the default 0 is also what remains when the
            // response value is null.
            get { return tpbj; }
            set
            {
                if (tpbj == value) { return; }
                tpbj = value;
            }
        }
        /// <summary>
        /// 影院名称
        /// </summary>
        public string ChgName
        {
            get { return chgName; }
            set
            {
                if (chgName == value) { return; }
                chgName = value;
            }
        }
        /// <summary>
        /// 客户手机号码
        /// </summary>
        public string Mobile
        {
            // Copied as text from showInfo.mobile with no format check, so it holds whatever the
            // gateway sent.
            get { return mobile; }
            set
            {
                if (mobile == value) { return; }
                mobile = value;
            }
        }
        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustName
        {
            get { return custName; }
            set
            {
                if (custName == value) { return; }
                custName = value;
            }
        }
        /// <summary>
        /// 取票判断标識函数
        /// </summary>
        public int PrintFlag
        {
            // Also converted with Convert.ToInt32; this class gives its values no meaning, and the
            // default is 0.
            get { return printFlag; }
            set
            {
                if (printFlag == value) { return; }
                printFlag = value;
            }
        }

        /// <summary>
        /// String fields default to empty, not null, so string operations on an unfilled instance
        /// don't throw.
        /// </summary>
        private string orderNo = string.Empty;
        private string showId = string.Empty;
        private string showName = string.Empty;
        private string showTime = string.Empty;
        /// <summary>
        /// Both int fields default to 0, which lies outside the documented 1 to 4 range of Tpbj.
        /// </summary>
        private int tpbj = 0;
        private string chgName = string.Empty;
        private string mobile = string.Empty;
        private string custName = string.Empty;
        private int printFlag = 0;
    }

    /// <summary>
    /// 票据格式数据
    /// </summary>
    public class T3TicketInfoFeildFormats
    {
        /// <summary>
        /// 数据ID
        /// </summary>
        public string DataId
        {
            // Every value of this type is copied as text via ToString from one feildFormats entry;
            // numbers, flags and codes are not parsed, so callers convert them where needed.
            get { return dataId; }
            set
            {
                if (dataId == value) { return; }
                dataId = value;
            }
        }
        /// <summary>
        /// 场次ID
        /// </summary>
        public string ShowId
        {
            get { return showId; }
            set
            {
                if (showId == value) { return; }
                showId = value;
            }
        }
        /// <summary>
        /// 数据标签
        /// </summary>
        public string DataName
        {
            get { return dataName; }
            set
            {
                if (dataName == value) { return; }
                dataName = value;
            }
        }
        /// <summary>
        /// 数据标签
        /// 0-标准字段，1-自定义标签，2-自定义二维码，3-自定义视像码，4-自定义条码，5-打印时间，6-页号
        /// </summary>
        public string DataType
        {
            // Held as a string, so checks against the documented codes must compare text such as
            // "0" rather than integers.
            get { return dataType; }
            set
            {
                if (dataType == value) { return; }
                dataType = value;
            }
        }
        /// <summary>
        /// 数据字ID,dataType为0时该字段才会有值返回
        /// </summary>
        public string FieldId
        {
            // The engine copies this whenever the response value is not null, without looking at
            // DataType.
            get { return fieldId; }
            set
            {
                if (fieldId == value) { return; }
                fieldId = value;
            }
        }
        /// <summary>
        /// 数据标签描述
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                if (text == value) { return; }
                text = value;
            }
        }
        /// <summary>
        /// 图片路径，会有字符转换，请在业务代码里进行处理
        /// </summary>
        public string ImgPath
        {
            get { return imgPath; }
            set
            {
                if (imgPath == value) { return; }
                imgPath = value;
            }
        }
        /// <summary>
        /// 字体
        /// </summary>
        public string Font
        {
            get { return font; }
            set
            {
                if (font == value) { return; }
                font = value;
            }
        }
        /// <summary>
        /// 分行符
        /// </summary>
        public string LinePosition
        {
            get { return linePosition; }
            set
            {
                if (linePosition == value) { return; }
                linePosition = value;
            }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        public string Align
        {
            get { return align; }
            set
            {
                if (align == value) { return; }
                align = value;
            }
        }
        /// <summary>
        /// 加粗
        /// </summary>
        public string Bold
        {
            get { return bold; }
            set
            {
                if (bold == value) { return; }
                bold = value;
            }
        }
        /// <summary>
        /// 宽
        /// </summary>
        public string Width
        {
            // Width, Height and the two coordinates are strings with no unit or range checking, so
            // a layout consumer must parse them and handle empty values.
            get { return width; }
            set
            {
                if (width == value) { return; }
                width = value;
            }
        }
        /// <summary>
        /// 高
        /// </summary>
        public string Height
        {
            get { return height; }
            set
            {
                if (height == value) { return; }
                height = value;
            }
        }
        /// <summary>
        /// 坐标x
        /// </summary>
        public string Coordinatex
        {
            get { return coordinatex; }
            set
            {
                if (coordinatex == value) { return; }
                coordinatex = value;
            }
        }
        /// <summary>
        /// 坐标y
        /// </summary>
        public string Coordinatey
        {
            get { return coordinatey; }
            set
            {
                if (coordinatey == value) { return; }
                coordinatey = value;
            }
        }
        /// <summary>
        /// 是否打印：0-打印，1-不打印
        /// </summary>
        public string NoPrint
        {
            // The default is the empty string, which matches neither documented value, so code
            // deciding whether to print has to pick a rule for an unset flag.
            get { return noPrint; }
            set
            {
                if (noPrint == value) { return; }
                noPrint = value;
            }
        }
        /// <summary>
        /// 字体大小
        /// </summary>
        public string FontSize
        {
            get { return fontSize; }
            set
            {
                if (fontSize == value) { return; }
                fontSize = value;
            }
        }
        /// <summary>
        /// 条码ID(0-minicode;1-QRCode;2-PDF417-MaxiCode;3-DataMatrix;4-Code128-new)
        /// </summary>
        public string Codebar
        {
            // Like DataType, the code is kept as text, so a comparison must be against strings
            // such as "1".
            get { return codebar; }
            set
            {
                if (codebar == value) { return; }
                codebar = value;
            }
        }

        /// <summary>
        /// All eighteen fields start empty, so an entry whose values are null in the response still
        /// yields a usable instance.
        /// </summary>
        private string dataId = string.Empty;
        private string showId = string.Empty;
        private string dataName = string.Empty;
        private string dataType = string.Empty;
        private string fieldId = string.Empty;
        private string text = string.Empty;
        private string imgPath = string.Empty;
        private string font = string.Empty;
        private string linePosition = string.Empty;
        private string align = string.Empty;
        private string bold = string.Empty;
        private string width = string.Empty;
        private string height = string.Empty;
        private string coordinatex = string.Empty;
        private string coordinatey = string.Empty;
        private string noPrint = string.Empty;
        private string fontSize = string.Empty;
        private string codebar = string.Empty;
    }
}
