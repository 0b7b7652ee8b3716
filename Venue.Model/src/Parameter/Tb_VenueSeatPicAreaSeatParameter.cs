/*
 * Supplies the SQL parameter names for a seat record within a seat-map area. The names cover the
 * seat's row, its Ex1 and Ex2 item fields with their En variants, the venue, map and area it
 * belongs to, and edit metadata. Each property returns a constant "@"-prefixed literal and nothing
 * is computed or stored, so any instance serves.
 */
namespace Venue.Model.Parameter
{
    using System.Data.SqlClient;
    using System.Resources;
	
	public class Tb_VenueSeatPicAreaSeatParameter
	{
        public string F_Id_0
        {
            get{return "@F_Id";}
        }
		///<summary>
		/// 行Id
        /// </summary>
        public string F_RowId_1
        {
            get{return "@F_RowId";}
        }
        public string F_RowName_2
        {
            get{return "@F_RowName";}
        }
        /// <summary>
        /// Shares the _2 suffix with F_RowName_2, so the suffix cannot serve as a unique position
        /// index when matching these properties to parameters.
        /// </summary>
        public string F_RowNameEn_2
        {
            get{return "@F_RowNameEn";}
        }
        public string F_Seat_3
        {
            get{return "@F_Seat";}
        }
		///<summary>
		/// 子项Id
        /// </summary>
        public string F_Ex1Id_4
        {
            get{return "@F_Ex1Id";}
        }
		///<summary>
		/// 子项值
        /// </summary>
        public string F_Ex1ValueEx_5
        {
            get{return "@F_Ex1ValueEx";}
        }
        public string F_Ex1Name_6
        {
            get{return "@F_Ex1Name";}
        }
        public string F_Ex1NameEn_7
        {
            get{return "@F_Ex1NameEn";}
        }
		///<summary>
		/// 小口Id
        /// </summary>
        public string F_Ex2Id_8
        {
            get{return "@F_Ex2Id";}
        }
        /// <summary>
        /// Declared among the Ex2 properties but returns the Ex1 English value placeholder. The
        /// numeric suffixes follow neither declaration order nor column grouping, so look
        /// parameters up by property, not by suffix.
        /// </summary>
        public string F_Ex1ValueExEn_9
        {
            get { return "@F_Ex1ValueExEn"; }
        }
        public string F_Ex2ValueEx_10
        {
            get{return "@F_Ex2ValueEx";}
        }
        public string F_Ex2Name_11
        {
            get{return "@F_Ex2Name";}
        }
        public string F_Ex2NameEn_12
        {
            get{return "@F_Ex2NameEn";}
        }
		///<summary>
		/// 场馆Id
        /// </summary>
        public string F_VenueId_13
        {
            get{return "@F_VenueId";}
        }
        public string F_Ex2ValueExEn_14
        {
            get { return "@F_Ex2ValueExEn"; }
        }
		///<summary>
		/// 座位图Id
        /// </summary>
        public string F_VenueSeatPicId_15
        {
            get{return "@F_VenueSeatPicId";}
        }
		///<summary>
		/// 座位图区域Id
        /// </summary>
        public string F_VenueSeatPicAreaId_16
        {
            get{return "@F_VenueSeatPicAreaId";}
        }
        public string F_X_17
        {
            get{return "@F_X";}
        }
        public string F_Y_18
        {
            get{return "@F_Y";}
        }
        public string F_IsAddSeat_19
        {
            get{return "@F_IsAddSeat";}
        }
		///<summary>
		/// 编辑状态
        /// </summary>
        public string F_EditStateId_20
        {
            get{return "@F_EditStateId";}
        }
        public string F_Desc_21
        {
            get{return "@F_Desc";}
        }
        public string F_DescEn_22
        {
            get{return "@F_DescEn";}
        }
        public string F_EditMan_23
        {
            get{return "@F_EditMan";}
        }
        public string F_EditTime_24
        {
            get{return "@F_EditTime";}
        }
        /// <summary>
        /// The highest suffix is 25, but the class has 27 properties: suffixes 0 through 25 give
        /// 26, and _2 appears twice.
        /// </summary>
        public string F_RowNo_25
        {
            get{return "@F_RowNo";}
        }
	}
}
