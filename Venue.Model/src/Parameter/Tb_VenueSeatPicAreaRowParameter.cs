/*
 * Returns fixed "@"-prefixed parameter names for the seat row/column table, fourteen in all with
 * suffixes 0 to 13 in declaration order. Each getter builds nothing and reads no state.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///座席排信息
    /// </summary>
    public class Tb_VenueSeatPicAreaRowParameter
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
        ///名称
        /// </summary>
        public string F_Name_1
        {
            get
            {
                return "@F_Name";
            }
        }
        /// <summary>
        ///英文名称
        /// </summary>
        public string F_NameEn_2
        {
            get
            {
                return "@F_NameEn";
            }
        }
        /// <summary>
        ///编号(默认1)
        /// </summary>
        public string F_No_3
        {
            get
            {
                return "@F_No";
            }
        }
        /// <summary>
        ///类型  1:列、2：行
        /// </summary>
        public string F_Type_4
        {
            get
            {
                // Only the name is returned, and the numeric codes listed for F_Type_4 and
                // F_TopType_8 are neither enforced nor translated by this class.
                return "@F_Type";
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
                return "@F_VenueSeatPicAreaId";
            }
        }
        /// <summary>
        ///小型演出主体一边的类型：1：行在上，2：列在上
        /// </summary>
        public string F_TopType_8
        {
            get
            {
                return "@F_TopType";
            }
        }
        /// <summary>
        ///父编号
        /// </summary>
        public string F_Pid_9
        {
            get
            {
                // This parent name is "@F_Pid", which differs in case from "@F_PId" in the
                // extended-value class, so the two do not match under a case-sensitive comparison.
                return "@F_Pid";
            }
        }
        /// <summary>
        ///排或列最大长度值
        /// </summary>
        public string F_MaxRowCount_10
        {
            get
            {
                // A single name serves the maximum row-or-column length, unlike the area class,
                // which keeps separate row and column counts.
                return "@F_MaxRowCount";
            }
        }
        /// <summary>
        ///状态
        /// </summary>
        public string F_EditStateId_11
        {
            get
            {
                return "@F_EditStateId";
            }
        }
        /// <summary>
        ///应用人
        /// </summary>
        public string F_EditMan_12
        {
            get
            {
                // This returns "@F_EditMan", the same editor name used by the other parameter
                // classes, even though its label here differs.
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_13
        {
            get
            {
                return "@F_EditTime";
            }
        }
    }
}
