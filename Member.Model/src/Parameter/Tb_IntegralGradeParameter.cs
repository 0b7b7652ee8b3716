/*
 * Holds fixed @-prefixed parameter names for an integral grade record, one read-only property per
 * column, with no state kept between calls or instances.
 */
namespace Member.Model.Parameter
{
    public class Tb_IntegralGradeParameter
    {
		/// <summary>
		/// Suffixes run 0 to 8 in declaration order. The returned string is only the column name
		/// with @ in front.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_Start_1
        {
            get { return "@F_Start"; }
        }
		public string F_End_2
        {
            get { return "@F_End"; }
        }
		public string F_GradeId_3
        {
            get { return "@F_GradeId"; }
        }
		public string F_GradeName_4
        {
            get { return "@F_GradeName"; }
        }
		public string F_AuthorId_5
        {
            get { return "@F_AuthorId"; }
        }
		public string F_CreateDate_6
        {
            get { return "@F_CreateDate"; }
        }
		public string F_OrganId_7
        {
            get { return "@F_OrganId"; }
        }
		public string F_Source_8
        {
            get { return "@F_Source"; }
        }
    }
}
