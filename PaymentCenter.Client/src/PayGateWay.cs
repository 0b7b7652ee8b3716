/*
 * Wraps a payment gateway's HTTP API for scan-to-pay, refunds, QR payment code creation and
 * order-status queries. A constructor reads the gateway settings once from an XML string. Each
 * operation then copies the organization number, and for some calls the site, channel and source
 * numbers, into the caller's argument object. It flattens that object's public fields into a
 * request dictionary keyed by field name, adds a "method" name, and hands both with the stored
 * credentials to PostServer.Post. The reply's "head" and "body" sections fill a results object
 * whose code and isSucceed report success ("200"), a reply without a head ("500"), or any thrown
 * exception ("404").
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PaymentCenter.Model;
using System.Xml.Linq;
using System.Reflection;

namespace PaymentCenter.Client
{
    /// <summary>
    /// api接口请求
    /// </summary>
    public class PayGateWay
    {
        private string postContent; 

        /// <summary>
        /// url, account, threedeskey, accesskey, version and organization are passed unchanged to
        /// PostServer.Post on every call, and threedeskey serves as the Triple DES key for both the
        /// request and the reply.
        /// </summary>
        private string url = string.Empty;
        private string account = string.Empty;
        private string threedeskey = string.Empty;
        private string accesskey = string.Empty;
        private string organization=string.Empty;
        private string siteid=string.Empty;
        /// <summary>
        /// channelid and ordersource start at "1" and "2", but IniPayGateWay reads both elements
        /// unconditionally, so these starting values are replaced; a missing element makes
        /// construction throw rather than fall back to them.
        /// </summary>
        private string channelid = "1";
        private string ordersource = "2";
        private string paytype = string.Empty;
        private string permitip = string.Empty;
        private string version = string.Empty;
        private string desc = string.Empty;
        /// <summary>
        /// Both flags are set only by the paytype switch in IniPayGateWay and are exposed
        /// read-only.
        /// </summary>
        private bool isOpenAliPay = false;
        private bool isOPenWeixinPay = false;
        /// <summary>
        /// organId and organPayId are stored exactly as passed in (the XML-only constructor passes
        /// 0 for both), while webOrganId comes from the organization element parsed as an integer.
        /// </summary>
        private int organId = 0;//业务机构Id
        private int organPayId = 0;//机构-支付配置
        private int webOrganId = 0;//平台机构编号
        /// <summary>
        /// Any failure while reading the XML throws out of this constructor, so an instance only
        /// exists with every setting filled.
        /// </summary>
        public PayGateWay(int organId,int organPayId, string payGateXml)
        {
            IniPayGateWay(organId, organPayId, payGateXml);
        }
        /// <summary>
        /// With this form OrganId and OrganPayId report 0.
        /// </summary>
        public PayGateWay(string payGateXml)
        {
            IniPayGateWay(0, 0, payGateXml);
        }
        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="organId"></param>
        /// <param name="organPayId"></param>
        /// <param name="payGateXml"></param>
        private void IniPayGateWay(int organId, int organPayId, string payGateXml)
        {
            this.organId = organId;
            this.organPayId = organPayId;
            // XDocument.Parse throws XmlException on malformed text; settings are then found by
            // element name at any depth, not by a fixed path.
            XDocument doc = XDocument.Parse(payGateXml);
            var nodes = doc.Descendants("changtongda");
            // First() throws InvalidOperationException when no changtongda element exists; if
            // there are several, only the first is read.
            var node = nodes.First();

            // Every element from here on is required: a missing one makes First() throw, while an
            // empty one yields an empty string. Only the first descendant of each name inside the
            // chosen changtongda element is read.
            this.url = node.Descendants("url").First().Value.ToString();
            this.account = node.Descendants("account").First().Value.ToString();
            this.threedeskey = node.Descendants("threedeskey").First().Value.ToString();
            this.accesskey = node.Descendants("accesskey").First().Value.ToString();
            this.organization = node.Descendants("organization").First().Value.ToString();
            this.siteid = node.Descendants("siteid").First().Value.ToString();
            this.channelid = node.Descendants("channelid").First().Value.ToString();
            this.ordersource = node.Descendants("ordersource").First().Value.ToString();
            this.paytype = node.Descendants("paytype").First().Value.ToString();
            this.permitip = node.Descendants("permitip").First().Value.ToString();
            this.version = node.Descendants("version").First().Value.ToString();
            this.desc = node.Descendants("desc").First().Value.ToString();

            // organization must be integer text, for example "1024" gives webOrganId 1024, or
            // int.Parse throws here. Because organization is set only in this method, the later
            // Convert.ToInt32(organization) calls in the operations work on text already parsed
            // once.
            webOrganId = int.Parse(this.organization);
            // Maps paytype text onto the two flags: "2" enables Alipay only, "3" WeChat only, and
            // "5" both. Any other value, including an empty element, disables both. Example:
            // paytype "3" gives IsOpenAliPay false and IsOPenWeixinPay true.
            switch (paytype)
            {
                case "2": //支付宝
                    this.isOpenAliPay = true;
                    this.isOPenWeixinPay = false;
                    break;
                case "3"://微信
                    this.isOpenAliPay = false;
                    this.isOPenWeixinPay = true;
                    break;
                case "5"://会员支付宝
                    this.isOpenAliPay = true;
                    this.isOPenWeixinPay = true;
                    break;
                default:
                    this.isOpenAliPay = false;
                    this.isOPenWeixinPay = false;
                    break;
            } 
        }
        /// <summary>
        /// 当前主机机构
        /// </summary>
        public int OrganId
        {
            get { return this.organId; }        
        }
        /// <summary>
        /// 当前使用的支付账号机构
        /// </summary>
        public int OrganPayId
        {
            get { return this.organPayId; }
        }
        /// <summary>
        /// 分配的账号业务机构
        /// </summary>
        public int WebOrganId
        {
            get { return this.webOrganId; }
        }
        /// <summary>
        /// 机构Api 账号
        /// </summary>
        public string ApiAccount
        {
            get { return this.account; }
        }
        /// <summary>
        /// 表示Pos主机开启支付宝支付
        /// </summary>
        public bool IsOpenAliPay
        {
            get { return this.isOpenAliPay; }
        }
        /// <summary>
        /// 表示Pos主机开启微信支付
        /// </summary>
        public bool IsOPenWeixinPay
        {
            get { return this.isOPenWeixinPay; }
        }
        /// <summary>
        /// 输入数据值
        /// </summary>
        public string PostContent
        {
            get
            {
                return this.postContent;
            }
            set
            {
                if (this.postContent == value) return;
                this.postContent = value;
            }
        }

        #region 扫一扫
        /// <summary>
        /// 扫描二维码支付
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public ScanQrcodeResults ScanQrcode(ScanQrcodeArgs args)
        {
            // The gateway numbers are written into the caller's args object, so the caller sees
            // them changed after the call. These lines run before the try, so a siteid, channelid
            // or ordersource element that is not integer text throws FormatException to the caller
            // instead of producing a "404" result.
            args.orgid = Convert.ToInt32(this.organization);
            args.siteid = Convert.ToInt32(this.siteid);
            args.channelid = Convert.ToInt32(this.channelid);
            args.ordersource = Convert.ToInt32(this.ordersource);

            Dictionary<string, object> request = new Dictionary<string, object>();
            ScanQrcodeResults results = new ScanQrcodeResults();
            try
            {
                // "method" is added first, so a public field on args that is itself named method
                // would overwrite it in the loop below.
                request["method"] = "qrcodepay";
                // GetFields returns public fields only, so properties and non-public members of
                // args are not sent; each field name becomes a key in the request body.
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    // Any generic-typed field is taken to be the List<OrderItemArgs> of order
                    // lines and is turned into JSON array text with LitJson. PostServer.Post
                    // recognises text starting with "[" and embeds it as a raw array. A generic
                    // field of another type fails this cast, and the catch turns that into "404".
                    if (field.FieldType.IsGenericType)
                    {
                        List<OrderItemArgs> items = (List<OrderItemArgs>)value;
                        value = LitJson.JsonMapper.ToJson(items);
                    }
                    request[field.Name] = value;
                }
                // Network, decryption and JSON parsing failures inside Post all arrive here as
                // exceptions and are handled by the catch below.
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                // A reply without a head is reported as "500". With a head, the head's result code
                // decides isSucceed: "200" is success, and any other code, e.g. "301", is failure
                // with that code kept.
                if (res.ContainsKey("head"))
                {
                    // These casts rely on JavaScriptSerializer turning nested JSON objects into
                    // Dictionary<string, object>. A head lacking "result" or a reply lacking
                    // "body" throws, and the catch then replaces the code with "404".
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    if (body.ContainsKey("paytype"))
                    {
                        results.paytype = body["paytype"].ToString();
                    }
                    // Convert.ToDecimal accepts the numeric or string forms the deserializer
                    // produces. Non-numeric text throws into the catch, which overwrites code,
                    // isSucceed and message but leaves fields already copied in place.
                    if (body.ContainsKey("paymoney"))
                    {
                        results.paymoney = Convert.ToDecimal(body["paymoney"]);
                    }
                    if (body.ContainsKey("discountmoney"))//已优惠
                    {
                        results.discountmoney = Convert.ToDecimal(body["discountmoney"]);
                    }
                    // paytime must match exactly the 14-digit yyyyMMddHHmmss pattern. A parse
                    // failure is caught and ignored here, leaving paytime as the results object
                    // holds it while the other fields stand.
                    if (body.ContainsKey("paytime"))
                    {
                        try
                        {
                            results.paytime = DateTime.ParseExact(body["paytime"].ToString(), "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                // Every exception raised inside the try, whatever its cause, becomes code "404"
                // with the exception message as the result message, so from this point the method
                // returns rather than throws.
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }
        #endregion

        #region  扫码退款
        /// <summary>
        /// 扫码退款
        /// </summary>
        public ScanCodeRefundResults ScanPayCodeRefund(ScanCodeRefundArgs args)
        {
            // Stamps the same numbers as ScanQrcode except siteid, which a refund does not set.
            // These lines run before the try, so a non-numeric channelid or ordersource throws to
            // the caller.
            args.orgid = Convert.ToInt32(this.organization);
            args.channelid = Convert.ToInt32(this.channelid);
            args.ordersource = Convert.ToInt32(this.ordersource);

            Dictionary<string, object> request = new Dictionary<string, object>();
            ScanCodeRefundResults results = new ScanCodeRefundResults();
            try
            {
                // Unlike the payment calls, fields are copied without the generic-list conversion.
                // Each value reaches PostServer.Post as it is and is serialised there through
                // Convert.ToString.
                request["method"] = "refundv4";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    request[field.Name] = value;
                }
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                // Head and body are read the same way as in ScanQrcode; here the body supplies
                // paymoney, refundmoney and msg, each only when present.
                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("paymoney"))
                    {
                        results.paymoney = Convert.ToDecimal(body["paymoney"]);
                    }
                    if (body.ContainsKey("refundmoney"))
                    {
                        results.refundmoney = Convert.ToDecimal(body["refundmoney"]);
                    }
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }
        #endregion

        #region 查询扫码订单状态
        /// <summary>
        /// Sends the "qrcodeOrderStatus" query with only orgid stamped into args, and additionally
        /// maps the reply's payid onto a paymentid.
        /// </summary>
        public QueryQrcodeStatusResults QrcodeOrderStatus(QueryQrcodeStatusArgs args)
        {
            args.orgid = Convert.ToInt32(this.organization);

            Dictionary<string, object> request = new Dictionary<string, object>();
            QueryQrcodeStatusResults results = new QueryQrcodeStatusResults();
            try
            {
                request["method"] = "qrcodeOrderStatus";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    request[field.Name] = value;
                }

                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    if (body.ContainsKey("paymoney"))
                    {
                        results.paymoney = Convert.ToDecimal(body["paymoney"]);
                    }
                    if (body.ContainsKey("discountmoney"))
                    {
                        results.discountmoney = Convert.ToDecimal(body["discountmoney"]);
                    }
                    // payid from the reply is mapped onto paymentid: 2 gives 8, 3 gives 9, and any
                    // other value gives 4; e.g. payid 3 yields paymentid 9. When the body has no
                    // payid, both keep the values the results object started with.
                    if (body.ContainsKey("payid"))
                    {
                        results.payid = Convert.ToInt32(body["payid"]);
                        switch (results.payid)
                        {
                            case 2:
                                results.paymentid = 8;
                                break;
                            case 3:
                                results.paymentid = 9;
                                break;
                            default:
                                results.paymentid = 4;
                                break;
                        }
                    }
                    if (body.ContainsKey("paytime"))
                    {
                        try
                        {
                            results.paytime = DateTime.ParseExact(body["paytime"].ToString(), "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }
        #endregion

        #region 支付宝API

        /// <summary>
        /// 支付宝生成支付码
        /// </summary>
        public PaymentQrcodeResults AlipayCreatePaymentQrCode(CreatePaymentQrcodeArgs args)
        {
            // Only orgid is stamped here; site, channel and source are not added to the request.
            args.orgid=Convert.ToInt32(this.organization);
            Dictionary<string, object> request = new Dictionary<string, object>();
            PaymentQrcodeResults results = new PaymentQrcodeResults();
            try
            {
                // Uses the same request shape as ScanQrcode under "createpaymentqrcode", and
                // order-line lists are embedded as JSON arrays the same way.
                request["method"] = "createpaymentqrcode";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    if (field.FieldType.IsGenericType)
                    {
                        List<OrderItemArgs> items = (List<OrderItemArgs>)value;
                        value = LitJson.JsonMapper.ToJson(items);
                    }
                    request[field.Name] = value;
                }
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    // qrcode and rawqrcode are copied as text only when the body contains them, so
                    // a reply with a non-"200" code can come back without either.
                    if (body.ContainsKey("qrcode"))
                    {
                        results.qrcode = body["qrcode"].ToString();
                    }
                    if (body.ContainsKey("rawqrcode"))
                    {
                        results.rawqrcode = body["rawqrcode"].ToString();
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }

        /// <summary>
        /// 支付宝查询订单状态
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public QueryQrcodeStatusResults AlipayQueryOrderStatus(QueryQrcodeStatusArgs args)
        {
            // Only orgid is stamped before the request is built from the remaining public fields.
            args.orgid = Convert.ToInt32(this.organization);
            Dictionary<string, object> request = new Dictionary<string, object>();
            QueryQrcodeStatusResults results = new QueryQrcodeStatusResults();
            try
            {
                request["method"] = "queryorder";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    request[field.Name] = value;
                }
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                // Here isSucceed is decided after the body fields are read, but the outcome
                // matches the other methods: a throw while reading the body lands in the catch and
                // yields "404" either way.
                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    // The body supplies only msg, paymoney and paytime here; payid and
                    // discountmoney are not read for this query.
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    if (body.ContainsKey("paymoney"))
                    {
                        results.paymoney = Convert.ToDecimal(body["paymoney"]);
                    }
                    if (body.ContainsKey("paytime"))
                    {
                        try
                        {
                            results.paytime = DateTime.ParseExact(body["paytime"].ToString(), "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        catch (Exception)
                        {
                        }
                    } 
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }
        #endregion

        #region 微信API
        /// <summary>
        /// 生成微信支付码
        /// </summary>
        public PaymentQrcodeResults WxCreatePaymentQrCode(CreatePaymentQrcodeArgs args)
        {
            // Only orgid is stamped, as in AlipayCreatePaymentQrCode.
            args.orgid = Convert.ToInt32(this.organization);
            Dictionary<string, object> request = new Dictionary<string, object>();
            PaymentQrcodeResults results = new PaymentQrcodeResults();
            try
            {
                // Creating the WeChat code uses "unifiedorder" and otherwise behaves like
                // AlipayCreatePaymentQrCode, including the list-to-JSON step and the qrcode and
                // rawqrcode copies.
                request["method"] = "unifiedorder";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    if (field.FieldType.IsGenericType)
                    {
                        List<OrderItemArgs> items = (List<OrderItemArgs>)value;
                        value = LitJson.JsonMapper.ToJson(items);
                    }
                    request[field.Name] = value;
                }
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    results.code = head["result"].ToString();
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    if (body.ContainsKey("qrcode"))
                    {
                        results.qrcode = body["qrcode"].ToString();
                    }
                    if (body.ContainsKey("rawqrcode"))
                    {
                        results.rawqrcode = body["rawqrcode"].ToString();
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        }

        /// <summary>
        /// 微信-查询订单
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public QueryQrcodeStatusResults WxQueryOrderStatus(QueryQrcodeStatusArgs args)
        {
            // Only orgid is stamped before the fields are copied into the request.
            args.orgid = Convert.ToInt32(this.organization);

            Dictionary<string, object> request = new Dictionary<string, object>();
            QueryQrcodeStatusResults results = new QueryQrcodeStatusResults();
            try
            {
                // Uses "unifiedorderstatus". Reply handling mirrors AlipayQueryOrderStatus: msg,
                // paymoney and paytime only, with no payid mapping.
                request["method"] = "unifiedorderstatus";
                FieldInfo[] fields = args.GetType().GetFields();
                for (int i = 0; i < fields.Length; i++)
                {
                    FieldInfo field = fields[i];
                    object value = field.GetValue(args);
                    request[field.Name] = value;
                }
                Dictionary<string, object> res = PostServer.Post(request, url, account, threedeskey, accesskey, version, organization);

                if (res.ContainsKey("head"))
                {
                    var head = (Dictionary<string, object>)res["head"];
                    // The code is stored first and isSucceed is set after the body is read, so a
                    // body that fails to parse ends with code "404" from the catch.
                    results.code = head["result"].ToString();
                    var body = (Dictionary<string, object>)res["body"];
                    if (body.ContainsKey("msg"))
                    {
                        results.message = body["msg"].ToString();
                    }
                    if (body.ContainsKey("paymoney"))
                    {
                        results.paymoney = Convert.ToDecimal(body["paymoney"]);
                    }
                    if (body.ContainsKey("paytime"))
                    {
                        try
                        {
                            results.paytime = DateTime.ParseExact(body["paytime"].ToString(), "yyyyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (results.code == "200")
                    {
                        results.isSucceed = true;
                    }
                    else
                    {
                        results.isSucceed = false;
                    }
                }
                else
                {
                    results.code = "500";
                    results.isSucceed = false;
                }
            }
            catch (Exception ex)
            {
                string msg = ex.Message.ToString();
                results.isSucceed = false;
                results.code = "404";
                results.message = msg;
            }
            return results;
        } 
        #endregion
    }
}
