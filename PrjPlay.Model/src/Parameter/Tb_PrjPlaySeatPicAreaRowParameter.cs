/*
 * Returns the SQL parameter names for the Tb_PrjPlaySeatPicAreaRow columns, one read-only property
 * per column. Each property returns its column name prefixed with @, and its numeric suffix gives
 * the ordinal from 0 to 13. No state is kept, so instances are interchangeable, and nothing checks
 * that the names match a real table.
 */
using System.Data.SqlClient;

namespace PrjPlay.Model.Parameter
{
	 	//Tb_PrjPlaySeatPicAreaRow
		public class Tb_PrjPlaySeatPicAreaRowParameter
		{
            
			public string F_Id_0 { get { return "@F_Id"; } }
			public string F_Name_1 { get { return "@F_Name"; } }
			public string F_NameEn_2 { get { return "@F_NameEn"; } }
			public string F_No_3 { get { return "@F_No"; } }
			public string F_Type_4 { get { return "@F_Type"; } }
			public string F_PrjPlayId_5 { get { return "@F_PrjPlayId"; } }
			public string F_PrjPlaySeatPicId_6 { get { return "@F_PrjPlaySeatPicId"; } }
			public string F_PrjPlaySeatPicAreaId_7 { get { return "@F_PrjPlaySeatPicAreaId"; } }
			public string F_TopType_8 { get { return "@F_TopType"; } }
			public string F_Pid_9 { get { return "@F_Pid"; } }
			public string F_MaxRowCount_10 { get { return "@F_MaxRowCount"; } }
			public string F_EditStateId_11 { get { return "@F_EditStateId"; } }
			public string F_EditMan_12 { get { return "@F_EditMan"; } }
			public string F_EditTime_13 { get { return "@F_EditTime"; } }
		}

}
