using System;using System.Collections.Generic;using System.Linq;using System.Text;using Global.Common.Model;using Newtonsoft.Json;using System.ComponentModel;
namespace PrintedRfidQRCheck
{
    /// <summary>
    /// 检查配置
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptOut)]
    public class CheckRfidQrConfig
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>

        public CheckRfidQrConfig()
        {
            // Json.NET builds the object with this constructor and then overwrites only the
            // properties present in the JSON, so a missing key keeps the value assigned here. The
            // DefaultValue attributes assign nothing by themselves; they only matter under a
            // DefaultValueHandling setting such as Populate.
            IsPrintedCheck =false;
            // A missing StopWaitSecond loads as -1 under default serializer settings, not as the
            // 15 named in its attribute.
            StopWaitSecond =-1;
        }

        /// <summary>
        /// 是否检查
        /// </summary>
        [DefaultValue(true)]
        public bool IsPrintedCheck
        { get; set; }
        /// <summary>
        /// 是否印检查章
        /// </summary>
        public bool IsPrintCheckMark
        { get; set; }

        /// <summary>
        /// 是否检查后停止产线A
        /// </summary>
        [DefaultValue(true)]
        public bool IsCheckErrorStop
        { get; set; }

        /// <summary>
        /// 暂停时间
        /// </summary>
        [DefaultValue(15)]
        public int StopWaitSecond
        { get; set; }

        /// <summary>
        /// 检查日志路径
        /// </summary>
        [DefaultValue(@"C:\Log")]
        public string CheckLogPath
        {
            // This is null when the key is absent under default settings, because the attribute
            // does not assign it.
            get; set;
        }

        /// <summary>
        /// 调用  0 rfid先检查 2 二维码先检查
        /// </summary>
        [DefaultValue(2)]
        public byte CheckRfidQrCheckOrder
        { get; set; }

        /// <summary>
        /// RFID卡检查机  01 GX车间 02 SP车间 03 测试版
        /// </summary>
        public byte CheckRfidTypeId { get; set; }

        /// <summary>
        /// RFID卡检查机串口
        /// </summary>
        public string CheckRfidCom { get; set; }

        /// <summary>
        /// 获取RFID秘钥
        /// </summary>
        [JsonIgnore]
        public string RfidKeyString { get; set; }

        /// <summary>
        /// 二维码扫描枪类型 01 29的扫描枪  02 扫描枪21款
        /// </summary>
        public byte CheckQrScanTypeId { get; set; }
        /// <summary>
        /// 二维码扫描枪串口
        /// </summary>
        public string CheckQrScanCom
        { get; set; }

        /// <summary>
        /// 打印机配置信息
        /// </summary>
        public PrinterModel CheckMarkPrinter
        {
            // This is serialized as a nested object with PrinterModel's own members. The three
            // mark templates below are JsonIgnore, so they must be assigned in code after loading.
            get;set;
        }

        /// <summary>
        /// 成功章打印模板
        /// </summary>
        [JsonIgnore]
        public object CheckSucessMarkPrintTemplete { get; set; }

        /// <summary>
        /// 失败章打印模板
        /// </summary>
        [JsonIgnore]
        public object CheckFailMarkPrintTemplete { get; set; }

        /// <summary>
        /// 作废章打印模板
        /// </summary>
        [JsonIgnore]
        public object CheckVoidMarkPrintTemplete { get; set; }

        /// <summary>
        /// 是否写Debug信息
        /// </summary>
         [DefaultValue(false)]
        public bool IsWriteDebugInfo { get; set; }

        #region 吸塑盖，简易配置添加RFID卡

        /// <summary>
        /// 是否IniRfid
        /// </summary>
        public bool IsIniRfid { get; set; }
        /// <summary>
        /// 是否IniRfidPrintMark
        /// </summary>
        public bool IsIniRfidPrintMark { get; set; }

        /// <summary>
        /// IniRfidTypeId
        /// </summary>
        public byte IniRfidTypeId { get; set; }
        /// <summary>
        /// IniRfidCom
        /// </summary>
        public string IniRfidCom { get; set; }

        /// <summary>
        /// Like CheckMarkPrinter, this is written and read as nested JSON. It is null when absent,
        /// since the constructor never creates it.
        /// </summary>
        public PrinterModel IniRfidMarkPrinter
        {
            get; set;
        }

        /// <summary>
        /// 相应章是否送检正常
        /// </summary>
        public bool IsValidPrinterStatus { get; set; }

        #endregion
    }
}
