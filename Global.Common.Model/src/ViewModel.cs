/*
 * Small serializable view objects: a clipboard entry for copy and paste, a toolbar with its list
 * of buttons, and a named true/false item with an id. They only hold values, and each property
 * reads and writes its field directly.
 */
using System;
using System.Collections.Generic;

using System.Drawing.Printing;

namespace Global.Common.Model
{
    /// <summary>
    /// 复制，粘贴对象类
    /// </summary>
    [Serializable]
    public  class CopyPasteObject
    {
        public CopyPasteObject()
        {
        }
        /// <summary>
        /// Starts as null, while CopyFrom starts as an empty string, so code testing for an unset
        /// type must check for null, not for empty.
        /// </summary>
        private string _ClipboardObjectType = null;
        public string ClipboardObjectType
        {
            get { return _ClipboardObjectType; }
            set { _ClipboardObjectType = value; }
        }
        private bool _IsRePaste = false;
        private string _CopyFrom = "";
        public string CopyFrom
        {
            get { return _CopyFrom; }
            set { _CopyFrom = value; }
        }
        public bool IsRePaste
        {
            get { return _IsRePaste; }
            set { _IsRePaste = value; }
        }
        /// <summary>
        /// Null until set. Binary serialization of the object also needs the stored value to be
        /// serializable.
        /// </summary>
        private object _ClipboardObject = null;
        public object ClipboardObject
        {
            get { return _ClipboardObject; }
            set { _ClipboardObject = value; }
        }
    }

    [Serializable]
    /// <summary>
    /// 工具条
    /// </summary>
    public class ToolBar
    {
        public ToolBar()
        { }

        public ToolBar(int f_Id, string f_Name)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
        }

        /// <summary>
        /// Stores the caller's list reference, so later changes made through either reference show
        /// in both. The two-argument form instead keeps the fresh empty list from the field
        /// initializer.
        /// </summary>
        public ToolBar(int f_Id, string f_Name, List<ToolBarButtonInfo> toolBarButtonInfoList)
        {
            this.f_Id = f_Id;
            this.f_Name = f_Name;
            this.toolBarButtonInfoList = toolBarButtonInfoList;
        }

        int f_Id;
        public int F_Id
        {
            get { return f_Id; }
            set { f_Id = value; }
        }

        string f_Name = string.Empty;
        public string F_Name
        {
            get { return f_Name; }
            set { f_Name = value; }
        }

        /// <summary>
        /// Starts empty, not null, but the setter and the three-argument constructor both accept
        /// null.
        /// </summary>
        List<ToolBarButtonInfo> toolBarButtonInfoList = new List<ToolBarButtonInfo>();
        public List<ToolBarButtonInfo> ToolBarButtonInfoList
        {
            get { return toolBarButtonInfoList; }
            set { toolBarButtonInfoList = value; }
        }
    }

    [Serializable]
    /// <summary>
    /// 布尔项
    /// </summary>
    public class BoolItem
    {
        public BoolItem()
        {
        }
        /// <summary>
        /// With the parameterless constructor, id and boolValue default to 0 and false, and name
        /// defaults to an empty string.
        /// </summary>
        public BoolItem(int id, string name, bool boolValue)
        {
            this.id = id;
            this.name = name;
            this.boolValue = boolValue;
        }
        int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        string name = string.Empty;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        bool boolValue;
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }
    }
}
