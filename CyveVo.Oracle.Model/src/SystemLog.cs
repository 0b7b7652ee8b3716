/*
 * Holds one xt_rz log row: a numeric key, the operator's id and name, the operator's organization
 * id and name, the time, and the module, type and content of the operation. The key is a decimal,
 * so a fresh instance has LogId 0 rather than null, and every string field starts empty.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:xt_rz
    /// </summary>
    public class SystemLog
    {
        /// <summary>
        /// LogId is 0, all seven strings are empty and OperationTime is DateTime.MinValue.
        /// </summary>
        public SystemLog() { }
         
        /// <summary>
        /// Arguments are stored as given, so an id of 0 passed here cannot be told apart from one
        /// that was never set.
        /// </summary>
        public SystemLog(decimal id,
                     string czr_id,
                     string czr_nmae,
                     string czr_jg_id,
                     string czr_jg_name,
                     DateTime czsj,
                     string czmk,
                     string czlx,
                     string cznr)
        {

            this.id = id;
            this.czr_id = czr_id;
            this.czr_nmae = czr_nmae;
            this.czr_jg_id = czr_jg_id;
            this.czr_jg_name = czr_jg_name;
            this.czsj = czsj;
            this.czmk = czmk;
            this.czlx = czlx;
            this.cznr = cznr;
        }




        private decimal id;
        private string czr_id = string.Empty;
        private string czr_nmae = string.Empty;
        private string czr_jg_id = string.Empty;
        private string czr_jg_name = string.Empty;
        private DateTime czsj;
        private string czmk = string.Empty;
        private string czlx = string.Empty;
        private string cznr = string.Empty;

        /// <summary>
        /// 主键
        /// </summary>
        public decimal LogId
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 操作人ID
        /// </summary>
        public string OperatorId
        {
            get { return czr_id; }
            set { czr_id = value; }
        }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperatorName
        {
            get { return czr_nmae; }
            set { czr_nmae = value; }
        }

        /// <summary>
        /// 机构ID
        /// </summary>
        public string OperatorOrganizationId
        {
            get { return czr_jg_id; }
            set { czr_jg_id = value; }
        }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string Czr_jg_name
        {
            // Keeps the field-style name Czr_jg_name, while its neighbour uses
            // OperatorOrganizationId.
            get { return czr_jg_name; }
            set { czr_jg_name = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperationTime
        {
            get { return czsj; }
            set { czsj = value; }
        }

        /// <summary>
        /// 操作模块
        /// </summary>
        public string OperationModule
        {
            get { return czmk; }
            set { czmk = value; }
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string OperationType
        {
            get { return czlx; }
            set { czlx = value; }
        }

        /// <summary>
        /// 操作内容
        /// </summary>
        public string OperationContent
        {
            get { return cznr; }
            // Free text of any length; the class does not cut it to a column size.
            set { cznr = value; }
        }
    }
}
