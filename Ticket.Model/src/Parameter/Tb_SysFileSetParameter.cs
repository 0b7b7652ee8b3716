/*
 * Returns fixed "@"-prefixed parameter names for a file-set record, one for each of 13 columns,
 * numbered 0 to 12 by suffix. Every getter returns a string literal and the class keeps no fields,
 * so the answers never change between calls or instances.
 */
using System.Data.SqlClient;
using Global.Common.Model;


namespace Ticket.Model.Parameter
{
    public class Tb_SysFileSetParameter
    {
        public string F_Id_0
        {
            get { return "@F_Id"; }
        }
        public string F_Name_1
        {
            get { return "@F_Name"; }
        }
        public string F_SourceId_2
        {
            get { return "@F_SourceId"; }
        }
        public string F_StateId_3
        {
            get { return "@F_StateId"; }
        }
        public string F_TypeId_4
        {
            get { return "@F_TypeId"; }
        }
        public string F_Suffix_5
        {
            get { return "@F_Suffix"; }
        }
        public string F_FileContent_6
        {
            get { return "@F_FileContent"; }
        }
        public string F_FileSize_7
        {
            get { return "@F_FileSize"; }
        }
        public string F_FileName_8
        {
            get { return "@F_FileName"; }
        }
        public string F_Desc_9
        {
            get { return "@F_Desc"; }
        }
        public string F_Author_10
        {
            get { return "@F_Author"; }
        }
        public string F_OrderId_11
        {
            get { return "@F_OrderId"; }
        }
        public string F_CreateDate_12
        {
            get { return "@F_CreateDate"; }
        }
    }
}
