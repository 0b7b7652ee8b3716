/*
 * Holds one seat-chart area row for a play: names, order number, type codes, links to the play,
 * seat chart and area, a parent id, a row count and an old-id mapping. It can be built empty,
 * copied from another instance, filled from an argument list with or without F_OldId, or read from
 * a DataRow that maps DBNull to 0, an empty string or the current time. F_Id is read-only after
 * construction, every other column has a setter, and SaveListState is left for callers to set.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
       /// <summary>
       /// 座位分区表
       /// </summary>
    [Serializable]
    public class Tb_PrjPlaySeatPicAreaRow
    {
        ///<summary>
        ///构造函数
        ///</summary>
        public Tb_PrjPlaySeatPicAreaRow()
        {
        }

        ///<summary>
        ///构造函数
        ///</summary>
        public Tb_PrjPlaySeatPicAreaRow(Tb_PrjPlaySeatPicAreaRow mMode)
        {
               // Copies all fifteen column fields, F_OldId included, from mMode's properties.
               // SaveListState is not copied, so the new row starts at 0 until a caller marks it.
               // mMode must not be null.
               f_Id = mMode.F_Id;
               f_Name = mMode.F_Name;
               f_NameEn = mMode.F_NameEn;
               f_No = mMode.F_No;
               f_Type= mMode.F_Type;
               f_PrjPlayId = mMode.F_PrjPlayId;
               f_PrjPlaySeatPicId = mMode.F_PrjPlaySeatPicId;
               f_PrjPlaySeatPicAreaId = mMode.F_PrjPlaySeatPicAreaId;
               f_TopType= mMode.F_TopType;
               f_Pid = mMode.F_Pid;
               f_MaxRowCount = mMode.F_MaxRowCount;
               f_EditStateId= mMode.F_EditStateId;
               f_EditMan = mMode.F_EditMan;
               f_EditTime = mMode.F_EditTime;
               f_OldId = mMode.F_OldId;
         }

        ///<summary>
        ///构造函数（无F_OldId值）
        ///</summary>
         public Tb_PrjPlaySeatPicAreaRow(int f_Id,string f_Name,string f_NameEn,int f_No,byte f_Type,int f_PrjPlayId,int f_PrjPlaySeatPicId,int f_PrjPlaySeatPicAreaId,byte f_TopType,int f_Pid,int f_MaxRowCount,byte f_EditStateId,string f_EditMan,DateTime f_EditTime)
         {
               // This overload never touches f_OldId, so the field keeps its initializer value 0.
               this.f_Id  = f_Id;
               this.f_Name  = f_Name;
               this.f_NameEn  = f_NameEn;
               this.f_No  = f_No;
               this.f_Type = f_Type;
               this.f_PrjPlayId  = f_PrjPlayId;
               this.f_PrjPlaySeatPicId  = f_PrjPlaySeatPicId;
               this.f_PrjPlaySeatPicAreaId  = f_PrjPlaySeatPicAreaId;
               this.f_TopType = f_TopType;
               this.f_Pid  = f_Pid;
               this.f_MaxRowCount  = f_MaxRowCount;
               this.f_EditStateId = f_EditStateId;
               this.f_EditMan  = f_EditMan;
               this.f_EditTime  = f_EditTime;
         }

        ///<summary>
        ///构造函数
        ///</summary>
         public Tb_PrjPlaySeatPicAreaRow(int f_Id,string f_Name,string f_NameEn,int f_No,byte f_Type,int f_PrjPlayId,int f_PrjPlaySeatPicId,int f_PrjPlaySeatPicAreaId,byte f_TopType,int f_Pid,int f_MaxRowCount,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,int f_OldId)
         {
               // Makes the same assignments as the overload without F_OldId, plus the mapping id.
               // The two overloads differ only by that trailing int, so passing one more argument
               // selects this one.
               this.f_Id  = f_Id;
               this.f_Name  = f_Name;
               this.f_NameEn  = f_NameEn;
               this.f_No  = f_No;
               this.f_Type = f_Type;
               this.f_PrjPlayId  = f_PrjPlayId;
               this.f_PrjPlaySeatPicId  = f_PrjPlaySeatPicId;
               this.f_PrjPlaySeatPicAreaId  = f_PrjPlaySeatPicAreaId;
               this.f_TopType = f_TopType;
               this.f_Pid  = f_Pid;
               this.f_MaxRowCount  = f_MaxRowCount;
               this.f_EditStateId = f_EditStateId;
               this.f_EditMan  = f_EditMan;
               this.f_EditTime  = f_EditTime;
               this.f_OldId  = f_OldId;
         }

        ///<summary>
        ///构造函数
        ///</summary>
        public Tb_PrjPlaySeatPicAreaRow(DataRow dr)
        {
            // Reads all fifteen columns by name, so the row's table must contain F_OldId too. A
            // missing column makes the indexer throw, and a value of another boxed type makes the
            // cast throw InvalidCastException.
            this.f_Id = (dr["F_Id"] == System.DBNull.Value)? 0 : (Int32)dr["F_Id"];
            this.f_Name = (dr["F_Name"] == System.DBNull.Value)? string.Empty : (String)dr["F_Name"];
            this.f_NameEn = (dr["F_NameEn"] == System.DBNull.Value)? string.Empty : (String)dr["F_NameEn"];
            this.f_No = (dr["F_No"] == System.DBNull.Value)? 0 : (Int32)dr["F_No"];
            // F_Type, F_TopType and F_EditStateId are tinyint columns that arrive as Byte; DBNull
            // maps each of them to 0.
            this.f_Type = (dr["F_Type"] == System.DBNull.Value)? Convert.ToByte(0) : (Byte)dr["F_Type"];
            this.f_PrjPlayId = (dr["F_PrjPlayId"] == System.DBNull.Value)? 0 : (Int32)dr["F_PrjPlayId"];
            this.f_PrjPlaySeatPicId = (dr["F_PrjPlaySeatPicId"] == System.DBNull.Value)? 0 : (Int32)dr["F_PrjPlaySeatPicId"];
            this.f_PrjPlaySeatPicAreaId = (dr["F_PrjPlaySeatPicAreaId"] == System.DBNull.Value)? 0 : (Int32)dr["F_PrjPlaySeatPicAreaId"];
            this.f_TopType = (dr["F_TopType"] == System.DBNull.Value)? Convert.ToByte(0) : (Byte)dr["F_TopType"];
            this.f_Pid = (dr["F_Pid"] == System.DBNull.Value)? 0 : (Int32)dr["F_Pid"];
            this.f_MaxRowCount = (dr["F_MaxRowCount"] == System.DBNull.Value)? 0 : (Int32)dr["F_MaxRowCount"];
            this.f_EditStateId = (dr["F_EditStateId"] == System.DBNull.Value)? Convert.ToByte(0) : (Byte)dr["F_EditStateId"];
            this.f_EditMan = (dr["F_EditMan"] == System.DBNull.Value)? string.Empty : (String)dr["F_EditMan"];
            // A null edit time takes the current time at the moment of reading, not a stored
            // value.
            this.f_EditTime = (dr["F_EditTime"] == System.DBNull.Value)? DateTime.Now : (DateTime)dr["F_EditTime"];
            this.f_OldId = (dr["F_OldId"] == System.DBNull.Value)? 0 : (Int32)dr["F_OldId"];
        }

       /// <summary>
       /// 分区自动编号
       /// 
       /// 数据字段:[F_Id],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_Id = 0;
        /// <summary>
        /// Read-only, and f_Id is assigned only in the constructors. An area loaded from the
        /// database therefore keeps its id, and a default instance reports 0.
        /// </summary>
        public int F_Id{
            get { return f_Id;}
        }

       /// <summary>
       /// 分区名称
       /// 
       /// 数据字段:[F_Name],数据类型nvarchar,数据长度50,不允许为空
       /// </summary>
        private string f_Name = string.Empty;
        /// <summary>
        /// The setter accepts any string, including null. Only the DataRow constructor turns a
        /// database null into an empty string.
        /// </summary>
        public string F_Name
        {
            get { return f_Name;}
            set { f_Name = value;}
        }

       /// <summary>
       /// 分区名称（英文）
       /// 
       /// 数据字段:[F_NameEn],数据类型nvarchar,数据长度50,不允许为空
       /// </summary>
        private string f_NameEn = string.Empty;
        public string F_NameEn
        {
            get { return f_NameEn;}
            set { f_NameEn = value;}
        }

       /// <summary>
       /// 排序号
       /// 
       /// 数据字段:[F_No],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_No = 0;
        public int F_No
        {
            get { return f_No;}
            set { f_No = value;}
        }

       /// <summary>
       /// 分区类型
       /// 
       /// 数据字段:[F_Type],数据类型tinyint,数据长度1,不允许为空
       /// </summary>
        private byte f_Type = 0;
        public byte F_Type
        {
            get { return f_Type;}
            set { f_Type = value;}
        }

       /// <summary>
       /// 演出计划场次ID
       /// 
       /// 数据字段:[F_PrjPlayId],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_PrjPlayId = 0;
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId;}
            set { f_PrjPlayId = value;}
        }

       /// <summary>
       /// 场次座位图ID
       /// 
       /// 数据字段:[F_PrjPlaySeatPicId],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_PrjPlaySeatPicId = 0;
        public int F_PrjPlaySeatPicId
        {
            get { return f_PrjPlaySeatPicId;}
            set { f_PrjPlaySeatPicId = value;}
        }

       /// <summary>
       /// 场次座位图分区ID
       /// 
       /// 数据字段:[F_PrjPlaySeatPicAreaId],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_PrjPlaySeatPicAreaId = 0;
        public int F_PrjPlaySeatPicAreaId
        {
            get { return f_PrjPlaySeatPicAreaId;}
            set { f_PrjPlaySeatPicAreaId = value;}
        }

       /// <summary>
       /// 顶级类型
       /// 
       /// 数据字段:[F_TopType],数据类型tinyint,数据长度1,不允许为空
       /// </summary>
        private byte f_TopType = 0;
        public byte F_TopType
        {
            get { return f_TopType;}
            set { f_TopType = value;}
        }

       /// <summary>
       /// 父ID
       /// 
       /// 数据字段:[F_Pid],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_Pid = 0;
        /// <summary>
        /// The parent is kept only as an id, not as a reference to another object. It is 0 by
        /// default and when the column is null.
        /// </summary>
        public int F_Pid
        {
            get { return f_Pid;}
            set { f_Pid = value;}
        }

       /// <summary>
       /// 行数量
       /// 
       /// 数据字段:[F_MaxRowCount],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_MaxRowCount = 0;
        /// <summary>
        /// No range check is made: zero and negative row counts are stored as given, and DBNull
        /// loads as 0.
        /// </summary>
        public int F_MaxRowCount
        {
            get { return f_MaxRowCount;}
            set { f_MaxRowCount = value;}
        }

       /// <summary>
       /// 状态
       /// 
       /// 数据字段:[F_EditStateId],数据类型tinyint,数据长度1,不允许为空
       /// </summary>
        private byte f_EditStateId = 0;
        public byte F_EditStateId
        {
            get { return f_EditStateId;}
            set { f_EditStateId = value;}
        }

       /// <summary>
       /// 最后编辑人
       /// 
       /// 数据字段:[F_EditMan],数据类型nvarchar,数据长度50,不允许为空
       /// </summary>
        private string f_EditMan = string.Empty;
        public string F_EditMan
        {
            get { return f_EditMan;}
            set { f_EditMan = value;}
        }

       /// <summary>
       /// 最后编辑时间
       /// 
       /// 数据字段:[F_EditTime],数据类型datetime,数据长度8,不允许为空
       /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        public DateTime F_EditTime
        {
            get { return f_EditTime;}
            set { f_EditTime = value;}
        }

       /// <summary>
       /// 映射座位图分区ID
       /// 
       /// 数据字段:[F_OldId],数据类型int,数据长度4,不允许为空
       /// </summary>
        private int f_OldId = 0;
        /// <summary>
        /// This is 0 both when the column is null and when the constructor without F_OldId is used,
        /// so the value alone cannot tell those cases apart.
        /// </summary>
        public int F_OldId
        {
            get { return f_OldId;}
            set { f_OldId = value;}
        }

       /// <summary>
       /// 临时保存状态（0:原始数据 1:新增 2:更新 3:删除）
       /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// Callers own this flag. No constructor reads or copies it, so a fresh or copied instance
        /// starts at 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState= value;}
        }
    }
}
