/*
 * Gives seven '@'-prefixed parameter names, indexed 0 to 6, for a row keyed by F_Id that also
 * carries F_OldId, a document field and edit stamps; each getter returns a constant string.
 */
namespace PrjPlay.Model.Parameter
{
    public class Tb_PrjPlaySeatPicAreaDocumentParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_PrjPlayId_1
        {
            get { return "@F_PrjPlayId"; }
        }
        public string F_PrjPlaySeatPicId_2
        {
            get { return "@F_PrjPlaySeatPicId"; }
        }
        public string F_Document_3
        {
            get { return "@F_Document"; }
        }
        public string F_EditMan_4
        {
            get { return "@F_EditMan"; }
        }
        public string F_EditTime_5
        {
            get { return "@F_EditTime"; }
        }
        public string F_OldId_6
        {
            get { return "@F_OldId"; }
        }
    }
}
