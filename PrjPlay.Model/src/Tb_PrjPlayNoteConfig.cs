/*
 * Holds one note configuration row for a play, with a performance date, note type and state bytes,
 * and edit audit fields. Instances come from four constructors: empty, copy, full values, or a
 * DataRow whose null columns fall back to 0, empty string or the current time. F_Id has no setter,
 * so only a constructor can give it a value. SaveListState is separate from the row columns and is
 * set only through its property.
 */
using System;
using System.Data;


namespace PrjPlay.Model
{
    /// <summary>
    /// Tb_PrjPlayNoteConfig:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayNoteConfig
    {
        public Tb_PrjPlayNoteConfig()
        { }

        /// <summary>
        /// Copies the seven row values through the source's getters. SaveListState is not copied,
        /// so the copy starts at 0. A null mMode throws NullReferenceException.
        /// </summary>
        public Tb_PrjPlayNoteConfig(Tb_PrjPlayNoteConfig mMode)
        {
            f_Id = mMode.F_Id;
            f_PrjPlayId = mMode.F_PrjPlayId;
            f_PerformDate = mMode.F_PerformDate;
            f_NoteTypeID = mMode.F_NoteTypeID;
            f_NoteStateId = mMode.F_NoteStateId;
            f_EditMan = mMode.F_EditMan;
            f_EditTime = mMode.F_EditTime;

        }

        public Tb_PrjPlayNoteConfig(int f_Id, int f_PrjPlayId, DateTime f_PerformDate, byte f_NoteTypeID, byte f_NoteStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PerformDate = f_PerformDate;
            this.f_NoteTypeID = f_NoteTypeID;
            this.f_NoteStateId = f_NoteStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;

        }

        /// <summary>
        /// Each column is checked with IsNull before an unboxing cast, so the stored type must
        /// match exactly. For example, a note type column stored as int would throw
        /// InvalidCastException. Null dates become DateTime.Now at the moment of reading, not a
        /// fixed value.
        /// </summary>
        public Tb_PrjPlayNoteConfig(DataRow dr)
        {
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PerformDate = dr.IsNull("F_PerformDate") ? DateTime.Now : (DateTime)dr["F_PerformDate"];
            f_NoteTypeID = dr.IsNull("F_NoteTypeID") ? Convert.ToByte(0) : (byte)dr["F_NoteTypeID"];
            f_NoteStateId = dr.IsNull("F_NoteStateId") ? Convert.ToByte(0) : (byte)dr["F_NoteStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }

        #region 属性

        /// <summary>
        /// The parameterless constructor leaves this at 0, since the property has no setter.
        /// </summary>
        private int f_Id;
        public int F_Id
        {
            get { return f_Id; }           
        }

        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }

        private DateTime f_PerformDate = DateTime.Now;
        /// <summary>
        /// 演出日期
        /// </summary>
        public DateTime F_PerformDate
        {
            set { f_PerformDate = value; }
            get { return f_PerformDate; }
        }

        private byte f_NoteTypeID=0;
        public byte F_NoteTypeID
        {
            set { f_NoteTypeID = value; }
            get { return f_NoteTypeID; }
        }

        private byte f_NoteStateId=0;
        public byte F_NoteStateId
        {
            set { f_NoteStateId = value; }
            get { return f_NoteStateId; }
        }

        private string f_EditMan=string.Empty;
        public string F_EditMan
        {
            set { f_EditMan = value; }
            get { return f_EditMan; }
        }

        private DateTime f_EditTime=DateTime.Now;
        public DateTime F_EditTime
        {
            set { f_EditTime = value; }
            get { return f_EditTime; }
        }

        private byte saveListState;
        public byte SaveListState
        {
            get { return this.saveListState; }
            set { this.saveListState = value; }
        }
        #endregion
    }

}
