/*
 * Exposes the "@"-prefixed parameter name for each column of the seat extended-value table as
 * constant, get-only strings. Nothing is stored, so a single instance can serve any number of
 * callers. There are thirteen names, with suffixes running from 0 to 12 in declaration order.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///座席扩展信息值
    /// </summary>
    public class Tb_VenueSeatInfoExValueParameter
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
        ///扩展信息名称的主键
        /// </summary>
        public string F_VenueSeatInfoExNameId_1
        {
            get
            {
                return "@F_VenueSeatInfoExNameId";
            }
        }
        /// <summary>
        ///值
        /// </summary>
        public string F_Value_2
        {
            get
            {
                return "@F_Value";
            }
        }
        /// <summary>
        ///扩展值
        /// </summary>
        public string F_ValueEx_3
        {
            get
            {
                // F_ValueEx_3 and F_ValueExEn_4 give the base and English forms separate names, so
                // each is bound independently.
                return "@F_ValueEx";
            }
        }
        /// <summary>
        ///扩展值(英文)
        /// </summary>
        public string F_ValueExEn_4
        {
            get
            {
                return "@F_ValueExEn";
            }
        }
        /// <summary>
        ///场馆编号
        /// </summary>
        public string F_VenueId_5
        {
            get
            {
                return "@F_VenueId";
            }
        }
        /// <summary>
        ///座席图编号
        /// </summary>
        public string F_VenueSeatPicId_6
        {
            get
            {
                return "@F_VenueSeatPicId";
            }
        }
        /// <summary>
        ///座席图区域编号
        /// </summary>
        public string F_VenueSeatPicAreaId_7
        {
            get
            {
                // The same "@F_VenueSeatPicAreaId" text is returned by the area-row parameter
                // class, and Tb_VenueSeatPicAreaSeat reads a column of that name from its DataRow,
                // so the placeholder lines up with that column.
                return "@F_VenueSeatPicAreaId";
            }
        }
        /// <summary>
        ///类型
        /// </summary>
        public string F_Type_8
        {
            get
            {
                return "@F_Type";
            }
        }
        /// <summary>
        ///父ID
        /// </summary>
        public string F_PId_9
        {
            get
            {
                // The parent name here is "@F_PId" with a capital I, while the row parameter class
                // returns "@F_Pid". The two strings differ in case and do not match under a
                // case-sensitive comparison.
                return "@F_PId";
            }
        }
        /// <summary>
        ///状态
        /// </summary>
        public string F_EditStateId_10
        {
            get
            {
                return "@F_EditStateId";
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        public string F_EditMan_11
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_12
        {
            get
            {
                return "@F_EditTime";
            }
        }
    }
}
