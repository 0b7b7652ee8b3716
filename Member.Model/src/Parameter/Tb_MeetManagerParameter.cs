/*
 * Gives the fifteen parameter names for a meeting record as constant strings, each @ followed by
 * the column name. The properties keep no state, so they return identical values on every
 * instance.
 */
namespace Member.Model.Parameter
{
    public class Tb_MeetManagerParameter
    {
		/// <summary>
		/// Suffixes count 0 to 14 in declaration order and are left out of the returned names.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_MemberId_1
        {
            get { return "@F_MemberId"; }
        }
		public string F_UserName_2
        {
            get { return "@F_UserName"; }
        }
		public string F_CName_3
        {
            get { return "@F_CName"; }
        }
		public string F_ContactUserName_4
        {
            get { return "@F_ContactUserName"; }
        }
		public string F_ContactCName_5
        {
            get { return "@F_ContactCName"; }
        }
		public string F_ContactType_6
        {
            get { return "@F_ContactType"; }
        }
		public string F_ContactWay_7
        {
            get { return "@F_ContactWay"; }
        }
		public string F_MeetDate_8
        {
            get { return "@F_MeetDate"; }
        }
		public string F_Desc_9
        {
            get { return "@F_Desc"; }
        }
		public string F_Coutent_10
        {
            get { return "@F_Coutent"; }
        }
		public string F_ProjectId_11
        {
            get { return "@F_ProjectId"; }
        }
		public string F_ProjectName_12
        {
            get { return "@F_ProjectName"; }
        }
		public string F_OrganId_13
        {
            get { return "@F_OrganId"; }
        }
		public string F_Source_14
        {
            get { return "@F_Source"; }
        }
    }
}
