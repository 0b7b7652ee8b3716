/*
 * Holds one row linking an int menu id to a string role id. It is built empty, from explicit
 * values, or from a DataRow where null columns become 0 or string.Empty. F_Id has only a getter,
 * and no constructor sets SaveListState.
 */
using System;
using System.Data;
namespace Ticket.Model
{
	/// <summary>
    /// Tb_SysRoleInMenu:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tb_SysRoleInMenu
    {
        public Tb_SysRoleInMenu()
        { }

		    public Tb_SysRoleInMenu(int f_Id, int f_MenuId, string f_RoleId)
        {
			this.f_Id=f_Id; 
			this.f_MenuId=f_MenuId; 
			this.f_RoleId=f_RoleId; 
        }

        /// <summary>
        /// F_Id and F_MenuId must be stored as int and F_RoleId as string, or the unboxing casts
        /// throw InvalidCastException.
        /// </summary>
        public Tb_SysRoleInMenu(DataRow dr)
		    {
            //id
		        f_Id= dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
		        f_MenuId= dr.IsNull("F_MenuId") ? 0 : (int)dr["F_MenuId"];
		        f_RoleId= dr.IsNull("F_RoleId") ? string.Empty :  (string)dr["F_RoleId"];
        }

		#region Model
		int f_Id;
        int f_MenuId;
        string f_RoleId=String.Empty;
		/// <summary>
        /// id
		/// </summary>
		public int F_Id
		{
		get { return f_Id; }
		}
        public int F_MenuId
		{
			set{ f_MenuId=value;}
			get{return f_MenuId;}
		}
		/// <summary>
		/// 角色
		/// </summary>
		public string F_RoleId
		{
			set{ f_RoleId=value;}
			get{return f_RoleId;}
		}

        private byte saveListState = 0;
        public byte SaveListState
        {
            set { saveListState = value; }
            get { return saveListState; }
        }
		#endregion Model

	}
}
