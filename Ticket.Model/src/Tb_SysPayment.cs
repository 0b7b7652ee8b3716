/*
 * Holds one payment method's settings as a serializable object: code, name, fee text,
 * configuration names and values, enable and offline flags, order and plugin details, plus an
 * optional NameValueCollection. It can be built empty, copied from another instance, or filled
 * from fourteen arguments. F_Id is read-only after construction. Other values have plain setters
 * with no checks, and the fee is kept as text with no parsing here.
 */
using System;
using System.Collections.Specialized;
using Ticket.Model.Parameter;

namespace Ticket.Model
{
    /// <summary>
    /// 支付信息BO
    /// </summary>
    [Serializable]
    public class Tb_SysPayment
    {
        /// <summary>
        /// 支付信息BO 构造方法
        /// </summary>
        public Tb_SysPayment()
        {
        }

        /// <summary>
        /// Copies every field through getters except nvc, which it reads directly as a private
        /// field of the same class. saveListState is not copied and starts at 0. A null mMode
        /// throws NullReferenceException.
        /// </summary>
        public Tb_SysPayment(Tb_SysPayment mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_PayCodeId = mMode.F_PayCodeId;
            this.f_PayCode = mMode.F_PayCode;
            this.f_PayName = mMode.F_PayName;
            this.f_PayFee = mMode.F_PayFee;
            this.f_PayConfigNames = mMode.F_PayConfigNames;
            this.f_PayConfigValues = mMode.F_PayConfigValues;
            this.f_IsEnable = mMode.F_IsEnable;
            this.f_IsOffLine = mMode.F_IsOffLine;
            this.f_PayDesc = mMode.F_PayDesc;
            this.f_PayOrder = mMode.F_PayOrder;
            this.f_PluginVersion = mMode.F_PluginVersion;
            this.f_PluginAuthor = mMode.F_PluginAuthor;
            // Copies the reference, not the collection. Both instances then share one
            // NameValueCollection, so an Add on one is visible through the other's Nvc.
            nvc = mMode.nvc;
        }

        /// <summary>
        /// 支付信息BO 构造方法
        /// </summary>
        public Tb_SysPayment(Int32 f_Id, byte f_PayCodeId, string f_PayCode, string f_PayName, string f_PayFee
            , string f_PayConfigNames, string f_PayConfigValues, bool f_IsEnable, bool f_IsOffLine, string f_PayDesc
            , int f_PayOrder,string f_PluginVersion,string f_PluginAuthor, NameValueCollection nvc)
        {
            this.f_Id = f_Id;
            this.f_PayCodeId = f_PayCodeId;
            this.f_PayCode = f_PayCode;
            this.f_PayName = f_PayName;
            this.f_PayFee = f_PayFee;
            this.f_PayConfigNames = f_PayConfigNames;
            this.f_PayConfigValues = f_PayConfigValues;
            this.f_IsEnable = f_IsEnable;
            this.f_IsOffLine = f_IsOffLine;
            this.f_PayDesc = f_PayDesc;
            this.f_PayOrder = f_PayOrder;
            this.f_PluginVersion = f_PluginVersion;
            this.f_PluginAuthor = f_PluginAuthor;
            // Stored as given, so the collection stays shared with the caller and may be null.
            this.nvc = nvc;
        }

       
        /// <summary>
        /// 数据ID
        /// </summary>
        private Int32 f_Id;
        /// <summary>
        /// 支付代码
        /// </summary>
        private byte f_PayCodeId = 0;
        /// <summary>
        /// 支付代码
        /// </summary>
        private string f_PayCode = string.Empty;
        /// <summary>
        /// 支付方式名称
        /// </summary>
        private string f_PayName = string.Empty;

        /// <summary>
        /// 交易手续费
        /// </summary>
        private string f_PayFee = string.Empty;

        /// <summary>
        /// 支付配置参数名称
        /// </summary>
        private string f_PayConfigNames = string.Empty;

