/*
 * Supplies the @-prefixed parameter names for the fields of Tb_SysUserLicMonitorOrgan, one
 * constant string per property. The thirteen names, suffixed 0 to 12, follow the same order as the
 * columns read by that class's DataRow constructor, from F_Id to F_CreateTime, so each index and
 * field line up one to one.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysUserLicMonitorOrganParameter
    {
        /// <summary>
        /// F_Id_0 names the key that Tb_SysUserLicMonitorOrgan exposes through a getter only.
        /// </summary>
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
            public string F_OrganId_1
        {
            get { return "@F_OrganId"; }
        }
            public string F_UserName_2
        {
            get { return "@F_UserName"; }
        }
            public string F_LicOrganId_3
        {
            get { return "@F_LicOrganId"; }
        }
            public string F_LicOrganName_4
        {
            get { return "@F_LicOrganName"; }
        }
            public string F_LicCode_5
        {
            get { return "@F_LicCode"; }
        }
            public string F_LicTypeId_6
        {
            get { return "@F_LicTypeId"; }
        }
            public string F_LicExpiryDate_7
        {
            get { return "@F_LicExpiryDate"; }
        }
            public string F_EditStateId_8
        {
            get { return "@F_EditStateId"; }
        }
            public string F_EditMan_9
        {
            get { return "@F_EditMan"; }
        }
            public string F_EditTime_10
        {
            get { return "@F_EditTime"; }
        }
            public string F_CreateMan_11
        {
            get { return "@F_CreateMan"; }
        }
            public string F_CreateTime_12
        {
            get { return "@F_CreateTime"; }
        }
    }
}
