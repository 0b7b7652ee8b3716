/*
 * Holds one value of an extra seat attribute for a play: the attribute-name id, the content in
 * plain, extended and English forms, the seat-picture and area ids it belongs to, and edit audit
 * fields. Objects are built empty, copied, filled positionally with or without F_OldId, or read
 * from a DataRow whose column names match the fields. Only callers set SaveListState, which tells
 * a later save which database action the row needs.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 场次座位信息具体值。
    /// </summary>
    [Serializable]
    public class Tb_PrjPlaySeatInfoExValue
    {
        #region 字段定义
        /// <summary>
        /// Has no setter, so only the positional, copy or DataRow constructors can set the key; an
        /// object built empty keeps 0.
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

        /// <summary>
        /// The string fields start empty rather than null, and the DataRow constructor maps null
        /// columns to empty. The positional constructors store their arguments as given, so a null
        /// can reach these fields that way.
        /// </summary>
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

        private int f_PrjPlayId;
        /// <summary>
        /// 活动场次外键。
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        private int f_PrjPlaySeatPicId;
        /// <summary>
        /// 点阵图ID外键。
        /// </summary>
        public int F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId; }
            set { f_PrjPlaySeatPicId = value; }
        }

        private int f_PrjPlaySeatPicAreaId;
        /// <summary>
        /// 出票机场次编码ID。
        /// </summary>
        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId; }
            set { f_PrjPlaySeatPicAreaId = value; }
        }

        /// <summary>
        /// A byte; the DataRow constructor's (byte) cast needs the column value to be a byte, and a
        /// null column becomes 0.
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
        /// Defaults to the moment the object is constructed, not the moment of any edit.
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
        /// Only the fourteen-argument and DataRow constructors set this; the copy constructor does
        /// not carry it over, so a copy has 0.
        /// </summary>
        private int f_OldId;
        /// <summary>
        /// 备用字段OldId。
        /// </summary>
        public int F_OldId
        {
            get { return f_OldId; }
            set { f_OldId = value; }
        }

        /// <summary>
        /// No constructor sets this, so every new object or copy starts at 0 until a caller marks
        /// it 1, 2 or 3.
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
        /// <summary>
        /// Leaves strings empty, numbers at 0 and F_EditTime at the construction time.
        /// </summary>
        public Tb_PrjPlaySeatInfoExValue()
        {
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPlaySeatInfoExValue(Tb_PrjPlaySeatInfoExValue mMode)
        {
            // Copies every field except f_OldId and saveListState, which both end up 0 in the
            // copy; string fields take the same references as mMode, and mMode must be non-null.
            this.f_Id = mMode.F_Id;
            this.f_VenueSeatInfoExNameId = mMode.F_VenueSeatInfoExNameId;
            this.f_Value = mMode.F_Value;
            this.f_ValueEx = mMode.F_ValueEx;
            this.f_ValueExEn = mMode.F_ValueExEn;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
            this.f_Type = mMode.F_Type;
            this.f_PId = mMode.F_PId;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySeatInfoExValue(int f_Id, int f_VenueSeatInfoExNameId, string f_Value, string f_ValueEx, string f_ValueExEn, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, byte f_Type, int f_PId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            // Takes thirteen values in declaration order; f_OldId stays 0.
            this.f_Id = f_Id;
            this.f_VenueSeatInfoExNameId = f_VenueSeatInfoExNameId;
            this.f_Value = f_Value;
            this.f_ValueEx = f_ValueEx;
            this.f_ValueExEn = f_ValueExEn;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_Type = f_Type;
            this.f_PId = f_PId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }


        /// <summary>
        /// Same as the thirteen-argument form plus f_OldId, and the only positional way to set it.
        /// </summary>
        public Tb_PrjPlaySeatInfoExValue(int f_Id, int f_VenueSeatInfoExNameId, string f_Value, string f_ValueEx, string f_ValueExEn, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, byte f_Type, int f_PId, byte f_EditStateId, string f_EditMan, DateTime f_EditTime,int f_OldId)
        {
            this.f_Id = f_Id;
            this.f_VenueSeatInfoExNameId = f_VenueSeatInfoExNameId;
            this.f_Value = f_Value;
            this.f_ValueEx = f_ValueEx;
            this.f_ValueExEn = f_ValueExEn;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_Type = f_Type;
            this.f_PId = f_PId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OldId=f_OldId;
        }
        /// <summary>
        /// 根据DataRow对象初始化的构造函数。
        /// </summary>
        public Tb_PrjPlaySeatInfoExValue(DataRow dr)
        {
            // Every column, F_OldId included, must exist in dr's table, and a non-null value must
            // have exactly the cast's CLR type (int, string, byte or DateTime) because unboxing
            // does not convert.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_VenueSeatInfoExNameId = dr.IsNull("F_VenueSeatInfoExNameId") ? 0 : (int)dr["F_VenueSeatInfoExNameId"];
            this.f_Value = dr.IsNull("F_Value") ? string.Empty : (string)dr["F_Value"];
            this.f_ValueEx = dr.IsNull("F_ValueEx") ? string.Empty : (string)dr["F_ValueEx"];
            this.f_ValueExEn = dr.IsNull("F_ValueExEn") ? string.Empty : (string)dr["F_ValueExEn"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            this.f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            this.f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (byte)dr["F_Type"];
            this.f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the current time, so two loads of the same row can give
            // different F_EditTime values.
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
        }
        #endregion 构造函数
    }
}
