/*
 * Provides constant, get-only parameter names for the seat-picture area columns, each being "@"
 * plus the column name, with suffixes 0 to 16 in declaration order. No state is kept, so every
 * instance returns identical strings.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///座席图区域信息
    /// </summary>
    public class Tb_VenueSeatPicAreaParameter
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
        ///几何图形向量
        /// </summary>
        public string F_Geometry_1
        {
            get
            {
                // The getter returns only the name, and nothing here fixes how the geometry value
                // itself is encoded.
                return "@F_Geometry";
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
        ///场馆编号
        /// </summary>
        public string F_VenueId_4
        {
            get
            {
                // This name and F_VenueSeatPicId_5 are also returned by the document, row and
                // extended-value parameter classes, with the same text in each.
                return "@F_VenueId";
            }
        }
        /// <summary>
        ///座席图编号
        /// </summary>
        public string F_VenueSeatPicId_5
        {
            get
            {
                return "@F_VenueSeatPicId";
            }
        }
        /// <summary>
        ///颜色
        /// </summary>
        public string F_BackColor_6
        {
            get
            {
                return "@F_BackColor";
            }
        }
        /// <summary>
        ///颜色透明度
        /// </summary>
        public string F_ColorTransparent_7
        {
            get
            {
                return "@F_ColorTransparent";
            }
        }
        /// <summary>
        ///颜色值
        /// </summary>
        public string F_Word_8
        {
            get
            {
                return "@F_Word";
            }
        }
        /// <summary>
        ///描述
        /// </summary>
        public string F_Desc_9
        {
            get
            {
                return "@F_Desc";
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        public string F_EditMan_10
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///类型
        /// </summary>
        public string F_Type_11
        {
            get
            {
                return "@F_Type";
            }
        }
        /// <summary>
        ///行数
        /// </summary>
        public string F_RowCount_12
        {
            get
            {
                // Row and column counts get two separate names here, whereas the row parameter
                // class offers a single "@F_MaxRowCount" name.
                return "@F_RowCount";
            }
        }
        /// <summary>
        ///列数
        /// </summary>
        public string F_ColCount_13
        {
            get
            {
                return "@F_ColCount";
            }
        }
        /// <summary>
        ///状态
        /// </summary>
        public string F_EditStateId_14
        {
            get
            {
                return "@F_EditStateId";
            }
        }
        /// <summary>
        ///描述(英文)
        /// </summary>
        public string F_DescEn_15
        {
            get
            {
                // F_DescEn_15 comes after F_EditStateId_14 rather than next to F_Desc_9, so suffix
                // order cannot be used to pair a field with its English form.
                return "@F_DescEn";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_16
        {
            get
            {
                // Sixteen is the highest suffix, giving seventeen names in all.
                return "@F_EditTime";
            }
        }
    }
}
