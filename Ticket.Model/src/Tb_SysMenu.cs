/*
 * Holds one menu entry as a serializable object. It can be left at its field defaults by the
 * parameterless constructor, filled field by field through one of the two long constructors, or
 * read from a DataRow whose column names match the public property names. Every field starts with
 * a non-null default, so strings read as empty and F_EditTime reads as the creation time unless a
 * value is supplied. F_Id can only be set through a constructor; every other value has a plain
 * setter with no checks.
 */
using System;
using System.Data;
using Ticket.Model.Parameter;

namespace Ticket.Model
{
    /// <summary>
    /// 菜单BO
    /// </summary>
    [Serializable]
    public class Tb_SysMenu
    {
        /// <summary>
        /// 菜单BO
        /// </summary>
        public Tb_SysMenu()
        {
        }

        /// <summary>
        /// 菜单BO
        /// </summary>
        public Tb_SysMenu(Int32 f_Id, string f_Code, string f_Name, string f_PCode, byte f_Level, string f_REM, byte f_Type
            , string f_AccessKey, string f_ShortCutKey, string f_Tip, string f_FormName, string f_AsseCode, string f_Action
            , string f_Param, string f_OpenIcon, string f_CloseIcon, string f_ImageFilePath, string f_Target, string f_HelpUro
            , byte f_OrderId, byte f_EditStateId, DateTime f_EditTime)
        {
            // Assigns each argument straight to its field with no checks. A null string argument
            // therefore stays null and replaces the empty-string default. f_WebUrl is not among
            // the arguments, so it keeps string.Empty.
            this.f_Id = f_Id;
            this.f_Code = f_Code;
            this.f_Name = f_Name;
            this.f_PCode = f_PCode;
            this.f_Level = f_Level;
            this.f_REM = f_REM;
            this.f_Type = f_Type;
            this.f_AccessKey = f_AccessKey;
            this.f_ShortCutKey = f_ShortCutKey;
            this.f_Tip = f_Tip;
            this.f_FormName = f_FormName;
            this.f_AsseCode = f_AsseCode;
            this.f_Action = f_Action;
            this.f_Param = f_Param;
            this.f_OpenIcon = f_OpenIcon;
            this.f_CloseIcon = f_CloseIcon;
            this.f_ImageFilePath = f_ImageFilePath;
            this.f_Target = f_Target;
            this.f_HelpUro = f_HelpUro;
            this.f_OrderId = f_OrderId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditTime = f_EditTime;
        }

        /// <summary>
        /// Makes the same assignments as the previous constructor and also sets f_WebUrl, so this
        /// overload sets the web URL at construction time.
        /// </summary>
        public Tb_SysMenu(Int32 f_Id, string f_Code, string f_Name, string f_PCode, byte f_Level, string f_REM, byte f_Type
           , string f_AccessKey, string f_ShortCutKey, string f_Tip, string f_FormName, string f_AsseCode, string f_Action
           , string f_Param, string f_OpenIcon, string f_CloseIcon, string f_ImageFilePath, string f_Target, string f_HelpUro
           , byte f_OrderId, byte f_EditStateId, DateTime f_EditTime, string f_WebUrl)
        {
            this.f_Id = f_Id;
            this.f_Code = f_Code;
            this.f_Name = f_Name;
            this.f_PCode = f_PCode;
            this.f_Level = f_Level;
            this.f_REM = f_REM;
            this.f_Type = f_Type;
            this.f_AccessKey = f_AccessKey;
            this.f_ShortCutKey = f_ShortCutKey;
            this.f_Tip = f_Tip;
            this.f_FormName = f_FormName;
            this.f_AsseCode = f_AsseCode;
            this.f_Action = f_Action;
            this.f_Param = f_Param;
            this.f_OpenIcon = f_OpenIcon;
            this.f_CloseIcon = f_CloseIcon;
            this.f_ImageFilePath = f_ImageFilePath;
            this.f_Target = f_Target;
            this.f_HelpUro = f_HelpUro;
            this.f_OrderId = f_OrderId;
            this.f_EditStateId = f_EditStateId;
            this.f_EditTime = f_EditTime;
            this.f_WebUrl = f_WebUrl;
        }

