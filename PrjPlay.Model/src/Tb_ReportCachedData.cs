/*
 * Holds one cached report entry: the project, play and organization it belongs to, the report user
 * and that user's organization, a report key, the report data as a string, a state code and edit
 * stamps. Instances come from an empty default, a copy, a full argument list, or a DataRow whose
 * DBNull columns become 0, an empty string or the current time. Equality and hashing use only
 * F_Id, which has no setter. Collections that rely on IEquatable therefore treat two entries with
 * the same id as one entry, whatever their report data.
 */
using System;
using System.Data;

namespace PrjPlay.Model
{
    [Serializable]
    public class Tb_ReportCachedData:IEquatable<Tb_ReportCachedData>
    {
        public Tb_ReportCachedData()
        {
        }

        /// <summary>
        /// Copies the eleven column fields from mMode, F_Id included, so the copy equals the
        /// original under Equals. SaveListState is not copied and starts at 0.
        /// </summary>
        public Tb_ReportCachedData(Tb_ReportCachedData mMode)
        {
            f_Id= mMode.F_Id;
            f_ProjectId= mMode.F_ProjectId;
            f_PrjPlayId= mMode.F_PrjPlayId;
            f_OrganId= mMode.F_OrganId;
            f_ReportUserName= mMode.F_ReportUserName;
            f_ReportUserOrganId= mMode.F_ReportUserOrganId;
            f_ReportKey= mMode.F_ReportKey;
            f_ReportData= mMode.F_ReportData;
            f_StateId= mMode.F_StateId;
            f_EditDate= mMode.F_EditDate;
            f_EditUser= mMode.F_EditUser;
        }

         public Tb_ReportCachedData(int f_Id,int f_ProjectId,int f_PrjPlayId,int f_OrganId,string f_ReportUserName,int f_ReportUserOrganId,string f_ReportKey,string f_ReportData,byte f_StateId,DateTime f_EditDate,string f_EditUser)
        {
            this.f_Id =f_Id;
            this.f_ProjectId =f_ProjectId;
            this.f_PrjPlayId =f_PrjPlayId;
            this.f_OrganId =f_OrganId;
            this.f_ReportUserName =f_ReportUserName;
            this.f_ReportUserOrganId =f_ReportUserOrganId;
            this.f_ReportKey =f_ReportKey;
            this.f_ReportData =f_ReportData;
            this.f_StateId =f_StateId;
            this.f_EditDate =f_EditDate;
            this.f_EditUser =f_EditUser;
        }

        /// <summary>
        /// Each column must be present in the row's table or the indexer throws. A non-null value
        /// must already be the exact boxed type it is cast to, for example Int32 for F_OrganId.
        /// </summary>
        public Tb_ReportCachedData(DataRow dr)
        {
            this.f_Id =(dr["F_Id"] == System.DBNull.Value)? 0 :(Int32)dr["F_Id"];
            this.f_ProjectId =(dr["F_ProjectId"] == System.DBNull.Value)? 0 :(Int32)dr["F_ProjectId"];
            this.f_PrjPlayId =(dr["F_PrjPlayId"] == System.DBNull.Value)? 0 :(Int32)dr["F_PrjPlayId"];
            this.f_OrganId =(dr["F_OrganId"] == System.DBNull.Value)? 0 :(Int32)dr["F_OrganId"];
            this.f_ReportUserName =(dr["F_ReportUserName"] == System.DBNull.Value)? string.Empty :(String)dr["F_ReportUserName"];
            this.f_ReportUserOrganId =(dr["F_ReportUserOrganId"] == System.DBNull.Value)? 0 :(Int32)dr["F_ReportUserOrganId"];
            this.f_ReportKey =(dr["F_ReportKey"] == System.DBNull.Value)? string.Empty :(String)dr["F_ReportKey"];
            this.f_ReportData =(dr["F_ReportData"] == System.DBNull.Value)? string.Empty :(String)dr["F_ReportData"];
            this.f_StateId =(dr["F_StateId"] == System.DBNull.Value)? Convert.ToByte(0) :(Byte)dr["F_StateId"];
            // A null edit date becomes the read time, so a cached entry with no stored date
            // appears freshly edited.
            this.f_EditDate =(dr["F_EditDate"] == System.DBNull.Value)? DateTime.Now :(DateTime)dr["F_EditDate"];
            this.f_EditUser =(dr["F_EditUser"] == System.DBNull.Value)? string.Empty :(String)dr["F_EditUser"];
        }

