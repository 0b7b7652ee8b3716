using System;
using System.Collections.Generic;

namespace PaymentCenter.Model
{
    /// <summary>
    /// 订单明细项
    /// </summary>
    [Serializable]
    public class OrderItemArgs
    {
        /// <summary>
        /// 订单详细组成元素，本次支付的明细商品ID，
        /// </summary>
        public string commodityid;

        /// <summary>
        /// 订单详细组成元素，本次支付的明细商品名称，
        /// </summary>
        public string commodityname;

        /// <summary>
        /// 订单详细组成元素，本次支付的明细商品购买数量，
        /// </summary>
        public int buycount;

        /// <summary>
        /// 订单详细组成元素，本次支付的明细商品售价，
        /// </summary>
        public decimal singleprice;

        /// <summary>
        /// 订单详细组成元素，本次支付的明细商品享受折扣，
        /// </summary>
        public decimal discountprice;
    }

    /// <summary>
    /// 扫描二维码传入对象
    /// </summary>
    public class ScanQrcodeArgs
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        public int orgid;

        /// <summary>
        /// 本次支付的支付类别ID
        /// </summary>
        public int payid;
        
        /// <summary>
        /// 支付平台ID，参照支付平台表
        /// </summary>
        public int channelid;

        /// <summary>
        /// 站点ID，当订单通过互联网/其它支付站点发出
        /// </summary>
        public int siteid;
       
        /// <summary>
        /// 订单来源类型，如支付平台一般填16，区分系列的来源
        /// </summary>
        public int ordersource;
       
        /// <summary>
        /// 订单编号，支付中心通知处理访问唯一凭证
        /// </summary>
        public string ordernum;
       
        /// <summary>
        /// 订单金额，本笔支付的订单金额
        /// </summary>
        public decimal ordermoney;
        /// <summary>
        /// 订单详细列表
        /// </summary>
        public List<OrderItemArgs> orderitems;
        
        /// <summary>
        /// 支付码,必填，用户付款码
        /// </summary>
        public string scanpayno = "287341384046333686";
        
        /// <summary>
        /// 支付金额，本笔支付的支付金额，可小于等于订单金额
        /// </summary>
        public decimal paymoney;
        
        /// <summary>
        /// 订单创建人
        /// </summary>
        public string createman = string.Empty;
        
        /// <summary>
        /// 订单openid，平台存储支付用户的唯一标识
        /// </summary>
        public string openid = string.Empty;
        
        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberid = string.Empty;
        
        /// <summary>
        /// 订单标题，必填, 建议按【门店名称+轮候号/订单号/收费项目】来规划
        /// </summary>
        public string ordername = string.Empty;

        /// <summary>
        /// 是否允许优惠标识(0:允许，1：不允许)
        /// </summary>
        public string paydiscounttag = string.Empty;
    }

    /// <summary>
    /// 生成二维码传入对象
    /// </summary>
    public class CreatePaymentQrcodeArgs
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        public int orgid;

        /// <summary>
        /// 订单创建人
        /// </summary>
        public string createman;
        
        /// <summary>
        /// 订单openid，平台存储支付用户的唯一标识，付款会需要
        /// </summary>
        public string openid;
        
        /// <summary>
        /// 本次支付的支付类别ID
        /// </summary>
        public int payid;
       
        /// <summary>
        /// 支付平台ID，参照支付平台表
        /// </summary>
        public int channelid;
        
        /// <summary>
        /// 会员ID
        /// </summary>
        public string memberid;
       
        /// <summary>
        /// 站点ID，当订单通过互联网/其它支付站点发出
        /// 收费站挂号传0
        /// </summary>
        public int siteid;
        
        /// <summary>
        /// 订单来源类型，如微信测试测试设备固定传15
        /// </summary>
        public int ordersource;
        
        /// <summary>
        /// 订单标题，必填, 建议按【门店名称+轮候号/订单号/收费项目】来规划
        /// </summary>
        public string ordername;
       
        /// <summary>
        /// 订单编号，支付中心通知处理访问唯一凭证
        /// </summary>
        public string ordernum;
        
        /// <summary>
        /// 订单金额，本笔支付的订单金额
        /// </summary>
        public decimal ordermoney;
        /// <summary>
        /// 订单项目
        /// </summary>
        public List<OrderItemArgs> orderitems;
       
        /// <summary>
        /// 支付金额，本笔支付的支付金额，可小于等于订单金额
        /// </summary>
        public decimal paymoney;
        
        /// <summary>
        /// 图片缩放比例
        /// </summary>
        public int scale;
    }


    /// <summary>
    /// 查询二维码支付状态传入对象
    /// </summary>
    public class QueryQrcodeStatusArgs
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        public int orgid;

        /// <summary>
        /// 订单编号
        /// </summary>
        public string ordernum;

        /// <summary>
        /// 订单来源类型，如支付平台一般填2
        /// </summary>
        public int ordersource;
    }
}
