/*
 * Holds one row of license data as a serializable object. It can be built empty, copied from
 * another instance, filled from nine values, or read from a DataRow. Every field has a public
 * getter and setter, so the object can be changed freely after construction. The DataRow
 * constructor maps each named column to a field and replaces database nulls with 0, an empty
 * string or the current time. SaveListState sits beside the nine column values, but no constructor
 * sets it, so it starts at 0.
 */
using System;
using System.Data;
namespace PrjPlay.Model{
	/// <summary>
	/// 演出票务授权使用表。
	/// </summary>
		[Serializable]
	public class Tb_PrjPlayLicense
	{
        private int f_Id;
        private int f_PrjId;
        private int f_PrjPlayId;
        private int f_OrganId;
        private string f_AuthorId = string.Empty;
        private string f_License = string.Empty;
        private byte f_EditStateId;
        private string f_EditMan = string.Empty;
        /// <summary>
        /// Defaults to the time the object is created, so an empty instance carries its
        /// construction time rather than DateTime.MinValue.
        /// </summary>
        private DateTime f_EditTime = System.DateTime.Now;
        private byte saveListState = 0;

		public Tb_PrjPlayLicense()
		{
		}
		
		/// <summary>
		/// Copies the nine column values from mMode. SaveListState is not copied, so the copy
		/// starts with 0. A null mMode throws NullReferenceException.
		/// </summary>
		public Tb_PrjPlayLicense(Tb_PrjPlayLicense mMode)
		{
			this.f_Id=mMode.F_Id;
			this.f_PrjId=mMode.F_PrjId;
			this.f_PrjPlayId=mMode.F_PrjPlayId;
			this.f_OrganId=mMode.F_OrganId;
			this.f_AuthorId=mMode.F_AuthorId;
			this.f_License=mMode.F_License;
			this.f_EditStateId=mMode.F_EditStateId;
			this.f_EditMan=mMode.F_EditMan;
			this.f_EditTime=mMode.F_EditTime;
		}


		public Tb_PrjPlayLicense(
			int	f_Id
			,int	f_PrjId
			,int	f_PrjPlayId
			,int	f_OrganId
			,string	f_AuthorId
			,string	f_License
			,byte	f_EditStateId
			,string	f_EditMan
			,DateTime	f_EditTime
			)
		{
			this.f_Id=f_Id;
			this.f_PrjId=f_PrjId;
			this.f_PrjPlayId=f_PrjPlayId;
			this.f_OrganId=f_OrganId;
			this.f_AuthorId=f_AuthorId;
			this.f_License=f_License;
			this.f_EditStateId=f_EditStateId;
			this.f_EditMan=f_EditMan;
			this.f_EditTime=f_EditTime;
		}


		public Tb_PrjPlayLicense(DataRow dr)
		{
            // Each cast is an unboxing, so the column's runtime type must match exactly: an F_Id
            // column typed as long throws InvalidCastException. Every named column must also exist
            // in the row's table.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_PrjId = dr.IsNull("F_PrjId") ? 0 : (int)dr["F_PrjId"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_OrganId = dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"];
            this.f_AuthorId = dr.IsNull("F_AuthorId") ? string.Empty : (string)dr["F_AuthorId"];
            this.f_License = dr.IsNull("F_License") ? string.Empty : (string)dr["F_License"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            // A null edit time becomes the moment of loading, not a fixed marker value, so two
            // loads of the same row can give different times.
            this.f_EditTime = dr.IsNull("F_EditTime") ? System.DateTime.Now : (DateTime)dr["F_EditTime"];  
		}
		
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        public int F_PrjId
        {
            get { return f_PrjId; }
            set { f_PrjId = value; }
        }

        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        public int F_OrganId
        {
            get { return f_OrganId; }
            set { f_OrganId = value; }
        }

        public string F_AuthorId
        {
            get { return f_AuthorId; }
            set { f_AuthorId = value; }
        }

        public string F_License
        {
            get { return f_License; }
            set { f_License = value; }
        }

        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
	}
}
