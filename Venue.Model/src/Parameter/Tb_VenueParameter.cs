/*
 * Supplies, through read-only properties, the named-parameter placeholder for each venue column.
 * Each getter returns a fixed string made of "@" plus the column name, so an instance holds no
 * state and any two instances give the same values. The numeric suffix on each property name
 * counts up from 0 in declaration order, giving nineteen names from F_Id_0 to F_EditTime_18.
 */
namespace Venue.Model.Parameter
{
    /// <summary>
    ///场馆信息
    /// </summary>
    public class Tb_VenueParameter
    {
        /// <summary>
        ///场馆编号
        /// </summary>
        public string F_Id_0
        {
            get
            {
                // The text "@F_Id" is also returned by the F_Id_0 property of each other parameter
                // class in this namespace, so these names are unique only within one class, not
                // across tables.
                return "@F_Id";
            }
        }
        /// <summary>
        ///场馆名称
        /// </summary>
        public string F_Name_1
        {
            get
            {
                return "@F_Name";
            }
        }
        /// <summary>
        ///场馆名称(英文)
        /// </summary>
        public string F_NameEn_2
        {
            get
            {
                return "@F_NameEn";
            }
        }
        /// <summary>
        ///场馆隶属部门
        /// </summary>
        public string F_OrganId_3
        {
            get
            {
                return "@F_OrganId";
            }
        }
        /// <summary>
        ///省份
        /// </summary>
        public string F_ProvinceId_4
        {
            get
            {
                return "@F_ProvinceId";
            }
        }
        /// <summary>
        ///地市
        /// </summary>
        public string F_CityId_5
        {
            get
            {
                return "@F_CityId";
            }
        }
        /// <summary>
        ///地址
        /// </summary>
        public string F_Address_6
        {
            get
            {
                return "@F_Address";
            }
        }
        /// <summary>
        ///修改人
        /// </summary>
        public string F_EditMan_7
        {
            get
            {
                // Suffixes follow declaration order rather than alphabetical order, which is why
                // F_EditMan_7 sits between F_Address_6 and F_PostCode_8. A property added in the
                // middle would need every later suffix raised by one to keep the sequence
                // unbroken.
                return "@F_EditMan";
            }
        }
        /// <summary>
        ///邮政编码
        /// </summary>
        public string F_PostCode_8
        {
            get
            {
                return "@F_PostCode";
            }
        }
        /// <summary>
        ///联系电话
        /// </summary>
        public string F_Phone_9
        {
            get
            {
                return "@F_Phone";
            }
        }
        /// <summary>
        ///联系人
        /// </summary>
        public string F_Linkman_10
        {
            get
            {
                return "@F_Linkman";
            }
        }
        /// <summary>
        ///Fax
        /// </summary>
        public string F_Fax_11
        {
            get
            {
                return "@F_Fax";
            }
        }
        /// <summary>
        ///Url
        /// </summary>
        public string F_Url_12
        {
            get
            {
                return "@F_Url";
            }
        }
        /// <summary>
        ///描述
        /// </summary>
        public string F_Desc_13
        {
            get
            {
                return "@F_Desc";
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
        ///关键词
        /// </summary>
        public string F_Key_15
        {
            get
            {
                return "@F_Key";
            }
        }
        /// <summary>
        ///地址(英语)
        /// </summary>
        public string F_AddressEn_16
        {
            get
            {
                // The English address gets its own placeholder, separate from "@F_Address", so the
                // two language forms are passed as two distinct parameters.
                return "@F_AddressEn";
            }
        }
        /// <summary>
        ///描述(英语)
        /// </summary>
        public string F_DescEn_17
        {
            get
            {
                return "@F_DescEn";
            }
        }
        /// <summary>
        ///修改时间
        /// </summary>
        public string F_EditTime_18
        {
            get
            {
                // The last suffix, 18, is one less than the number of properties, because
                // numbering starts at 0.
                return "@F_EditTime";
            }
        }
    }
}
