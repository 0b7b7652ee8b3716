/*
 * Returns constant '@'-prefixed parameter names for thirteen columns, suffixed 0 through 12, each
 * built by dropping the property's trailing index; nothing is stored per instance.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySeatInfoExValueParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_VenueSeatInfoExNameId_1
        {
            get { return "@F_VenueSeatInfoExNameId"; }
        }
        public string F_Value_2
        {
            get { return "@F_Value"; }
        }
        /// <summary>
        /// Three value columns sit side by side, F_Value_2, F_ValueEx_3 and F_ValueExEn_4, and each
        /// has its own parameter name, so a statement binding one must not reuse another's name.
        /// </summary>
        public string F_ValueEx_3
        {
            get { return "@F_ValueEx"; }
        }
        public string F_ValueExEn_4
        {
            get { return "@F_ValueExEn"; }
        }
        public string F_PrjPlayId_5
        {
            get { return "@F_PrjPlayId"; }
        }
        /// <summary>
        /// F_PrjPlaySeatPicId_6 and F_PrjPlaySeatPicAreaId_7 are separate parameters. The area name
        /// is the exact string that the same-named property returns in
        /// Tb_PrjPlayOtherTicketCodeParameter.
        /// </summary>
        public string F_PrjPlaySeatPicId_6
        {
            get { return "@F_PrjPlaySeatPicId"; }
        }
        public string F_PrjPlaySeatPicAreaId_7
        {
            get { return "@F_PrjPlaySeatPicAreaId"; }
        }
        public string F_Type_8
        {
            get { return "@F_Type"; }
        }
        public string F_PId_9
        {
            get { return "@F_PId"; }
        }
        public string F_EditStateId_10
        {
            get { return "@F_EditStateId"; }
        }
        public string F_EditMan_11
        {
            get { return "@F_EditMan"; }
        }
        public string F_EditTime_12
        {
            get { return "@F_EditTime"; }
        }
    }
}
