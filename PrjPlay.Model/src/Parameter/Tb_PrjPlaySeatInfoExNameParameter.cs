/*
 * Supplies fixed parameter names for the seat area graphic file record: each read-only property
 * returns "@" followed by one column name, and the class holds no state.
 */
namespace PrjPlay.Model.Parameter
{
	///<summary>
	///座位图区域图形文件信息表
	///</summary>
	public class Tb_PrjPlaySeatInfoExNameParameter
    {
		public string F_Id_0 { get { return "@F_Id"; } }
		public string F_Name_1 { get { return "@F_Name"; } }
		public string F_NameEn_2 { get { return "@F_NameEn"; } }
		public string F_PrjPlayId_3 { get { return "@F_PrjPlayId"; } }
		public string F_PrjPlaySeatPicId_4 { get { return "@F_PrjPlaySeatPicId"; } }
		public string F_PrjPlaySeatPicAreaId_5 { get { return "@F_PrjPlaySeatPicAreaId"; } }
		public string F_Type_6 { get { return "@F_Type"; } }
		public string F_PId_7 { get { return "@F_PId"; } }
		public string F_EditStateId_8 { get { return "@F_EditStateId"; } }
		public string F_EditMan_9 { get { return "@F_EditMan"; } }
		public string F_EditTime_10 { get { return "@F_EditTime"; } }
    }
}