        /// <summary>
        /// 支付配置参数值
        /// </summary>
        private string f_PayConfigValues = string.Empty;

        /// <summary>
        /// 是否允许使用
        /// </summary>
        private bool f_IsEnable = false;

        /// <summary>
        /// 是否为线下支付方式
        /// </summary>
        private bool f_IsOffLine = false;

        /// <summary>
        /// 支付方式描述 
        /// </summary>
        private string f_PayDesc = string.Empty;
        /// <summary>
        /// 支付排序
        /// </summary>
        private int f_PayOrder;
        /// <summary>
        /// 插件版本
        /// </summary>
        private string f_PluginVersion = string.Empty;
        /// <summary>
        /// 插件开发作者
        /// </summary>
        private string f_PluginAuthor = string.Empty;

        /// <summary>
        /// Has no initializer, so it is null after the parameterless constructor until Nvc is set.
        /// Readers of Nvc have to allow for null.
        /// </summary>
        private NameValueCollection nvc;

        /// <summary>
        /// Starts at 0 and is changed only through SaveListState; nothing else in this class reads
        /// it.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 数据ID
        /// </summary>
        public Int32 F_Id
        {
            // Read-only. It is set only by the copy and fourteen-argument constructors, and is 0
            // otherwise.
            get { return f_Id; }
        }

        /// <summary>
        /// 支付代码
        /// </summary>
        public byte F_PayCodeId
        {
            get { return f_PayCodeId; }
            // The byte F_PayCodeId and the string F_PayCode are stored independently; setting one
            // does not update the other.
            set { f_PayCodeId = value; }
        }

        /// <summary>
        /// 支付代码
        /// </summary>
        public string F_PayCode
        {
            get { return f_PayCode; }
            set { f_PayCode = value; }
        }

        /// <summary>
        /// 支付方式名称
        /// </summary>
        public string F_PayName
        {
            get { return f_PayName; }
            set { f_PayName = value; }
        }

        /// <summary>
        /// 交易手续费
        /// </summary>
        public string F_PayFee
        {
            get { return f_PayFee; }
            set { f_PayFee = value; }
        }

        /// <summary>
        /// 支付配置参数名称
        /// </summary>
        public string F_PayConfigNames
        {
            get { return f_PayConfigNames; }
            set { f_PayConfigNames = value; }
        }

        /// <summary>
        /// 支付配置参数值
        /// </summary>
        public string F_PayConfigValues
        {
            get { return f_PayConfigValues; }
            set { f_PayConfigValues = value; }
        }

        /// <summary>
        /// 是否允许使用
        /// </summary>
        public bool F_IsEnable
        {
            // Defaults to false, so a payment built with the parameterless constructor reads as
            // disabled until this is set.
            get { return f_IsEnable; }
            set { f_IsEnable = value; }
        }

        /// <summary>
        /// 是否为线下支付方式
        /// </summary>
        public bool F_IsOffLine
        {
            get { return f_IsOffLine; }
            set { f_IsOffLine = value; }
        }

        /// <summary>
        /// 支付方式描述 
        /// </summary>
        public string F_PayDesc
        {
            get { return f_PayDesc; }
            set { f_PayDesc = value; }
        }

        /// <summary>
        /// 支付排序
        /// </summary>
        public int F_PayOrder
        {
            get { return f_PayOrder; }
            // Any int is accepted, negatives included.
            set { f_PayOrder = value; }
        }

        /// <summary>
        /// 插件版本
        /// </summary>
        public string F_PluginVersion
        {
            get { return f_PluginVersion; }
            set { f_PluginVersion = value; }
        }

        /// <summary>
        /// 插件开发作者
        /// </summary>
        public string F_PluginAuthor
        {
            get { return f_PluginAuthor; }
            set { f_PluginAuthor = value; }
        }

        public NameValueCollection Nvc
        {
            get { return nvc; }
            // Assigning replaces only this instance's reference. A copy that shared the old
            // collection stays attached to the old one.
            set { nvc = value; }
        }

        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
