/*
 * Lists the eighteen "@"-prefixed parameter names, suffixes 0 to 17, for the seat-picture table as
 * constant get-only properties. They match one for one the columns read by the Tb_VenueSeatPic
 * DataRow constructor and the fields that model exposes, so reading rows and naming parameters use
 * the same column set.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///场馆平面图
    /// </summary>
    public class Tb_VenueSeatPicParameter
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
        ///场馆编号
        /// </summary>
        public string F_VenueId_1
        {
            get
            {
                return "@F_VenueId";
            }
        }
        /// <summary>
        ///名称
        /// </summary>
        public string F_Name_2
        {
            get
            {
                return "@F_Name";
            }
        }
        /// <summary>
        ///名称(英文)
        /// </summary>
        public string F_NameEn_3
        {
            get
            {
                return "@F_NameEn";
            }
        }
        /// <summary>
        ///区域个数
        /// </summary>
        public string F_AreaCount_4
        {
            get
            {
                // F_AreaCount_4 and F_SeatCount_5 name stored counts, which Tb_VenueSeatPic keeps
                // as plain ints exactly as given without recomputing them.
                return "@F_AreaCount";
            }
        }
        /// <summary>
        ///分片座席的个数
        /// </summary>
        public string F_SeatCount_5
        {
            get
            {
                return "@F_SeatCount";
            }
        }
        /// <summary>
        ///图片名称
        /// </summary>
        public string F_BackGroundPic_6
        {
            get
            {
                return "@F_BackGroundPic";
            }
        }
        /// <summary>
        ///座席图背景ID
        /// </summary>
        public string F_BackGroundPicID_7
        {
            get
            {
                // F_BackGroundPic_6 names the picture-name text, while F_BackGroundPicID_7 names
                // its integer id. The model reads them as a string and an int respectively.
                return "@F_BackGroundPicID";
            }
        }
        /// <summary>
        ///描述
        /// </summary>
        public string F_Desc_8
        {
            get
            {
                return "@F_Desc";
            }
        }
        /// <summary>
        ///描述(英文)
        /// </summary>
        public string F_DescEn_9
        {
            get
            {
                return "@F_DescEn";
            }
        }
        /// <summary>
        ///座位标签颜色
        /// </summary>
        public string F_LabelColor_10
        {
            get
            {
                return "@F_LabelColor";
            }
        }
        /// <summary>
        ///座位标签字体
        /// </summary>
        public string F_LabelFont_11
        {
            get
            {
                // The model stores the label font as a byte array, by default a
                // BinaryFormatter-serialized Font, so the value bound under this name is binary
                // rather than a font name.
                return "@F_LabelFont";
            }
        }
        /// <summary>
        ///是否显示座位标签
        /// </summary>
        public string F_LabelVisible_12
        {
            get
            {
                return "@F_LabelVisible";
            }
        }
        /// <summary>
        ///座位标签背景色
        /// </summary>
        public string F_LabelBackColor_13
        {
            get
            {
                return "@F_LabelBackColor";
            }
        }
        /// <summary>
        ///座位标签颜色透明度
        /// </summary>
        public string F_LabelBackColorTransparent_14
        {
            get
            {
                // In the model the label transparency is a byte, so values bound here range from 0
                // to 255.
                return "@F_LabelBackColorTransparent";
            }
        }
        /// <summary>
        ///状态
        /// </summary>
        public string F_EditStateId_15
        {
            get
            {
                return "@F_EditStateId";
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        public string F_EditMan_16
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_17
        {
            get
            {
                // F_EditTime_17 closes the list, and the DataRow reader in the model substitutes
                // the current time when this column is null.
                return "@F_EditTime";
            }
        }
    }
}
