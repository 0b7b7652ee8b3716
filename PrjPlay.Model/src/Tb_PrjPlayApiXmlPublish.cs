/*
 * Holds one API publish record in memory, with a private field and a property for each column. An
 * instance comes from one of four constructors: an empty default, a copy of another instance, a
 * full argument list, or a DataRow whose DBNull columns fall back to 0, an empty string or the
 * current time. F_Id can be set only through the constructors, while every other column property
 * also has a setter. SaveListState is not a column, and none of the constructors fills it.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    /// <summary>
    /// API发布表
    /// </summary>
    [Serializable]
    public class Tb_PrjPlayApiXmlPublish
    {
        public Tb_PrjPlayApiXmlPublish()
        {
        }

        /// <summary>
        /// Copies the eleven column values field by field from mMode. SaveListState is not copied,
        /// so the copy starts at 0. mMode must not be null, because the first read dereferences it.
        /// Strings are immutable, so the copy shares no mutable state with mMode.
        /// </summary>
        public Tb_PrjPlayApiXmlPublish(Tb_PrjPlayApiXmlPublish mMode)
        {
            f_Id= mMode.F_Id;
            f_PrjPlayId= mMode.F_PrjPlayId;
            f_PrjPlayEditTime= mMode.F_PrjPlayEditTime;
            f_PrjPlayEditMan= mMode.F_PrjPlayEditMan;
            f_TypeId= mMode.F_TypeId;
            f_EditStateId= mMode.F_EditStateId;
            f_EditMan= mMode.F_EditMan;
            f_EditTime= mMode.F_EditTime;
            f_CreateCount= mMode.F_CreateCount;
            f_CreateTime= mMode.F_CreateTime;
            f_CreateIP= mMode.F_CreateIP;
        }

         /// <summary>
         /// The parameters have the same names as the fields, so the this. prefix is what makes
         /// each assignment target the field rather than the argument.
         /// </summary>
         public Tb_PrjPlayApiXmlPublish(int f_Id,int f_PrjPlayId,DateTime f_PrjPlayEditTime,string f_PrjPlayEditMan,byte f_TypeId,byte f_EditStateId,string f_EditMan,DateTime f_EditTime,int f_CreateCount,DateTime f_CreateTime,string f_CreateIP)
        {
            this.f_Id =f_Id;
            this.f_PrjPlayId =f_PrjPlayId;
            this.f_PrjPlayEditTime =f_PrjPlayEditTime;
            this.f_PrjPlayEditMan =f_PrjPlayEditMan;
            this.f_TypeId =f_TypeId;
            this.f_EditStateId =f_EditStateId;
            this.f_EditMan =f_EditMan;
            this.f_EditTime =f_EditTime;
            this.f_CreateCount =f_CreateCount;
            this.f_CreateTime =f_CreateTime;
            this.f_CreateIP =f_CreateIP;
        }

        /// <summary>
        /// Reads each column by name. A row whose table lacks any of these columns makes the
        /// indexer throw. A non-null value of a different boxed type, such as a long in F_Id, makes
        /// the direct cast throw InvalidCastException.
        /// </summary>
        public Tb_PrjPlayApiXmlPublish(DataRow dr)
        {
            this.f_Id =(dr["F_Id"] == System.DBNull.Value)? 0 :(Int32)dr["F_Id"];
            this.f_PrjPlayId =(dr["F_PrjPlayId"] == System.DBNull.Value)? 0 :(Int32)dr["F_PrjPlayId"];
            // A null F_PrjPlayEditTime becomes the moment the row is read, not a fixed value, so
            // two loads of the same null row give different times.
            this.f_PrjPlayEditTime =(dr["F_PrjPlayEditTime"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_PrjPlayEditTime"];
            this.f_PrjPlayEditMan =(dr["F_PrjPlayEditMan"] == System.DBNull.Value)? string.Empty :(String)dr["F_PrjPlayEditMan"];
            // A null type or state becomes 0. SQL Server tinyint values arrive boxed as Byte,
            // which is the type the cast requires.
            this.f_TypeId =(dr["F_TypeId"] == System.DBNull.Value)? Convert.ToByte(0) :(Byte)dr["F_TypeId"];
            this.f_EditStateId =(dr["F_EditStateId"] == System.DBNull.Value)? Convert.ToByte(0) :(Byte)dr["F_EditStateId"];
            this.f_EditMan =(dr["F_EditMan"] == System.DBNull.Value)? string.Empty :(String)dr["F_EditMan"];
            this.f_EditTime =(dr["F_EditTime"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_EditTime"];
            this.f_CreateCount =(dr["F_CreateCount"] == System.DBNull.Value)? 0 :(Int32)dr["F_CreateCount"];
            this.f_CreateTime =(dr["F_CreateTime"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_CreateTime"];
            this.f_CreateIP =(dr["F_CreateIP"] == System.DBNull.Value)? string.Empty :(String)dr["F_CreateIP"];
        }

        /// <summary>
        /// 表ID
        /// 
        /// 数据字段:[F_Id],数据类型int,数据长度4,不允许为空
        /// </summary>
        private  int   f_Id =0 ;
        /// <summary>
        /// Read-only, so code that builds a record must pass the id through a constructor. Default
        /// instances keep 0.
        /// </summary>
        public int F_Id {
            get { return f_Id;}
        }

        /// <summary>
        /// 场次ID
        /// 
        /// 数据字段:[F_PrjPlayId],数据类型int,数据长度4,不允许为空
        /// </summary>
        private  int   f_PrjPlayId =0 ;
        public int F_PrjPlayId {
            get { return f_PrjPlayId;}
            set { f_PrjPlayId = value;}
        }

        /// <summary>
        /// 演出计划中的场次的最后操作时间
        /// 
        /// 数据字段:[F_PrjPlayEditTime],数据类型datetime,数据长度8,不允许为空
        /// </summary>
        private  DateTime   f_PrjPlayEditTime =DateTime.Now ;
        /// <summary>
        /// The field initializer runs at construction. An instance made with the default
        /// constructor therefore carries its creation time here, in F_EditTime and in F_CreateTime.
        /// </summary>
        public DateTime F_PrjPlayEditTime {
            get { return f_PrjPlayEditTime;}
            set { f_PrjPlayEditTime = value;}
        }

        /// <summary>
        /// 演出计划中的场次的最后编辑人
        /// 
        /// 数据字段:[F_PrjPlayEditMan],数据类型nvarchar,数据长度50,不允许为空
        /// </summary>
        private  string   f_PrjPlayEditMan =string.Empty ;
        public string F_PrjPlayEditMan {
            get { return f_PrjPlayEditMan;}
            set { f_PrjPlayEditMan = value;}
        }

        /// <summary>
        /// xml业务类型
        /// 
        /// 数据字段:[F_TypeId],数据类型tinyint,数据长度1,不允许为空
        /// </summary>
        private  byte   f_TypeId =0 ;
        public byte F_TypeId {
            get { return f_TypeId;}
            set { f_TypeId = value;}
        }

        /// <summary>
        /// 状态0:新增,1:编辑
        /// 
        /// 数据字段:[F_EditStateId],数据类型tinyint,数据长度1,不允许为空
        /// </summary>
        private  byte   f_EditStateId =0 ;
        public byte F_EditStateId {
            get { return f_EditStateId;}
            set { f_EditStateId = value;}
        }

        /// <summary>
        /// 当前编辑人
        /// 
        /// 数据字段:[F_EditMan],数据类型nvarchar,数据长度50,不允许为空
        /// </summary>
        private  string   f_EditMan =string.Empty ;
        public string F_EditMan {
            get { return f_EditMan;}
            set { f_EditMan = value;}
        }

        /// <summary>
        /// 当前操作时间
        /// 
        /// 数据字段:[F_EditTime],数据类型datetime,数据长度8,不允许为空
        /// </summary>
        private  DateTime   f_EditTime =DateTime.Now ;
        public DateTime F_EditTime {
            get { return f_EditTime;}
            set { f_EditTime = value;}
        }

        /// <summary>
        /// 创建次数
        /// 
        /// 数据字段:[F_CreateCount],数据类型int,数据长度4,不允许为空
        /// </summary>
        private  int   f_CreateCount =0 ;
        /// <summary>
        /// A plain counter with no bounds check; the setter accepts any int, including negative
        /// values.
        /// </summary>
        public int F_CreateCount {
            get { return f_CreateCount;}
            set { f_CreateCount = value;}
        }

        /// <summary>
        /// 创建时间
        /// 
        /// 数据字段:[F_CreateTime],数据类型datetime,数据长度8,不允许为空
        /// </summary>
        private  DateTime   f_CreateTime =DateTime.Now ;
        public DateTime F_CreateTime {
            get { return f_CreateTime;}
            set { f_CreateTime = value;}
        }

        /// <summary>
        /// 创建（客户端）IP
        /// 
        /// 数据字段:[F_CreateIP],数据类型nvarchar,数据长度20,不允许为空
        /// </summary>
        private  string   f_CreateIP =string.Empty ;
        public string F_CreateIP {
            get { return f_CreateIP;}
            set { f_CreateIP = value;}
        }

        /// <summary>
        /// 临时保存状态（0:原始数据 1:新增 2:更新 3:删除）
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// Only callers change this flag; every constructor leaves it at 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState= value;}
        }
    }
}
