/*
 * Gives each column of a relation email record a read-only property that returns its parameter
 * name, which is the column name prefixed with "@"; the numeric suffix, 0 to 5, only marks the
 * order.
 */
namespace Member.Model.Parameter
{
    public class Tb_RelationEmailParameter
    {
		public string F_Id_0
		{
			get{ return "@F_Id";}
		}

		public string F_EmailId_1
		{
			get{ return "@F_EmailId";}
		}

		public string F_MemberId_2
		{
			get{ return "@F_MemberId";}
		}

		public string F_UserName_3
		{
			get{ return "@F_UserName";}
		}

		public string F_OrganId_4
		{
			get{ return "@F_OrganId";}
		}

		public string F_Source_5
		{
			get{ return "@F_Source";}
		}


    }
}
