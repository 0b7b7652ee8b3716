/*
 * Returns the SQL parameter names for the Tb_PrjPlayPriceBusinessHours columns as read-only
 * properties. Each name is the column name with the @ prefix that SQL Server named parameters use.
 * The class holds no state, so every instance returns the same text.
 */
using System.Data.SqlClient;

namespace PrjPlay.Model.Parameter
{
	 	//Tb_PrjPlayPriceBusinessHours
		public class Tb_PrjPlayPriceBusinessHoursParameter
		{
            
			public string F_Id_0 { get { return "@F_Id"; } }
			public string F_PrjPlayId_1 { get { return "@F_PrjPlayId"; } }
			public string F_PriceId_2 { get { return "@F_PriceId"; } }
			public string F_PriceGradeId_3 { get { return "@F_PriceGradeId"; } }
			public string F_IsDay_4 { get { return "@F_IsDay"; } }
			public string F_Date_5 { get { return "@F_Date"; } }
			public string F_StartHour_6 { get { return "@F_StartHour"; } }
			public string F_StartMinute_7 { get { return "@F_StartMinute"; } }
			public string F_EndHour_8 { get { return "@F_EndHour"; } }
			public string F_EndMinute_9 { get { return "@F_EndMinute"; } }
			public string F_OtherCode_10 { get { return "@F_OtherCode"; } }
			public string F_Desc_11 { get { return "@F_Desc"; } }
			public string F_OrderId_12 { get { return "@F_OrderId"; } }
			public string F_StateId_13 { get { return "@F_StateId"; } }
			public string F_EditMan_14 { get { return "@F_EditMan"; } }
			public string F_EditTime_15 { get { return "@F_EditTime"; } }
		}

}
