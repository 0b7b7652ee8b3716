using System;
using System.Data;

namespace Venue.Model
{
    /// <summary>
    /// 场馆座位信息具体值（活动副本为 PrjPlay.Model.Tb_PrjPlaySeatInfoExValue）。
    /// </summary>
    [Serializable]
    public class Tb_VenueSeatInfoExValue
    {
        #region 字段定义
        /// <summary>
        /// F_Id has no setter. Only the constructors assign it, so a record made with the
        /// parameterless constructor keeps id 0.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键。
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private int f_VenueSeatInfoExNameId;
        /// <summary>
        /// 属性名字。
        /// </summary>
        public int F_VenueSeatInfoExNameId
        {
            get { return f_VenueSeatInfoExNameId; }
            set { f_VenueSeatInfoExNameId = value; }
        }

        private string f_Value = string.Empty;
        /// <summary>
        /// 属性内容。
        /// </summary>
        public string F_Value
        {
            get { return f_Value; }
            set { f_Value = value; }
        }

        private string f_ValueEx = string.Empty;
        /// <summary>
        /// 属性内容。
        /// </summary>
        public string F_ValueEx
        {
            get { return f_ValueEx; }
            set { f_ValueEx = value; }
        }

        private string f_ValueExEn = string.Empty;
        /// <summary>
        /// 英文英文内容。
        /// </summary>
        public string F_ValueExEn
        {
            get { return f_ValueExEn; }
            set { f_ValueExEn = value; }
        }

        private int f_VenueId;
        /// <summary>
        /// 场馆外键。
        /// </summary>
        public int F_VenueId
        {
            get { return f_VenueId; }
            set { f_VenueId = value; }
        }

        private int f_VenueSeatPicId;
        /// <summary>
        /// 点阵图ID外键。
        /// </summary>
        public int F_VenueSeatPicId
        {
            get { return f_VenueSeatPicId; }
            set { f_VenueSeatPicId = value; }
        }

        private int f_VenueSeatPicAreaId;
        /// <summary>
        /// 出票机场次编码ID。
        /// </summary>
        public int F_VenueSeatPicAreaId
        {
            get { return f_VenueSeatPicAreaId; }
            set { f_VenueSeatPicAreaId = value; }
        }

        /// <summary>
        /// Per the field's comment, 0 marks content and 1 marks a venue file. Other byte values are
        /// not rejected here.
        /// </summary>
        private byte f_Type;
        /// <summary>
        /// 0-内容 1-场馆文件。
        /// </summary>
        public byte F_Type
        {
            get { return f_Type; }
            set { f_Type = value; }
        }

        private int f_PId;
        /// <summary>
        /// 场馆座位外键。
        /// </summary>
        public int F_PId
        {
            get { return f_PId; }
            set { f_PId = value; }
        }

        private byte f_EditStateId;
        /// <summary>
        /// 编辑状态。
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_EditMan = string.Empty;
        /// <summary>
        /// 操作人。
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        /// <summary>
        /// Defaults to local DateTime.Now taken when the object is created, not a database value.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 操作时间。
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }


        /// <summary>
        /// 0 means no pending change. The copy and DataRow constructors never assign it, so those
        /// records start at 0.
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// 保存列表提交数据库状态 取值 1：新建;2:编辑;3:删除。
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion 字段定义

        #region 构造函数
        public Tb_VenueSeatInfoExValue()
        {
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_VenueSeatInfoExValue(Tb_VenueSeatInfoExValue mMode)
        {
            // saveListState is not among the copied fields, so it starts at 0 in the
            // copy.
            this.f_Id = mMode.F_Id;
            this.f_VenueSeatInfoExNameId = mMode.F_VenueSeatInfoExNameId;
            this.f_Value = mMode.F_Value;
            this.f_ValueEx = mMode.F_ValueEx;
            this.f_ValueExEn = mMode.F_ValueExEn;
            this.f_VenueId = mMode.F_VenueId;
            this.f_VenueSeatPicId = mMode.F_VenueSeatPicId;
            this.f_VenueSeatPicAreaId = mMode.F_VenueSeatPicAreaId;
            this.f_Type = mMode.F_Type;
            this.f_PId = mMode.F_PId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_VenueSeatInfoExValue(int f_Id, int f_VenueSeatInfoExNameId, string f_Value, string f_ValueEx, string f_ValueExEn, int f_VenueId, int f_VenueSeatPicId, int f_VenueSeatPicAreaId, byte f_Type, int f_PId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            // Strings are stored as given, so a null argument
            // stays null, not string.Empty.
            this.f_Id = f_Id;
            this.f_VenueSeatInfoExNameId = f_VenueSeatInfoExNameId;
            this.f_Value = f_Value;
            this.f_ValueEx = f_ValueEx;
            this.f_ValueExEn = f_ValueExEn;
            this.f_VenueId = f_VenueId;
            this.f_VenueSeatPicId = f_VenueSeatPicId;
            this.f_VenueSeatPicAreaId = f_VenueSeatPicAreaId;
            this.f_Type = f_Type;
            this.f_PId = f_PId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }


        /// <summary>
        /// 根据DataRow对象初始化的构造函数。
        /// </summary>
        public Tb_VenueSeatInfoExValue(DataRow dr)
        {
            // Each column must exist in the row's table, and values are unboxed with exact casts.
            // F_Type and F_EditStateId must arrive as byte, the ids as int, and the text columns
            // as string. A null text column becomes string.Empty, never null.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_VenueSeatInfoExNameId = dr.IsNull("F_VenueSeatInfoExNameId") ? 0 : (int)dr["F_VenueSeatInfoExNameId"];
            this.f_Value = dr.IsNull("F_Value") ? string.Empty : (string)dr["F_Value"];
            this.f_ValueEx = dr.IsNull("F_ValueEx") ? string.Empty : (string)dr["F_ValueEx"];
            this.f_ValueExEn = dr.IsNull("F_ValueExEn") ? string.Empty : (string)dr["F_ValueExEn"];
            this.f_VenueId = dr.IsNull("F_VenueId") ? 0 : (int)dr["F_VenueId"];
            this.f_VenueSeatPicId = dr.IsNull("F_VenueSeatPicId") ? 0 : (int)dr["F_VenueSeatPicId"];
            this.f_VenueSeatPicAreaId = dr.IsNull("F_VenueSeatPicAreaId") ? 0 : (int)dr["F_VenueSeatPicAreaId"];
            this.f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            this.f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null F_EditTime becomes the local time at load, so loading the same row twice
            // gives two different times.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }
        #endregion 构造函数
    }
}
