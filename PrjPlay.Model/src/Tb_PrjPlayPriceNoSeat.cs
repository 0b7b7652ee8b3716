/*
 * Holds one no-seat price record for a play: the ticket counts for a price grade plus the optional
 * daily limit fields. It can be built empty, copied from another instance, filled from a full or a
 * short argument list, or read from a DataRow. In the DataRow case, DBNull columns fall back to 0,
 * false, an empty string or the current time. Every column property, F_Id included, has a setter,
 * and SaveListState is left for callers.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    [Serializable]
    public class Tb_PrjPlayPriceNoSeat
    {
        public Tb_PrjPlayPriceNoSeat()
        {
        }

        /// <summary>
        /// Copies all eleven column fields from mMode but not SaveListState, which restarts at 0.
        /// mMode must not be null.
        /// </summary>
        public Tb_PrjPlayPriceNoSeat(Tb_PrjPlayPriceNoSeat mMode)
        {
            f_Id= mMode.F_Id;
            f_PrjPlayId= mMode.F_PrjPlayId;
            f_PriceGradeId= mMode.F_PriceGradeId;
            f_TotalPriceCount= mMode.F_TotalPriceCount;
            f_SalePirceCount= mMode.F_SalePirceCount;
            f_EditMan= mMode.F_EditMan;
            f_EditTime= mMode.F_EditTime;
            f_IsDayMaxSaleCount= mMode.F_IsDayMaxSaleCount;
            f_MaxDaySaleCount= mMode.F_MaxDaySaleCount;
            f_CurrentSaleCount= mMode.F_CurrentSaleCount;
            f_CurrentSaleDate= mMode.F_CurrentSaleDate;
        }

         /// <summary>
         /// Full form: sets the counts together with all four daily limit fields in one call.
         /// </summary>
         public Tb_PrjPlayPriceNoSeat(int f_Id,int f_PrjPlayId,byte f_PriceGradeId,int f_TotalPriceCount,int f_SalePirceCount,string f_EditMan,DateTime f_EditTime,bool f_IsDayMaxSaleCount,int f_MaxDaySaleCount,int f_CurrentSaleCount,DateTime f_CurrentSaleDate)
        {
            this.f_Id =f_Id;
            this.f_PrjPlayId =f_PrjPlayId;
            this.f_PriceGradeId =f_PriceGradeId;
            this.f_TotalPriceCount =f_TotalPriceCount;
            this.f_SalePirceCount =f_SalePirceCount;
            this.f_EditMan =f_EditMan;
            this.f_EditTime =f_EditTime;
            this.f_IsDayMaxSaleCount =f_IsDayMaxSaleCount;
            this.f_MaxDaySaleCount =f_MaxDaySaleCount;
            this.f_CurrentSaleCount =f_CurrentSaleCount;
            this.f_CurrentSaleDate =f_CurrentSaleDate;
        }

         /// <summary>
         /// Short form without the daily limit fields. F_IsDayMaxSaleCount stays false,
         /// F_MaxDaySaleCount and F_CurrentSaleCount stay 0, and F_CurrentSaleDate keeps the
         /// construction time from its initializer.
         /// </summary>
         public Tb_PrjPlayPriceNoSeat(int f_Id,int f_PrjPlayId,byte f_PriceGradeId,int f_TotalPriceCount,int f_SalePirceCount,string f_EditMan,DateTime f_EditTime)
        {
            this.f_Id =f_Id;
            this.f_PrjPlayId =f_PrjPlayId;
            this.f_PriceGradeId =f_PriceGradeId;
            this.f_TotalPriceCount =f_TotalPriceCount;
            this.f_SalePirceCount =f_SalePirceCount;
            this.f_EditMan =f_EditMan;
            this.f_EditTime =f_EditTime;
        }

        /// <summary>
        /// Every listed column, including the four daily limit columns, must exist in the row's
        /// table, or the indexer throws. A non-null value must already be the exact boxed type that
        /// is cast to.
        /// </summary>
        public Tb_PrjPlayPriceNoSeat(DataRow dr)
        {
            this.f_Id =(dr["F_Id"] == System.DBNull.Value)? 0 :(Int32)dr["F_Id"];
            this.f_PrjPlayId =(dr["F_PrjPlayId"] == System.DBNull.Value)? 0 :(Int32)dr["F_PrjPlayId"];
            this.f_PriceGradeId =(dr["F_PriceGradeId"] == System.DBNull.Value)? Convert.ToByte(0) :(Byte)dr["F_PriceGradeId"];
            this.f_TotalPriceCount =(dr["F_TotalPriceCount"] == System.DBNull.Value)? 0 :(Int32)dr["F_TotalPriceCount"];
            this.f_SalePirceCount =(dr["F_SalePirceCount"] == System.DBNull.Value)? 0 :(Int32)dr["F_SalePirceCount"];
            this.f_EditMan =(dr["F_EditMan"] == System.DBNull.Value)? string.Empty :(String)dr["F_EditMan"];
            this.f_EditTime =(dr["F_EditTime"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_EditTime"];
            // A DBNull value short-circuits the && to false, so the Boolean cast runs only for a
            // real value. A null flag therefore reads the same as false.
            this.f_IsDayMaxSaleCount =(dr["F_IsDayMaxSaleCount"] != System.DBNull.Value) && (Boolean)dr["F_IsDayMaxSaleCount"];
            this.f_MaxDaySaleCount =(dr["F_MaxDaySaleCount"] == System.DBNull.Value)? 0 :(Int32)dr["F_MaxDaySaleCount"];
            this.f_CurrentSaleCount =(dr["F_CurrentSaleCount"] == System.DBNull.Value)? 0 :(Int32)dr["F_CurrentSaleCount"];
            // A null sale date becomes the read time, so a row with no recorded sale day looks as
            // if it is dated today.
            this.f_CurrentSaleDate =(dr["F_CurrentSaleDate"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_CurrentSaleDate"];
        }

        private  int   f_Id =0 ;
        /// <summary>
        /// Unlike the other model classes here, F_Id has a setter, so the id can be assigned after
        /// construction.
        /// </summary>
        public  int   F_Id {
            get { return f_Id;}
            set { f_Id = value;}
        }

        /// <summary>
        /// 演出计划场次
        /// </summary>
        private  int   f_PrjPlayId =0 ;
        public  int   F_PrjPlayId {
            get { return f_PrjPlayId;}
            set { f_PrjPlayId = value;}
        }

        /// <summary>
        /// 票价等级
        /// </summary>
        private  byte   f_PriceGradeId =0 ;
        public  byte   F_PriceGradeId {
            get { return f_PriceGradeId;}
            set { f_PriceGradeId = value;}
        }

        /// <summary>
        /// 总票量
        /// </summary>
        private  int   f_TotalPriceCount =0 ;
        public  int   F_TotalPriceCount {
            get { return f_TotalPriceCount;}
            set { f_TotalPriceCount = value;}
        }

        /// <summary>
        /// 已售票量
        /// </summary>
        private  int   f_SalePirceCount =0 ;
        /// <summary>
        /// Counts are stored as given. Nothing here keeps F_SalePirceCount at or below
        /// F_TotalPriceCount, so, for example, 120 sold out of 100 total is accepted.
        /// </summary>
        public  int   F_SalePirceCount {
            get { return f_SalePirceCount;}
            set { f_SalePirceCount = value;}
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        private  string   f_EditMan =string.Empty ;
        public  string   F_EditMan {
            get { return f_EditMan;}
            set { f_EditMan = value;}
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        private  DateTime   f_EditTime =DateTime.Now ;
        public  DateTime   F_EditTime {
            get { return f_EditTime;}
            set { f_EditTime = value;}
        }

        /// <summary>
        /// 临时保存状态（0:原始数据 1:新增 2:更新 3:删除）
        /// </summary>
        private byte saveListState = 0;
        /// <summary>
        /// Only callers set this flag; all four constructors leave it at 0.
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState= value;}
        }

        /// <summary>
        /// 是否限购
        /// </summary>
        private  bool   f_IsDayMaxSaleCount =false ;
        public  bool   F_IsDayMaxSaleCount {
            get { return f_IsDayMaxSaleCount;}
            set { f_IsDayMaxSaleCount = value;}
        }

        /// <summary>
        /// 最大售票量
        /// </summary>
        private  int   f_MaxDaySaleCount =0 ;
        /// <summary>
        /// A plain value with no checks. Nothing here compares F_CurrentSaleCount with
        /// F_MaxDaySaleCount or resets it when F_CurrentSaleDate moves to another day, so a limit
        /// of 50 with 50 already sold is not blocked here.
        /// </summary>
        public  int   F_MaxDaySaleCount {
            get { return f_MaxDaySaleCount;}
            set { f_MaxDaySaleCount = value;}
        }

        /// <summary>
        /// 当天已售票量
        /// </summary>
        private  int   f_CurrentSaleCount =0 ;
        public  int   F_CurrentSaleCount {
            get { return f_CurrentSaleCount;}
            set { f_CurrentSaleCount = value;}
        }

        /// <summary>
        /// 当前售票日期
        /// </summary>
        private  DateTime   f_CurrentSaleDate =DateTime.Now ;
        public  DateTime   F_CurrentSaleDate {
            get { return f_CurrentSaleDate;}
            set { f_CurrentSaleDate = value;}
        }
    }
}
