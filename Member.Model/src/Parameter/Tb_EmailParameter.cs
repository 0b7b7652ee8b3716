/*
 * Supplies fixed SQL parameter names for an email record, each in the @name form of SQL Server
 * placeholders. No field backs any getter, so every instance returns the same strings and the
 * getters can be read in any order.
 */
namespace Member.Model.Parameter
{
    public class Tb_EmailParameter
    {
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_Title_1
        {
            get { return "@F_Title"; }
        }
		public string F_EmailAdd_2
        {
            get { return "@F_EmailAdd"; }
        }
		public string F_Content_3
        {
            get { return "@F_Content"; }
        }
		public string F_Annex_4
        {
            get { return "@F_Annex"; }
        }
		public string F_SendDate_5
        {
            get { return "@F_SendDate"; }
        }
		public string F_AuthorId_6
        {
            get { return "@F_AuthorId"; }
        }
		public string F_CreateDate_7
        {
            get { return "@F_CreateDate"; }
        }
		public string F_OrganId_8
        {
            get { return "@F_OrganId"; }
        }
		public string F_Source_9
        {
            get { return "@F_Source"; }
        }
    }
}
