/*
 * Supplies the SQL parameter names for a seat-item name record, one read-only property per column,
 * each returning a fixed "@"-prefixed literal so data-access code can add parameters by property
 * instead of retyping strings. The class holds no state, and every instance returns the same
 * values.
 */
namespace Venue.Model.Parameter
{
    using System.Data.SqlClient;
    using System.Resources;
	
	public class Tb_VenueSeatInfoExNameParameter
	{
        /// <summary>
        /// Each name must match the placeholder in the command text exactly, or SQL Server rejects
        /// the command because the variable is not declared.
        /// </summary>
        public string F_Id_0
        {
            get{return "@F_Id";}
        }
        public string F_Name_1
        {
            get{return "@F_Name";}
        }
        public string F_NameEn_2
        {
            get{return "@F_NameEn";}
        }
		///<summary>
		/// 场馆Id
        /// </summary>
        public string F_VenueId_3
        {
            get{return "@F_VenueId";}
        }
		///<summary>
		/// 座位图id
        /// </summary>
        public string F_VenueSeatPicId_4
        {
            get{return "@F_VenueSeatPicId";}
        }
		///<summary>
		/// 座位图区域Id
        /// </summary>
        public string F_VenueSeatPicAreaId_5
        {
            get{return "@F_VenueSeatPicAreaId";}
        }
		///<summary>
		/// 座位项类型1大项2子项3小项
        /// </summary>
        public string F_Type_6
        {
            get{return "@F_Type";}
        }
		///<summary>
		/// 父座位项
        /// </summary>
        public string F_PId_7
        {
            get{return "@F_PId";}
        }
		///<summary>
		/// 编辑状态
        /// </summary>
        public string F_EditStateId_8
        {
            get{return "@F_EditStateId";}
        }
        public string F_EditMan_9
        {
            get{return "@F_EditMan";}
        }
        public string F_EditTime_10
        {
            get{return "@F_EditTime";}
        }
	}
}
