/*
 * Supplies fixed SQL parameter names for a table's columns, one read-only property per column.
 * Each getter returns a constant literal made from the property name with its numeric suffix
 * dropped and '@' put in front. The class holds no state, so every instance gives the same
 * strings. The suffixes count up from 0 in declaration order, running 0 through 14 here.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlayOtherTicketCodeParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_PrjPlaySeatPicAreaId_2
        {
            get { return "@F_PrjPlaySeatPicAreaId"; }
        }
        public string F_GroupName_3
        {
            get { return "@F_GroupName"; }
        }
        public string F_OtherTicketCodeName_4
        {
            get { return "@F_OtherTicketCodeName"; }
        }
        public string F_OtherTicketCodeType_5
        {
            get { return "@F_OtherTicketCodeType"; }
        }
        public string F_OtherTicketCode_6
        {
            get { return "@F_OtherTicketCode"; }
        }
        public string F_Mobile_7
        {
            get { return "@F_Mobile"; }
        }
        public string F_StateId_8
        {
            get { return "@F_StateId"; }
        }
        public string F_OrderId_9
        {
            get { return "@F_OrderId"; }
        }
        public string F_OrderItemId_10
        {
            get { return "@F_OrderItemId"; }
        }
        public string F_EditDate_11
        {
            get { return "@F_EditDate"; }
        }
        public string F_LockNo_12
        {
            get { return "@F_LockNo"; }
        }
        public string F_LockEndTime_13
        {
            get { return "@F_LockEndTime"; }
        }
        public string F_LockUser_14
        {
            get { return "@F_LockUser"; }
        }
    }
}
