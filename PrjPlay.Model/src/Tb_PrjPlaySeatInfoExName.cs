/*
 * Holds one record made of integer ids, two strings for names, two byte codes and edit details,
 * plus a list of Tb_PrjPlaySeatInfoExValue objects and a byte save state. An instance can be built
 * empty, from explicit values, as a copy of another instance, or from a DataRow. When built from a
 * DataRow, each null column gets a default value. F_Id can only be set through a constructor,
 * while every other value has a public setter.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// 功能：Tb_PrjPlaySeatInfoExName 实体
    /// </summary>
    [Serializable()]
    public class Tb_PrjPlaySeatInfoExName
    {

        #region 构造函数
        /// <summary>
        /// Leaves every field at its initializer: zero ids and codes, empty strings, an empty
        /// ExValueList, and F_EditTime set to the moment the object is created.
        /// </summary>
        public Tb_PrjPlaySeatInfoExName() { }

        /// <summary>
        /// Copies the eleven scalar values through the source's getters. F_OldId, ExValueList and
        /// SaveListState are not copied and keep their field defaults. A null mMode throws
        /// NullReferenceException on the first read.
        /// </summary>
        public Tb_PrjPlaySeatInfoExName(Tb_PrjPlaySeatInfoExName mMode)
        {
            this.f_Id = mMode.F_Id;
            this.f_Name = mMode.F_Name;
            this.f_NameEn = mMode.F_NameEn;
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
        /// F_OldId, ExValueList and SaveListState keep their defaults here (0, an empty list, 0).
        /// </summary>
        public Tb_PrjPlaySeatInfoExName(int f_Id, string f_Name, string f_NameEn, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, Byte f_Type, int f_PId, Byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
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
        /// 增加F_OldId
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="f_Name"></param>
        /// <param name="f_NameEn"></param>
        /// <param name="f_PrjPlayId"></param>
        /// <param name="f_PrjPlaySeatPicId"></param>
        /// <param name="f_PrjPlaySeatPicAreaId"></param>
        /// <param name="f_Type"></param>
        /// <param name="f_PId"></param>
        /// <param name="f_EditStateId"></param>
        /// <param name="f_EditMan"></param>
        /// <param name="f_EditTime"></param>
        /// <param name="f_OldId"></param>
        public Tb_PrjPlaySeatInfoExName(int f_Id, string f_Name, string f_NameEn, int f_PrjPlayId, int f_PrjPlaySeatPicId, int f_PrjPlaySeatPicAreaId, Byte f_Type, int f_PId, Byte f_EditStateId, string f_EditMan, DateTime f_EditTime,int f_OldId)
        {
            // The body matches the eleven-argument constructor, with one more assignment at the
            // end.
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.f_NameEn = f_NameEn;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PrjPlaySeatPicId = f_PrjPlaySeatPicId;
            this.f_PrjPlaySeatPicAreaId = f_PrjPlaySeatPicAreaId;
            this.f_Type = f_Type;
            this.f_PId = f_PId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
            this.f_OldId = f_OldId;
        }

        /// <summary>
        /// Each column is read by name, so the row's table must contain all twelve columns,
        /// including F_OldId, or IsNull throws ArgumentException.
        /// </summary>
        public Tb_PrjPlaySeatInfoExName(DataRow dr)
        {
            // The casts unbox directly, so each column's stored type must match exactly (int,
            // string, Byte, DateTime), otherwise an InvalidCastException is thrown. For example, a
            // long or short stored in F_Id would fail.
            f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            f_Name = dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"];
            f_NameEn = dr.IsNull("F_NameEn") ? string.Empty : (string)dr["F_NameEn"];
            f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            f_PrjPlaySeatPicId = dr.IsNull("F_PrjPlaySeatPicId") ? 0 : (int)dr["F_PrjPlaySeatPicId"];
            f_PrjPlaySeatPicAreaId = dr.IsNull("F_PrjPlaySeatPicAreaId") ? 0 : (int)dr["F_PrjPlaySeatPicAreaId"];
            // Both byte columns fall back to 0 when null.
            f_Type = dr.IsNull("F_Type") ? Convert.ToByte(0) : (Byte)dr["F_Type"];
            f_PId = dr.IsNull("F_PId") ? 0 : (int)dr["F_PId"];
            f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (Byte)dr["F_EditStateId"];
            f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the time the row is loaded, not a fixed value, so two loads
            // of the same row can differ.
            f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
            f_OldId = dr.IsNull("F_OldId") ? 0 : (int)dr["F_OldId"];
        }


        #endregion

        #region 属性
        /// <summary>
        /// Has no setter, so after construction the id cannot be changed through the property.
        /// </summary>
        private int f_Id;
        public int F_Id
        {
            get { return f_Id; }
        }


        /// <summary>
        /// Starting at string.Empty keeps the getter non-null for objects built with the
        /// parameterless constructor. The setters still accept null.
        /// </summary>
        private string f_Name = string.Empty;
        public string F_Name
        {
            set { f_Name = value; }
            get { return f_Name; }
        }

        private string f_NameEn = string.Empty;
        public string F_NameEn
        {
            set { f_NameEn = value; }
            get { return f_NameEn; }
        }


        private int f_PrjPlayId;
        public int F_PrjPlayId
        {
            set { f_PrjPlayId = value; }
            get { return f_PrjPlayId; }
        }


        private int f_PrjPlaySeatPicId;
        public int F_PrjPlaySeatPicId
        {
            set { f_PrjPlaySeatPicId = value; }
            get { return f_PrjPlaySeatPicId; }
        }


        private int f_PrjPlaySeatPicAreaId;
        public int F_PrjPlaySeatPicAreaId
        {
            set { f_PrjPlaySeatPicAreaId = value; }
            get { return f_PrjPlaySeatPicAreaId; }
        }


        private Byte f_Type;
        public Byte F_Type
        {
            set { f_Type = value; }
            get { return f_Type; }
        }


        private int f_PId;
        public int F_PId
        {
            set { f_PId = value; }
            get { return f_PId; }
        }


        private Byte f_EditStateId;
        public Byte F_EditStateId
        {
            set { f_EditStateId = value; }
            get { return f_EditStateId; }
        }


        private string f_EditMan = string.Empty;
        public string F_EditMan
        {
            set { f_EditMan = value; }
            get { return f_EditMan; }
        }


        /// <summary>
        /// The initializer runs for every constructor and is then overwritten by the ones that take
        /// an edit time.
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        public DateTime F_EditTime
        {
            set { f_EditTime = value; }
            get { return f_EditTime; }
        }

        /// <summary>
        /// 报表使用
        /// </summary>
        private int f_OldId;
        /// <summary>
        /// Only the twelve-argument constructor and the DataRow constructor fill this value.
        /// Otherwise it stays 0 until it is set.
        /// </summary>
        public int F_OldId
        {
            set { f_OldId = value; }
            get { return f_OldId; }
        }

        /// <summary>
        /// Starts as an empty list, so callers can add items without a null check unless the setter
        /// has replaced it with null. The setter stores the given reference as it is.
        /// </summary>
        List<Tb_PrjPlaySeatInfoExValue> exValueList = new List<Tb_PrjPlaySeatInfoExValue>();

        public List<Tb_PrjPlaySeatInfoExValue> ExValueList
        {
            get { return exValueList; }
            set { exValueList = value; }
        }

        /// <summary>
        /// A byte that defaults to 0 and is never read or changed by the class itself. Its meaning
        /// comes only from the code that sets it.
        /// </summary>
        Byte saveListState = (Byte)0;
        /// <summary>
        /// PrjState状态值
        /// </summary>
        public Byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion

    }

}
