/*
 * Represents one shp_exchange row: the order, serial number, product, client, exchange type,
 * operation time, remark, and the user and department that carried the exchange out. All ten
 * properties copy straight to private fields. Naming styles are mixed: ExchangeId and
 * ExchangeDepartment are renamed, while Client_id, Ex_type, Ex_user and Optime keep the field
 * spelling.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:shp_exchange
    /// </summary>
    public class Shp_exchange
    {
        /// <summary>
        /// ExchangeId starts null, the other strings empty and Optime DateTime.MinValue.
        /// </summary>
        public Shp_exchange() { }
         
        /// <summary>
        /// Nine of the ten arguments are strings and only optime has a different type, so the
        /// compiler catches a misplaced optime and no other misplaced argument.
        /// </summary>
        public Shp_exchange(string id,
                            string dd_id,
                            string lsh,
                            string chc_id,
                            string client_id,
                            string ex_type,
                            DateTime optime,
                            string remark,
                            string ex_user,
                            string ex_dep)
        {

            this.id = id;
            this.dd_id = dd_id;
            this.lsh = lsh;
            this.chc_id = chc_id;
            this.client_id = client_id;
            this.ex_type = ex_type;
            this.optime = optime;
            this.remark = remark;
            this.ex_user = ex_user;
            this.ex_dep = ex_dep;
        }




        private string id;
        private string dd_id = string.Empty;
        private string lsh = string.Empty;
        private string chc_id = string.Empty;
        private string client_id = string.Empty;
        private string ex_type = string.Empty;
        private DateTime optime;
        private string remark = string.Empty;
        private string ex_user = string.Empty;
        private string ex_dep = string.Empty;

        public string ExchangeId
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId
        {
            get { return dd_id; }
            set { dd_id = value; }
        }

        /// <summary>
        /// 产品流水号
        /// </summary>
        public string SerialNumber
        {
            // The serial number is held as text, so leading zeros such as "007" are kept.
            get { return lsh; }
            set { lsh = value; }
        }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductId
        {
            get { return chc_id; }
            set { chc_id = value; }
        }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string Client_id
        {
            get { return client_id; }
            set { client_id = value; }
        }

        /// <summary>
        /// 换货类型
        /// </summary>
        public string Ex_type
        {
            get { return ex_type; }
            set { ex_type = value; }
        }
        /// <summary>
        /// Non-nullable, so a record always carries a time: DateTime.MinValue if none was set.
        /// </summary>
        public DateTime Optime
        {
            get { return optime; }
            set { optime = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 执行用户
        /// </summary>
        public string Ex_user
        {
            get { return ex_user; }
            set { ex_user = value; }
        }
        /// <summary>
        /// 执行机构
        /// </summary>
        public string ExchangeDepartment
        {
            get { return ex_dep; }
            set { ex_dep = value; }
        }
    }
}
