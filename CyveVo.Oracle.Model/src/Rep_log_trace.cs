/*
 * Captures one REP_LOG_TRACE row describing a single report run: who ran which report and from
 * where, its start and end times, several timing figures and any exception text. Only ReportStart
 * and ReportEnd are DateTime values. The total time, the stage timings and the record count are
 * all strings, stored exactly as the caller formats them. The class never computes Rep_timecon
 * from the two times or sums the stage timings, so keeping them consistent is up to whoever fills
 * the object.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 数据实体类:REP_LOG_TRACE
    /// </summary>
    public class Rep_log_trace
    {
        /// <summary>
        /// TraceId starts null, the thirteen other strings start empty and both times start at
        /// DateTime.MinValue, so an empty instance reports a zero-length run.
        /// </summary>
        public Rep_log_trace() { }
         
        /// <summary>
        /// Takes all sixteen values by position. Many neighbouring parameters are strings, so
        /// swapping two timing arguments compiles and is stored silently.
        /// </summary>
        public Rep_log_trace(string id,
                             string rep_type,
                             string rep_name,
                             string rep_user,
                             string rep_org,
                             string rep_ipmac,
                             DateTime rep_st,
                             DateTime rep_et,
                             string rep_timecon,
                             string rep_con_tint,
                             string rep_con_shownum,
                             string rep_con_shows,
                             string rep_con_sales,
                             string rep_con_pos,
                             string rep_con_oth,
                             string rep_exception)
        {

            this.id = id;
            this.rep_type = rep_type;
            this.rep_name = rep_name;
            this.rep_user = rep_user;
            this.rep_org = rep_org;
            this.rep_ipmac = rep_ipmac;
            this.rep_st = rep_st;
            this.rep_et = rep_et;
            this.rep_timecon = rep_timecon;
            this.rep_con_tint = rep_con_tint;
            this.rep_con_shownum = rep_con_shownum;
            this.rep_con_shows = rep_con_shows;
            this.rep_con_sales = rep_con_sales;
            this.rep_con_pos = rep_con_pos;
            this.rep_con_oth = rep_con_oth;
            this.rep_exception = rep_exception;
        }




        private string id;
        private string rep_type = string.Empty;
        private string rep_name = string.Empty;
        private string rep_user = string.Empty;
        private string rep_org = string.Empty;
        private string rep_ipmac = string.Empty;
        /// <summary>
        /// Start and end are independent fields, and nothing ensures that rep_et is not earlier
        /// than rep_st.
        /// </summary>
        private DateTime rep_st;
        private DateTime rep_et;
        private string rep_timecon = string.Empty;
        private string rep_con_tint = string.Empty;
        /// <summary>
        /// Although it holds a count, this is a string, so both "120" and "120 rows" are accepted.
        /// </summary>
        private string rep_con_shownum = string.Empty;
        private string rep_con_shows = string.Empty;
        private string rep_con_sales = string.Empty;
        private string rep_con_pos = string.Empty;
        private string rep_con_oth = string.Empty;
        private string rep_exception = string.Empty;

        /// <summary>
        /// 主键
        /// </summary>
        public string TraceId
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 报表类型
        /// </summary>
        public string Rep_type
        {
            get { return rep_type; }
            set { rep_type = value; }
        }

        /// <summary>
        /// 报表名称
        /// </summary>
        public string Rep_name
        {
            get { return rep_name; }
            set { rep_name = value; }
        }

        /// <summary>
        /// 访问用户
        /// </summary>
        public string Rep_user
        {
            get { return rep_user; }
            set { rep_user = value; }
        }

        /// <summary>
        /// 用户所属机构
        /// </summary>
        public string Rep_org
        {
            get { return rep_org; }
            set { rep_org = value; }
        }

        /// <summary>
        /// 用户IP|MAC
        /// </summary>
        public string Rep_ipmac
        {
            // One string holds both address parts; the class neither splits it nor checks its
            // format.
            get { return rep_ipmac; }
            set { rep_ipmac = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime ReportStart
        {
            get { return rep_st; }
            set { rep_st = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime ReportEnd
        {
            get { return rep_et; }
            set { rep_et = value; }
        }
        /// <summary>
        /// 执行总时长
        /// </summary>
        public string Rep_timecon
        {
            get { return rep_timecon; }
            set { rep_timecon = value; }
        }
        /// <summary>
        /// 拓扑结构耗时
        /// </summary>
        public string Rep_con_tint
        {
            get { return rep_con_tint; }
            set { rep_con_tint = value; }
        }
        /// <summary>
        /// 记录数量
        /// </summary>
        public string Rep_con_shownum
        {
            get { return rep_con_shownum; }
            set { rep_con_shownum = value; }
        }
        /// <summary>
        /// 显示耗时
        /// </summary>
        public string Rep_con_shows
        {
            get { return rep_con_shows; }
            set { rep_con_shows = value; }
        }
        /// <summary>
        /// 销售记录耗时
        /// </summary>
        public string Rep_con_sales
        {
            get { return rep_con_sales; }
            set { rep_con_sales = value; }
        }
        /// <summary>
        /// 销售记录关联出去数据耗时
        /// </summary>
        public string Rep_con_pos
        {
            get { return rep_con_pos; }
            set { rep_con_pos = value; }
        }
        /// <summary>
        /// 其他耗时
        /// </summary>
        public string ConditionOther
        {
            // Exposed as ConditionOther, even though its field and the neighbouring properties use
            // the rep_con_ naming.
            get { return rep_con_oth; }
            set { rep_con_oth = value; }
        }
        /// <summary>
        /// 异常信息
        /// </summary>
        public string Rep_exception
        {
            // Empty by default, so a run with no failure reads as string.Empty unless the
            // constructor is passed null.
            get { return rep_exception; }
            set { rep_exception = value; }
        }
    }
}
