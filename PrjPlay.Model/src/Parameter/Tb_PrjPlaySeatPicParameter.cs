/*
 * Holds the SQL parameter names for a seat background picture record of a performance, one
 * read-only property per column. Each getter returns '@' plus the column name, leaving out the
 * property's ordinal, so F_Name_3 gives "@F_Name". Besides size counts and the picture, most
 * columns are display settings for area name labels, each with its own name.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_PrjPlaySeatPicParameter
    /// 日期：2011/11/9 13:16:54
    /// 说明：项目座位背景图片参数命名空间
    /// </summary>
    public class Tb_PrjPlaySeatPicParameter
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        /// <summary>
        /// 项目演出_编号
        /// </summary>
        public string F_PrjPlayId_1
        {
            get
            {
                return "@F_PrjPlayId";
            }
        }
        /// <summary>
        /// 演出场馆编号
        /// </summary>
        public string F_VenueId_2
        {
            get
            {
                // "@F_VenueId" is the same text Tb_PrjPlayParameter returns for its venue, though
                // there the ordinal is 3 and here 2; ordinals never reach the string.
                return "@F_VenueId";
            }
        }
        /// <summary>
        /// 图片名称
        /// </summary>
        public string F_Name_3
        {
            get
            {
                return "@F_Name";
            }
        }
        /// <summary>
        /// 英文名
        /// </summary>
        public string F_NameEn_4
        {
            get
            {
                // The English name is its own parameter, "@F_NameEn", next to "@F_Name".
                return "@F_NameEn";
            }
        }
        /// <summary>
        /// 项目区域数量
        /// </summary>
        public string F_AreaCount_5
        {
            get
            {
                return "@F_AreaCount";
            }
        }
        /// <summary>
        /// 项目座位数量
        /// </summary>
        public string F_SeatCount_6
        {
            get
            {
                // Area count and seat count are separate parameters; the class keeps no counts
                // itself.
                return "@F_SeatCount";
            }
        }
        /// <summary>
        /// 项目座位背景图片
        /// </summary>
        public string F_BackGroundPic_7
        {
            get
            {
                return "@F_BackGroundPic";
            }
        }
        /// <summary>
        /// 项目座位背景图片编码
        /// </summary>
        public string F_BackGroundPicID_8
        {
            get
            {
                // Differs from "@F_BackGroundPic" only by a trailing ID, kept in capitals as in
                // the property name, so the two are distinct parameters.
                return "@F_BackGroundPicID";
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_Desc_9
        {
            get
            {
                return "@F_Desc";
            }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string F_DescEn_10
        {
            get
            {
                return "@F_DescEn";
            }
        }
        /// <summary>
        /// 区域名字标签颜色
        /// </summary>
        public string F_LabelColor_11
        {
            get
            {
                // From here to "@F_LabelBackColorTransparent", five properties each name one label
                // display setting.
                return "@F_LabelColor";
            }
        }
        /// <summary>
        /// 区域名字标签字体
        /// </summary>
        public string F_LabelFont_12
        {
            get
            {
                return "@F_LabelFont";
            }
        }
        /// <summary>
        /// 区域名字标签是否可见
        /// </summary>
        public string F_LabelVisible_13
        {
            get
            {
                return "@F_LabelVisible";
            }
        }
        /// <summary>
        /// 区域名字标签背景颜色
        /// </summary>
        public string F_LabelBackColor_14
        {
            get
            {
                return "@F_LabelBackColor";
            }
        }
        /// <summary>
        /// 区域名字标签背景颜色是否透明
        /// </summary>
        public string F_LabelBackColorTransparent_15
        {
            get
            {
                // The transparency switch and "@F_LabelBackColor" are separate names, so colour
                // and transparency are bound one by one.
                return "@F_LabelBackColorTransparent";
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public string F_EditStateId_16
        {
            get
            {
                // The last three names follow the same EditStateId, EditMan and EditTime pattern
                // as the license and performance classes.
                return "@F_EditStateId";
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_17
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_18
        {
            get
            {
                return "@F_EditTime";
            }
        }
    }
}
