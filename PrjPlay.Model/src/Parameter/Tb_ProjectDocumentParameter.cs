/*
 * Returns the SQL parameter name for each column of a project document record: file data, titles
 * and keywords, a sort key, five counters and edit and create fields. Every getter returns the
 * constant '@' plus the column name, dropping the ordinal at the end of the property name, so
 * F_Suffix_5 gives "@F_Suffix". The counters carry no description, but their names follow the same
 * rule.
 */
namespace PrjPlay.Model.Parameter
{
    /// <summary>
    /// 名称：Tb_ProjectDocumentParameter
    /// 日期：2011/11/9 13:16:55
    /// 说明：文档参数命名空间
    /// </summary>
    public class Tb_ProjectDocumentParameter
    {
        /// <summary>
        /// 主键编号自增
        /// </summary>
        public string F_Id_0
        {
            get
            {
                return "@F_Id";
            }
        }
        /// <summary>
        /// 项目编号
        /// </summary>
        public string F_ProjectId_1
        {
            get
            {
                // The project link here is "@F_ProjectId", not the "@F_PrjId" used by the license
                // and performance classes.
                return "@F_ProjectId";
            }
        }
        /// <summary>
        /// 文档名称
        /// </summary>
        public string F_FileName_2
        {
            get
            {
                return "@F_FileName";
            }
        }
        /// <summary>
        /// 文档目录路径
        /// </summary>
        public string F_FilePath_3
        {
            get
            {
                return "@F_FilePath";
            }
        }
        /// <summary>
        /// 文档类型编号
        /// </summary>
        public string F_DocumentTypeId_4
        {
            get
            {
                return "@F_DocumentTypeId";
            }
        }
        /// <summary>
        /// 文档后缀
        /// </summary>
        public string F_Suffix_5
        {
            get
            {
                return "@F_Suffix";
            }
        }
        /// <summary>
        /// 文档内容
        /// </summary>
        public string F_FileContent_6
        {
            get
            {
                // Only the name of the content parameter is here; the class never holds file bytes
                // or text.
                return "@F_FileContent";
            }
        }
        /// <summary>
        /// 文档大小
        /// </summary>
        public string F_FileSize_7
        {
            get
            {
                return "@F_FileSize";
            }
        }
        /// <summary>
        /// 文档标题
        /// </summary>
        public string F_Name_8
        {
            get
            {
                // The title is "@F_Name" and the file name "@F_FileName"; they are separate
                // parameters.
                return "@F_Name";
            }
        }
        /// <summary>
        /// 子标题
        /// </summary>
        public string F_Subtitle_9
        {
            get
            {
                return "@F_Subtitle";
            }
        }
        /// <summary>
        /// 关键词
        /// </summary>
        public string F_Keywords_10
        {
            get
            {
                return "@F_Keywords";
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string F_Description_11
        {
            get
            {
                return "@F_Description";
            }
        }
        /// <summary>
        /// 链接地址
        /// </summary>
        public string F_LinkUrl_12
        {
            get
            {
                // "@F_LinkUrl" is distinct from the "@F_Url" name of the performance class.
                return "@F_LinkUrl";
            }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public string F_SortId_13
        {
            get
            {
                return "@F_SortId";
            }
        }
        /// <summary>
        /// The counters from here to F_DownloadCount_18 each return '@' plus their column name,
        /// with ordinals 14 to 18.
        /// </summary>
        public string F_ClickkCount_14
        {
            get
            {
                // Spelled ClickkCount, with two k's, in both the property and the string; SQL that
                // binds it has to use the same spelling.
                return "@F_ClickkCount";
            }
        }
        public string F_AttentionCount_15
        {
            get
            {
                return "@F_AttentionCount";
            }
        }
        public string F_ForwardCount_16
        {
            get
            {
                return "@F_ForwardCount";
            }
        }
        public string F_BuyCount_17
        {
            get
            {
                return "@F_BuyCount";
            }
        }
        public string F_DownloadCount_18
        {
            get
            {
                // Last counter; the edit fields follow at ordinal 19.
                return "@F_DownloadCount";
            }
        }
        /// <summary>
        /// 记录状态
        /// </summary>
        public string F_EditStateId_19
        {
            get
            {
                // Edit fields use EditStateId, EditMan and EditTime, as in the license class.
                return "@F_EditStateId";
            }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string F_EditMan_20
        {
            get
            {
                return "@F_EditMan";
            }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string F_EditTime_21
        {
            get
            {
                return "@F_EditTime";
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string F_CreateMan_22
        {
            get
            {
                // Create fields come after the edit fields, at ordinals 22 and 23, so a record
                // here has both create and edit names.
                return "@F_CreateMan";
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string F_CreateTime_23
        {
            get
            {
                return "@F_CreateTime";
            }
        }
    }
}
