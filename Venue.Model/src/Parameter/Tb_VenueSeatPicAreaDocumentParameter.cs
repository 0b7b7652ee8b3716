/*
 * Gives the seven "@"-prefixed parameter names, suffixed 0 to 6, for the area-document table. They
 * match one for one the seven columns that Tb_VenueSeatPicAreaDocument reads from a DataRow, and
 * F_Document is the one that model holds as a byte array.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///区域转换中间表
    /// </summary>
    public class Tb_VenueSeatPicAreaDocumentParameter
    {
        /// <summary>
        ///主键
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        /// <summary>
        ///编号
        /// </summary>
        public string F_VenueId_1
        {
            get
            {
                return "@F_VenueId";
            }
        }
        /// <summary>
        ///座席图编号
        /// </summary>
        public string F_VenueSeatPicId_2
        {
            get
            {
                return "@F_VenueSeatPicId";
            }
        }
        /// <summary>
        ///文档图编号
        /// </summary>
        public string F_Document_3
        {
            get
            {
                return "@F_Document";
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        public string F_EditMan_4
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_5
        {
            get
            {
                return "@F_EditTime";
            }
        }
        /// <summary>
        ///原ID的备份
        /// </summary>
        public string F_OldId_6
        {
            get
            {
                // F_OldId_6 is the last name, so a new column would take suffix 7 to keep the
                // sequence from 0 unbroken.
                return "@F_OldId";
            }
        }
    }
}
