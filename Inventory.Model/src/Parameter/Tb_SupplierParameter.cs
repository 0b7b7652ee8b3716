/*
 * Gives the named SQL parameter strings for supplier rows. Each read-only property returns a fixed
 * '@'-prefixed column name, so an instance carries no state and any instance serves equally. The
 * twenty names follow the field order of Tb_Supplier. The number ending each property name is that
 * column's zero-based position, for example F_Id_0 at position 0 and F_Source_19 at position 19,
 * so parameters can be paired with values by index.
 */
namespace Inventory.Model.Parameter
{
	public class Tb_SupplierParameter 
	{
		#region 参数字段名
		/// <summary>
		/// Position 0 is the key column, the same one Tb_Supplier exposes read-only as F_Id.
		/// </summary>
		public string F_Id_0
		{
			get{return "@F_Id";}
		}
        public string F_Name_1
        {
            get { return "@F_Name"; }
        }
        public string F_Contact_2
        {
            get { return "@F_Contact"; }
        }
        public string F_Phone_3
        {
            get { return "@F_Phone"; }
        }
        public string F_Mobile_4
        {
            get { return "@F_Mobile"; }
        }
        public string F_QQ_5
        {
            get { return "@F_QQ"; }
        }
        public string F_MSN_6
        {
            get { return "@F_MSN"; }
        }
        public string F_Email_7
        {
            get { return "@F_Email"; }
        }
        public string F_ProvinceId_8
        {
            get { return "@F_ProvinceId"; }
        }
        public string F_CityId_9
        {
            get { return "@F_CityId"; }
        }
        public string F_Add_10
        {
            get { return "@F_Add"; }
        }
        public string F_PostCode_11
        {
            get { return "@F_PostCode"; }
        }
        public string F_TypeId_12
        {
            get { return "@F_TypeId"; }
        }
        public string F_LelvelId_13
        {
            // The name is spelled F_LelvelId, exactly like the Tb_Supplier property and the column
            // name read in its DataRow constructor. Any SQL text using this parameter must spell
            // it the same way.
            get { return "@F_LelvelId"; }
        }
        public string F_Desc_14
        {
            get { return "@F_Desc"; }
        }
        public string F_SortNo_15
        {
            get { return "@F_SortNo"; }
        }
        public string F_AuthorId_16
        {
            get { return "@F_AuthorId"; }
        }
        public string F_CreateDate_17
        {
            get { return "@F_CreateDate"; }
        }
        public string F_OrganId_18
        {
            get { return "@F_OrganId"; }
        }
        public string F_Source_19
        {
            get { return "@F_Source"; }
        }
		#endregion
	}
}
