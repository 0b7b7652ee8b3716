/*
 * Returns fixed @-prefixed parameter names for the Tb_SysAdministrationRegion fields, one
 * read-only string per F_ name. The suffix on each property gives its position from 0 to 8. No
 * state is kept, so every call on any instance yields the same literal, and F_Pid is a plain name
 * like the others.
 */
namespace Ticket.Model.Parameter
{
    public class Tb_SysAdministrationRegionParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
            public string F_Pid_1
        {
            get { return "@F_Pid"; }
        }
            public string F_PertainName_2
        {
            get { return "@F_PertainName"; }
        }
            public string F_LocalName_3
        {
            get { return "@F_LocalName"; }
        }
            public string F_RegionDepth_4
        {
            get { return "@F_RegionDepth"; }
        }
            public string F_PostCode_5
        {
            get { return "@F_PostCode"; }
        }
            public string F_ExtentCode_6
        {
            get { return "@F_ExtentCode"; }
        }
            public string F_Desc_7
        {
            get { return "@F_Desc"; }
        }
            public string F_OrderId_8
        {
            get { return "@F_OrderId"; }
        }
    }
}