        /// <summary>
        /// Reads every column by name. DataRow.IsNull throws an ArgumentException when the row's
        /// table has no such column, so the source table must include all twenty-three columns,
        /// F_WebUrl among them. A DBNull value falls back to a default. Any other value is unboxed
        /// with a direct cast, which throws InvalidCastException unless the stored type matches
        /// exactly.
        /// </summary>
        public Tb_SysMenu(DataRow dr)
        {
            // A NULL id becomes 0, the same value the parameterless constructor leaves.
            f_Id = dr.IsNull("F_Id")
                       ? 0
                       : (System.Int32)dr["F_Id"];
            // A NULL code becomes an empty string, so F_Code never returns null for an entry read
            // from a row.
            f_Code = dr.IsNull("F_Code")
                         ? string.Empty
                         : (System.String)dr["F_Code"];
            f_Name = dr.IsNull("F_Name")
                         ? string.Empty
                         : (System.String)dr["F_Name"];
            f_PCode = dr.IsNull("F_PCode")
                          ? string.Empty
                          : (System.String)dr["F_PCode"];
            // The column must hold a System.Byte. For example, an Int32 value of 2 fails the
            // unboxing cast even though it fits in a byte. A NULL gives 0.
            f_Level = dr.IsNull("F_Level")
                          ? Convert.ToByte(0)
                          : (System.Byte)dr["F_Level"];
            f_REM = dr.IsNull("F_REM")
                        ? string.Empty
                        : (System.String)dr["F_REM"];
            // A NULL type reads as 0, which is outside the values 1 and 2 listed on the field.
            f_Type = dr.IsNull("F_Type")
                         ? Convert.ToByte(0)
                         : (System.Byte)dr["F_Type"];
            f_AccessKey = dr.IsNull("F_AccessKey")
                              ? string.Empty
                              : (System.String)dr["F_AccessKey"];
            f_ShortCutKey = dr.IsNull("F_ShortCutKey")
                                ? string.Empty
                                : (System.String)dr["F_ShortCutKey"];
            f_Tip = dr.IsNull("F_Tip")
                        ? string.Empty
                        : (System.String)dr["F_Tip"];
            f_FormName = dr.IsNull("F_FormName")
                             ? string.Empty
                             : (System.String)dr["F_FormName"];
            f_AsseCode = dr.IsNull("F_AsseCode")
                             ? string.Empty
                             : (System.String)dr["F_AsseCode"];
            f_Action = dr.IsNull("F_Action")
                           ? string.Empty
                           : (System.String)dr["F_Action"];
            f_Param = dr.IsNull("F_Param")
                          ? string.Empty
                          : (System.String)dr["F_Param"];
            f_OpenIcon = dr.IsNull("F_OpenIcon")
                             ? string.Empty
                             : (System.String)dr["F_OpenIcon"];
            f_CloseIcon = dr.IsNull("F_CloseIcon")
                              ? string.Empty
                              : (System.String)dr["F_CloseIcon"];
            f_ImageFilePath = dr.IsNull("F_ImageFilePath")
                                  ? string.Empty
                                  : (System.String)dr["F_ImageFilePath"];
            f_Target = dr.IsNull("F_Target")
                           ? string.Empty
                           : (System.String)dr["F_Target"];
            f_HelpUro = dr.IsNull("F_HelpUro")
                            ? string.Empty
                            : (System.String)dr["F_HelpUro"];
            // F_OrderId is a byte, so sort positions range from 0 to 255. A NULL sorts as 0.
            f_OrderId = dr.IsNull("F_OrderId")
                            ? Convert.ToByte(0)
                            : (System.Byte)dr["F_OrderId"];
            // A NULL edit state becomes 0, which is not one of the states 1, 2 or 3 noted on the
            // field.
            f_EditStateId = dr.IsNull("F_EditStateId")
                                ? Convert.ToByte(0)
                                : (System.Byte)dr["F_EditStateId"];
            // A NULL edit time is replaced with the local clock reading taken when the row is
            // read. It is not a fixed value, so two reads of the same row give different times.
            f_EditTime = dr.IsNull("F_EditTime")
                             ? DateTime.Now
                             : (System.DateTime)dr["F_EditTime"];
            // This column is read last. If the table lacks it, IsNull throws here and the
            // constructor does not complete.
            f_WebUrl = dr.IsNull("F_WebUrl")
                             ? string.Empty
                             : (System.String)dr["F_WebUrl"];
        }
        /// <summary>
        /// 菜单编号
        /// </summary>
        private Int32 f_Id;
        /// <summary>
        /// 菜单代码
        /// </summary>
        private string f_Code = string.Empty;
        /// <summary>
        /// 菜单名称
        /// </summary>
        private string f_Name = string.Empty;
        /// <summary>
        /// 菜单父级代码
        /// </summary>
        private string f_PCode = string.Empty;
        /// <summary>
        /// 菜单层级
        /// </summary>
        private byte f_Level;
        /// <summary>
        /// 菜单REM
        /// </summary>
        private string f_REM = string.Empty;
        /// <summary>
        /// 菜单类型 1 菜单  2按钮
        /// </summary>
        private byte f_Type;
        /// <summary>
        /// 菜单快捷键
        /// </summary>
        private string f_AccessKey = string.Empty;
        /// <summary>
        /// 菜单快捷键
        /// </summary>
        private string f_ShortCutKey = string.Empty;
        /// <summary>
        /// 菜单提示
        /// </summary>
        private string f_Tip = string.Empty;
        /// <summary>
        /// 窗体名称
        /// </summary>
        private string f_FormName = string.Empty;
        /// <summary>
        /// 菜单功能模块
        /// </summary>
        private string f_AsseCode = string.Empty;
        /// <summary>
        /// 菜单功能键
        /// </summary>
        private string f_Action = string.Empty;
        /// <summary>
        /// 菜单参数
        /// </summary>
        private string f_Param = string.Empty;
        /// <summary>
        /// 打开的菜单图标
        /// </summary>
        private string f_OpenIcon = string.Empty;
        /// <summary>
        /// 关闭的菜单图标
        /// </summary>
        private string f_CloseIcon = string.Empty;
        /// <summary>
        /// 菜单图片
        /// </summary>
        private string f_ImageFilePath = string.Empty;
        /// <summary>
        /// 外部窗体打开为外部应用程序窗体位置名称
        /// </summary>
        private string f_Target = string.Empty;
        /// <summary>
        /// 菜单关联帮助文档
        /// </summary>
        private string f_HelpUro = string.Empty;
        /// <summary>
        /// 排序编号
        /// </summary>
        private byte f_OrderId;
        /// <summary>
        /// 编辑状态编号  1 保存  2 发布 3 删除
        /// </summary>
        private byte f_EditStateId;
        /// <summary>
        /// 编辑时间
        /// </summary>
        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 网页Url
        /// </summary>
        private string f_WebUrl = string.Empty;

