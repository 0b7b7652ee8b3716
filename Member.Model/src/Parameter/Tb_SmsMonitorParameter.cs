/*
 * Holds two stateless name tables, one for SMS monitor columns and one for note-to-member link
 * columns. In both, each getter returns a constant "@"-prefixed column name. The numeric suffix on
 * each property is the column's position counted from 0 and is not part of the returned string.
 * Both classes return "@F_Id" from F_Id_0, so code that uses either class sees the same parameter
 * name for the id.
 */
namespace  Member.Model.Parameter
{
	public class Tb_SmsMonitorParameter
	{
	    #region 参数
		public  string F_Id_0
		{
		      get{ return "@F_Id"; }
		}
		
		
		public  string F_SmsChannelType_1
		{
		      get{ return "@F_SmsChannelType"; }
		}
		
		
		public  string F_SmsServiceNo_2
		{
		      get{ return "@F_SmsServiceNo"; }
		}
		
		
		public  string F_SmsRrid_3
		{
		      get{ return "@F_SmsRrid"; }
		}
		
		
		public  string F_Mobile_4
		{
		      get{ return "@F_Mobile"; }
		}
		
		
		public  string F_StateId_5
		{
		      get{ return "@F_StateId"; }
		}
		
		
		public  string F_StateDesc_6
		{
		      get{ return "@F_StateDesc"; }
		}
		
		
		public  string F_StateDate_7
		{
		      get{ return "@F_StateDate"; }
		}
		
		
		public  string F_ServiceApiUser_8
		{
		      get{ return "@F_ServiceApiUser"; }
		}
		
		
		public  string F_ServiceStateId_9
		{
		      get{ return "@F_ServiceStateId"; }
		}
		
		
		public  string F_ServiceCount_10
		{
		      get{ return "@F_ServiceCount"; }
		}
		
		
		public  string F_ServiceDate_11
		{
		      get{ return "@F_ServiceDate"; }
		}
		
		
		public  string F_FailReSendStateId_12
		{
		      get{ return "@F_FailReSendStateId"; }
		}
		
		
		public  string F_FailReSendDate_13
		{
		      get{ return "@F_FailReSendDate"; }
		}
		
		
		public  string F_CreateDate_14
		{
		      get{ return "@F_CreateDate"; }
		}
		#endregion
	}
	/// <summary>
	/// A second class in the same file, covering six columns with suffixes 0 to 5. It holds no
	/// state and shares no members with Tb_SmsMonitorParameter.
	/// </summary>
	public class Tb_RelationNoteParameter
	{
	    #region 参数
		public  string F_Id_0
		{
		      get{ return "@F_Id"; }
		}
		
		
		public  string F_NoteId_1
		{
		      get{ return "@F_NoteId"; }
		}
		
		
		public  string F_UserName_2
		{
		      get{ return "@F_UserName"; }
		}
		
		
		public  string F_MemberId_3
		{
		      get{ return "@F_MemberId"; }
		}
		
		
		public  string F_OrganId_4
		{
		      get{ return "@F_OrganId"; }
		}
		
		
		public  string F_Source_5
		{
		      get{ return "@F_Source"; }
		}
		#endregion
	}
}
