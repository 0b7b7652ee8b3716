/*
 * Carries the data for one toolbar button as a serializable record of two integer identifiers and
 * six strings. Values arrive either all at once through the eight-argument constructor or one at a
 * time through the read-write properties, which pass straight to the matching fields with no
 * checks or conversion.
 */
using System;

namespace Global.Common.Model
{
    [Serializable]
    public class ToolBarButtonInfo
    {
        #region Fields
        /// <summary>
        /// With the parameterless constructor, the integer fields default to zero and the string
        /// fields to empty strings.
        /// </summary>
        private int f_Id;
        private int f_ToolBarId;
        private string f_MenuCode=string.Empty;
        private string f_Text = string.Empty;
        private string f_ToolTip = string.Empty;
        private string f_ImageFilePath = string.Empty;
        private string f_ShowText = string.Empty;
        private string f_Index = string.Empty;
        #endregion

        public ToolBarButtonInfo()
        {

        }
        /// <summary>
        /// Parameters share the field names, so the this qualifier is what routes each argument to
        /// its field; without it each assignment would write the parameter to itself. A null string
        /// argument replaces the empty-string default.
        /// </summary>
        public ToolBarButtonInfo(int f_Id ,int f_ToolBarId ,string f_MenuCode,string f_Text,string f_ToolTip,string f_ImageFilePath,string f_ShowText,string f_Index)
        {
            this.f_Id = f_Id;
            this.f_ToolBarId = f_ToolBarId;
            this.f_MenuCode = f_MenuCode;
            this.f_Text = f_Text;
            this.f_ToolTip = f_ToolTip;
            this.f_ImageFilePath = f_ImageFilePath;
            this.f_ShowText = f_ShowText;
            this.f_Index = f_Index;
        }

        public int F_Id
        {
            get
            {
                return f_Id;
            }
            set
            {
                f_Id = value;
            }
        }
        public int F_ToolBarId
        {
            get
            {
                return f_ToolBarId;
            }
            set
            {
                f_ToolBarId = value;
            }
        }
        public string F_MenuCode
        {
            get
            {
                return f_MenuCode;
            }
            set
            {
                f_MenuCode = value;
            }
        }
        public string F_Text
        {
            get
            {
                return f_Text;
            }
            set
            {
                f_Text = value;
            }
        }
        public string F_ToolTip
        {
            get
            {
                return f_ToolTip;
            }
            set
            {
                f_ToolTip = value;
            }
        }
        public string F_ImageFilePath
        {
            get
            {
                return f_ImageFilePath;
            }
            set
            {
                f_ImageFilePath = value;
            }
        }
        public string F_ShowText
        {
            get
            {
                return f_ShowText;
            }
            set
            {
                f_ShowText = value;
            }
        }
        /// <summary>
        /// The index is kept as a string, not a number, so comparing stored values as text puts
        /// "10" before "9".
        /// </summary>
        public string F_Index
        {
            get
            {
                return f_Index;
            }
            set
            {
                f_Index = value;
            }
        }
    }
}
