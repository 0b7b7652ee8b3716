/*
 * Holds one minute-report row of enter and out counts for a user and an organisation at a report
 * time. An instance can be built empty, copied from another instance, or filled from explicit
 * values. Only F_Id is read-only after construction, and the other values are plain get and set
 * over private fields. SaveListState is a separate marker that the constructors never set.
 */
using System;

namespace UniversalCheckTicket.Model
{
    /// <summary>
    /// Model层的Tb_OrderItemCheckInfoMinuteReport，显示的是：会场分钟报表信息
    /// </summary>
    [Serializable]
    public class Tb_OrderItemCheckInfoMinuteReport
    {
        private int f_Id;
        private string f_UserName = System.String.Empty;
        private int f_OrganId;
        private int f_EnterCount;
        private int f_OutCount;
        /// <summary>
        /// Defaults to the time the object is created, so an unset report date reads as that moment
        /// rather than DateTime.MinValue.
        /// </summary>
        private DateTime f_ReportDate = DateTime.Now;

        #region 操作列表的变量
        /// <summary>
        /// 以下变量用于一次性的操作保存Save用的二次开发，请根据自己需求进行修改与扩展
        /// 保存列表状态0：未保存，1：已经保存，2：表示计划删除
        /// </summary>
        private byte saveListState = 0;
        #endregion

        public Tb_OrderItemCheckInfoMinuteReport()
        {
        }

        /// <summary>
        /// Copies the six report values through the getters. A null mModel throws
        /// NullReferenceException, and SaveListState is left at 0 in the copy.
        /// </summary>
        public Tb_OrderItemCheckInfoMinuteReport(Tb_OrderItemCheckInfoMinuteReport mModel)
        {
            this.f_Id = mModel.F_Id;
            this.f_UserName = mModel.F_UserName;
            this.f_OrganId = mModel.F_OrganId;
            this.f_EnterCount = mModel.F_EnterCount;
            this.f_OutCount = mModel.F_OutCount;
            this.f_ReportDate = mModel.F_ReportDate;
        }

        /// <summary>
        /// Stores each argument without checks, including a null user name and negative counts.
        /// </summary>
        public Tb_OrderItemCheckInfoMinuteReport(int f_Id, string f_UserName, int f_OrganId, int f_EnterCount, int f_OutCount, DateTime f_ReportDate)
        {
            this.f_Id = f_Id;
            this.f_UserName = f_UserName;
            this.f_OrganId = f_OrganId;
            this.f_EnterCount = f_EnterCount;
            this.f_OutCount = f_OutCount;
            this.f_ReportDate = f_ReportDate;
        }

        /// <summary>
        /// There is no setter, so the two non-default constructors are the only way to give F_Id a
        /// value. An instance built with the default constructor keeps 0.
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        public string F_UserName
        {
            get { return f_UserName; }
            set { f_UserName = value; }
        }
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }
        public int F_EnterCount
        {
            get { return f_EnterCount; }
            set { f_EnterCount = value; }
        }
        public int F_OutCount
        {
            get { return f_OutCount; }
            set { f_OutCount = value; }
        }
        public DateTime F_ReportDate
        {
            get { return f_ReportDate; }
            set { f_ReportDate = value; }
        }
        /// <summary>
        /// Only this setter changes the marker, and the copy constructor leaves it at 0 even when
        /// the source instance holds another value.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
    }

}