        /// <summary>
        /// 菜单编号
        /// </summary>
        public Int32 F_Id
        {
            // Read-only: the id is fixed at construction, and the parameterless constructor leaves
            // it at 0.
            get { return f_Id; }
        }

        /// <summary>
        /// 菜单代码
        /// </summary>
        public string F_Code
        {
            get { return f_Code; }
            // Setters store the value as given, so assigning null replaces the empty-string
            // default. The same holds for every string property below.
            set { f_Code = value; }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        /// <summary>
        /// 菜单父级代码
        /// </summary>
        public string F_PCode
        {
            get { return f_PCode; }
            set { f_PCode = value; }
        }

        /// <summary>
        /// 菜单层级
        /// </summary>
        public byte F_Level
        {
            get { return f_Level; }
            // Any byte from 0 to 255 is accepted. Nothing here ties the level to the parent code
            // held in F_PCode.
            set { f_Level = value; }
        }

        /// <summary>
        /// 菜单REM
        /// </summary>
        public string F_REM
        {
            get { return f_REM; }
            set { f_REM = value; }
        }

        /// <summary>
        /// 菜单类型 1 菜单  2按钮
        /// </summary>
        public byte F_Type
        {
            get { return f_Type; }
            // No check limits the value to the listed types.
            set { f_Type = value; }
        }

        /// <summary>
        /// 菜单快捷键
        /// </summary>
        public string F_AccessKey
        {
            get { return f_AccessKey; }
            set { f_AccessKey = value; }
        }

        /// <summary>
        /// 菜单快捷键
        /// </summary>
        public string F_ShortCutKey
        {
            get { return f_ShortCutKey; }
            set { f_ShortCutKey = value; }
        }

        /// <summary>
        /// 菜单提示
        /// </summary>
        public string F_Tip
        {
            get { return f_Tip; }
            set { f_Tip = value; }
        }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public string F_FormName
        {
            get { return f_FormName; }
            set { f_FormName = value; }
        }

        /// <summary>
        /// 菜单功能模块
        /// </summary>
        public string F_AsseCode
        {
            get { return f_AsseCode; }
            set { f_AsseCode = value; }
        }

        /// <summary>
        /// 菜单功能键
        /// </summary>
        public string F_Action
        {
            get { return f_Action; }
            set { f_Action = value; }
        }

        /// <summary>
        /// 菜单参数
        /// </summary>
        public string F_Param
        {
            get { return f_Param; }
            set { f_Param = value; }
        }

        /// <summary>
        /// 打开的菜单图标
        /// </summary>
        public string F_OpenIcon
        {
            get { return f_OpenIcon; }
            set { f_OpenIcon = value; }
        }

        /// <summary>
        /// 关闭的菜单图标
        /// </summary>
        public string F_CloseIcon
        {
            get { return f_CloseIcon; }
            set { f_CloseIcon = value; }
        }

        /// <summary>
        /// 菜单图片
        /// </summary>
        public string F_ImageFilePath
        {
            get { return f_ImageFilePath; }
            set { f_ImageFilePath = value; }
        }

        /// <summary>
        /// 外部窗体打开为外部应用程序窗体位置名称
        /// </summary>
        public string F_Target
        {
            get { return f_Target; }
            set { f_Target = value; }
        }

        /// <summary>
        /// 菜单关联帮助文档
        /// </summary>
        public string F_HelpUro
        {
            get { return f_HelpUro; }
            set { f_HelpUro = value; }
        }

        /// <summary>
        /// 排序编号
        /// </summary>
        public byte F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        /// <summary>
        /// 编辑状态编号  1 保存  2 发布 3 删除
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            // Accepts any byte, not only the three listed states.
            set { f_EditStateId = value; }
        }

        /// <summary>
        /// 编辑时间
        /// </summary>
        public DateTime F_EditTime
        {
            // The field default is DateTime.Now at the moment the object is created. An entry
            // whose time was never supplied therefore carries its creation time.
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        /// <summary>
        /// 网页Url
        /// </summary>
        public string F_WebUrl
        {
            get { return f_WebUrl; }
            // Set by the 23-argument and DataRow constructors. The 22-argument constructor leaves
            // it empty until this setter is used.
            set { f_WebUrl = value; }
        }

    }
}