        private  int   f_Id =0 ;
        /// <summary>
        /// Read-only after construction, which keeps GetHashCode stable while an instance sits in a
        /// hash-based collection.
        /// </summary>
        public  int   F_Id {
            get { return f_Id;}
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        private  int   f_ProjectId =0 ;
        public  int   F_ProjectId {
            get { return f_ProjectId;}
            set { f_ProjectId = value;}
        }

        /// <summary>
        /// 场次ID
        /// </summary>
        private  int   f_PrjPlayId =0 ;
        public  int   F_PrjPlayId {
            get { return f_PrjPlayId;}
            set { f_PrjPlayId = value;}
        }

        /// <summary>
        /// 组织机构ID
        /// </summary>
        private  int   f_OrganId =0 ;
        public  int   F_OrganId {
            get { return f_OrganId;}
            set { f_OrganId = value;}
        }

        /// <summary>
        /// 报表用户名称
        /// </summary>
        private  string   f_ReportUserName =string.Empty ;
        public  string   F_ReportUserName {
            get { return f_ReportUserName;}
            set { f_ReportUserName = value;}
        }

        /// <summary>
        /// 报表用户的机构ID
        /// </summary>
        private  int   f_ReportUserOrganId =0 ;
        public  int   F_ReportUserOrganId {
            get { return f_ReportUserOrganId;}
            set { f_ReportUserOrganId = value;}
        }

        /// <summary>
        /// 报表入口KEY
        /// </summary>
        private  string   f_ReportKey =string.Empty ;
        public  string   F_ReportKey {
            get { return f_ReportKey;}
            set { f_ReportKey = value;}
        }

        /// <summary>
        /// 报表数据
        /// </summary>
        private  string   f_ReportData =string.Empty ;
        /// <summary>
        /// Held as a single string; any structure inside it is opaque to this class.
        /// </summary>
        public  string   F_ReportData {
            get { return f_ReportData;}
            set { f_ReportData = value;}
        }

        /// <summary>
        /// 状态ID
        /// </summary>
        private  byte   f_StateId =0 ;
        public  byte   F_StateId {
            get { return f_StateId;}
            set { f_StateId = value;}
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        private  DateTime   f_EditDate =DateTime.Now ;
        public  DateTime   F_EditDate {
            get { return f_EditDate;}
            set { f_EditDate = value;}
        }

        /// <summary>
        /// 编辑人
        /// </summary>
        private  string   f_EditUser =string.Empty ;
        public  string   F_EditUser {
            get { return f_EditUser;}
            set { f_EditUser = value;}
        }

        /// <summary>
        /// 临时保存状态（0:原始数据 1:新增 2:更新 3:删除）
        /// </summary>
        private byte saveListState = 0;
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState= value;}
        }

        /// <summary>
        /// Shows only the id and leaves the report data out. For example, F_Id 42 gives "id:42" and
        /// a default instance gives "id:0".
        /// </summary>
        public override string ToString()
        {
            return "id:" + F_Id;
        }

        #region 实现接口IEquatable<Tb_ReportCachedData>
        //实现接口IEquatable<Tb_ReportCachedData>定义的Equals()方法，该方法用于判断两个对象是否相等
        public bool Equals(Tb_ReportCachedData other)
        {
            // Two entries are equal exactly when their ids match. Ids 7 and 7 give true even if
            // F_ReportKey or F_ReportData differ, and two default instances with id 0 are equal
            // too.
            bool result = false;
            // other must not be null, because other.F_Id is read without a check.
            if (this.F_Id == other.F_Id)
            {
                result = true;
            }
            return result;
        }

        #region override object.GetHashCode
        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so an id of 42 hashes to 42. Equal ids
            // give equal hashes, which matches Equals.
            return this.F_Id.GetHashCode();
        }
        #endregion
        #endregion
    }
}
