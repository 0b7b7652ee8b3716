/*
 * Holds one placard (broadcast or advertisement) row: its type, title, binary content, display
 * window, owning organization and edit audit fields. The class is serializable and only carries
 * data. It is filled by a parameterless constructor, a full argument list or a DataRow, and
 * exposed through properties; F_Id can be read but not set. Unlike the other fields, the content
 * starts as null rather than an empty value.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using Global.Common;

namespace Ticket.Model
{
    /// <summary>
    /// 广告牌表Model
    /// 创建日期:2015-04-16
    /// </summary>
    [Serializable]
    public class Tb_SysPlacard
    {
        private int f_Id;
        private byte f_Type;
        /// <summary>
        /// Has no initializer, so the parameterless constructor leaves this null, while the DataRow
        /// constructor turns a NULL column into an empty array. Code that reads F_Content should
        /// handle both.
        /// </summary>
        private byte[] f_Content;
        private int f_OrganId;
        private byte f_EditStateId;
        private string f_Title = string.Empty;
        /// <summary>
        /// Both dates default to the time of construction, and nothing here checks that the start
        /// comes before the end.
        /// </summary>
        private DateTime f_StartDate = DateTime.Now;
        private DateTime f_EndDate = DateTime.Now;
        private string f_EditMan = string.Empty;
        private DateTime f_EditTime = DateTime.Now;
        private byte saveListState = 0;

        public Tb_SysPlacard()
        { }
        /// <summary>
        /// Stores each argument unchecked; the content array is kept by reference, not copied.
        /// </summary>
        public Tb_SysPlacard(int f_Id, byte f_Type, string f_Title, byte[] f_Content, DateTime f_StartDate, DateTime f_EndDate, int f_OrganId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_Type = f_Type;
            this.f_Title = f_Title;
            this.f_Content = f_Content;
            this.f_StartDate = f_StartDate;
            this.f_EndDate = f_EndDate;
            this.f_OrganId = f_OrganId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }

        public Tb_SysPlacard(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            // The cast needs the column to arrive as a byte, as a SQL Server tinyint does.
            // Convert.ToByte(0) is only a typed zero for the NULL case.
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            f_Title = dr.IsNull("F_Title") ? string.Empty : (string)dr["F_Title"];
            // A zero-length array stands for NULL content, so an empty placard body and a missing
            // one look the same after loading.
            f_Content = dr.IsNull("F_Content") ? new byte[0] : (byte[])dr["F_Content"];
            f_StartDate = dr.IsNull("F_StartDate") ? DateTime.Now : (DateTime)dr["F_StartDate"];
            f_EndDate = dr.IsNull("F_EndDate") ? DateTime.Now : (DateTime)dr["F_EndDate"];
            f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        /// <summary>
        /// 编号
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        /// <summary>
        /// 类型(1.广播2.广告)
        /// </summary>
        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string F_Title
        {
            get { return f_Title; }
            set { f_Title = value; }
        }

        /// <summary>
        /// 广告牌内容
        /// </summary>
        public byte[] F_Content
        {
            // Returns the stored array itself, so changing its bytes changes this object's
            // content.
            get { return f_Content; }
            set { f_Content = value; }
        }

        /// <summary>
        /// 播放开始日期
        /// </summary>
        public DateTime F_StartDate
        {
            get { return f_StartDate; }
            set { f_StartDate = value; }
        }

        /// <summary>
        /// 播放结束日期
        /// </summary>
        public DateTime F_EndDate
        {
            get { return f_EndDate; }
            set { f_EndDate = value; }
        }

        /// <summary>
        /// 创建玩法所属机构编号
        /// </summary>
        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        /// <summary>
        /// 编辑状态
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        public byte SaveListState
        {
            // Not a column and never set by a constructor; it starts at 0.
            get { return saveListState; }
            set { saveListState = value; }
        }
    }
}
