/*
 * Provides the fifteen parameter names for an integral rule record as read-only string properties.
 * Each getter returns a literal built from @ and the column name, and nothing is stored, so any
 * instance serves as well as another.
 */
namespace Member.Model.Parameter
{
    public class Tb_IntegralRuleParameter
    {
		/// <summary>
		/// The number after the last underscore is the property's position, 0 through 14, and never
		/// appears in the returned text.
		/// </summary>
		public string F_Id_0
        {
            get { return "@F_Id"; }
        }
		public string F_TypeID_1
        {
            get { return "@F_TypeID"; }
        }
		public string F_TypeName_2
        {
            get { return "@F_TypeName"; }
        }
		public string F_ConditionID_3
        {
            get { return "@F_ConditionID"; }
        }
		public string F_ConditionName_4
        {
            get { return "@F_ConditionName"; }
        }
		public string F_Start_5
        {
            get { return "@F_Start"; }
        }
		public string F_End_6
        {
            get { return "@F_End"; }
        }
		public string F_FormulaId_7
        {
            get { return "@F_FormulaId"; }
        }
		public string F_FormulaName_8
        {
            get { return "@F_FormulaName"; }
        }
		public string F_FormulaParamenter_9
        {
            // The returned string matches the property name letter for letter,
            // F_FormulaParamenter.
            get { return "@F_FormulaParamenter"; }
        }
		public string F_OrderID_10
        {
            get { return "@F_OrderID"; }
        }
		public string F_AuthorId_11
        {
            get { return "@F_AuthorId"; }
        }
		public string F_CreateDate_12
        {
            get { return "@F_CreateDate"; }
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
