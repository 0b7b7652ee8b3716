/*
 * Builds small lookup tables of status codes and their display text. A GroupStatus collects
 * value/text pairs as State entries and turns them into a two-column DataTable. StatusCollection
 * hands out new groups, looks up the text for a value in such a table through a delegate, and
 * flips Y/N and 0/1 flags. GetTextOfValue reads columns named by StatusCollection.ValueName and
 * TextName, which return the same strings GroupStatus uses when it creates its columns; these
 * names must stay in agreement.
 */
namespace Global.Common.Model
{
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// 状态
    /// </summary>
    public struct State
    {
        // Fields
        private string valueName;
        private string textName;

        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="valueName">字段值</param>
        /// <param name="textName">显示值</param>
        public State(string valueName, string textName) : this(string.Empty, string.Empty, string.Empty, textName, valueName) { }

        private string linkType;
        private string logicType;
        private string fieldType;
        System.Collections.Hashtable htable;

        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="linkType">关联类型</param>
        /// <param name="logicType">关联枚举</param>
        /// <param name="fieldType">字段类型</param>
        /// <param name="textName">显示值</param>
        /// <param name="valueName">字段值</param>
        public State(string linkType, string logicType, string fieldType, string textName, string valueName) : this(linkType, logicType, fieldType, textName, valueName, null) { }

        /// <summary>
        /// 状态
        /// </summary>
        /// <param name="linkType">关联类型</param>
        /// <param name="logicType">关联枚举</param>
        /// <param name="fieldType">字段类型</param>
        /// <param name="textName">显示值</param>
        /// <param name="valueName">字段值</param>
        /// <param name="htable">查找数据源</param>
        public State(string linkType, string logicType, string fieldType, string textName, string valueName, System.Collections.Hashtable htable)
        {
            this.linkType = linkType;
            this.logicType = logicType;
            this.fieldType = fieldType;
            this.textName = textName;
            this.valueName = valueName;
            this.htable = htable;
        }

        /// <summary>
        /// 字段值
        /// </summary>
        public string ValueName
        {
            get { return valueName; }
        }

        /// <summary>
        /// 显示值
        /// </summary>
        public string TextName
        {
            get { return textName; }
        }

        /// <summary>
        /// 关联类型
        /// </summary>
        public string LinkType
        {
            get { return linkType; }
        }

        /// <summary>
        /// 查找数据源
        /// </summary>
        public System.Collections.Hashtable Htable
        {
            get { return htable; }
        }

        /// <summary>
        /// 关联枚举
        /// </summary>
        public string LogicType
        {
            get { return logicType; }
        }

        /// <summary>
        /// 字段类型
        /// </summary>
        public string FieldType
        {
            get { return fieldType; }
        }

    }
    /// <summary>
    /// 状态集合
    /// </summary>
    public class StatusCollection
    {
        /// <summary>
        /// 真
        /// </summary>
        public const string YES = "Y";
        /// <summary>
        /// 假
        /// </summary>
        public const string NO = "N";
        /// <summary>
        /// 0
        /// </summary>
        public const string ZERO = "0";
        /// <summary>
        /// 1
        /// </summary>
        public const string ONE = "1";
        /// <summary>
        /// 2
        /// </summary>
        public const string TWO = "2";

        /// <summary>
        /// 显示值
        /// </summary>
        public static string TextName
        {
            get
            {
                return "textName";
            }
        }

        /// <summary>
        /// 字段值
        /// </summary>
        public static string ValueName
        {
            get
            {
                return "valueName";
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        /// <returns></returns>
        public static GroupStatus Instance()
        {
            // Returns a new, empty GroupStatus on every call, so nothing is shared between
            // callers.
            return new GroupStatus();
        }

        /// <summary>
        /// 返回对应的文本
        /// </summary>
        /// <param name="mStatus">状态</param>
        /// <param name="mStrValue">字段值</param>
        /// <returns>显示文本</returns>
        public static string GetTextOfValue(StatusDelegate mStatus, string mStrValue)
        {
            string mStr = string.Empty;
            DataTable mDb = mStatus();
            foreach (DataRow mRow in mDb.Rows)
            {
                if (mRow[ValueName].ToString().Trim().Equals(mStrValue.Trim()))
                {
                    mStr = mRow[TextName].ToString();
                    break;
                }
            }
            return mStr;
        }

        /// <summary>
        /// 取相对状态 Y==&gt;N    N==&gt;Y
        /// </summary>
        /// <param name="mStrStatus"></param>
        /// <returns></returns>
        public static string InversionNY(string mStrStatus)
        {
            string mStr = mStrStatus;
            switch (mStr)
            {
                case "N": mStr = "Y"; break;
                case "Y": mStr = "N"; break;
                default:
                    break;
            }
            return mStr;
        }


        /// <summary>
        /// 取相对状态 0==&gt;1    1==&gt;0
        /// </summary>
        /// <param name="mStrStatus"></param>
        /// <returns></returns>
        public static string InversionOZ(string mStrStatus)
        {
            string mStr = mStrStatus;
            switch (mStr)
            {
                case "0": mStr = "1"; break;
                case "1": mStr = "0"; break;
                default:
                    break;
            }
            return mStr;
        }
    }

    /// <summary>
    /// 状态
    /// </summary>
    public class GroupStatus
    {
        /// <summary>
        /// 显示值
        /// </summary>
        public string TextName
        {
            get
            {
                return m_TextName;
            }
        }
        /// <summary>
        /// 字段值
        /// </summary>
        public string ValueName
        {
            get
            {
                return m_ValueName;
            }
        }

        private string m_TextName = "textName";
        private string m_ValueName = "valueName";
        /// <summary>
        /// Holds boxed State entries in insertion order. GetStates casts each one back to State, so
        /// only State values may be added, which Add ensures.
        /// </summary>
        ArrayList m_List = new ArrayList();

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="mStrValue">字段值</param>
        /// <param name="mStrText">显示值</param>
        public void Add(string mStrValue, string mStrText)
        {
            m_List.Add(new State(mStrValue, mStrText));
        }

        /// <summary>
        /// 返回状态表
        /// </summary>
        /// <returns>状态表</returns>
        public DataTable GetStates()
        {
            // An empty group returns null rather than an empty table, so callers must check for
            // null before reading rows.
            if (m_List.Count < 1) return null;

            DataTable mDb = NewDataTable();
            State mState;
            DataRow mRow;
            // Rows come out in the order the pairs were added. Duplicate values are kept, and
            // GetTextOfValue then returns the first one's text.
            foreach (object mObj in m_List)
            {
                mState = ((State)mObj);
                mRow = mDb.NewRow();
                mRow[m_ValueName] = mState.ValueName;
                mRow[m_TextName] = mState.TextName;
                mDb.Rows.Add(mRow);
            }
            return mDb;
        }

        /// <summary>
        /// 新建DataTable
        /// </summary>
        /// <returns></returns>
        private DataTable NewDataTable()
        {
            DataTable mDb = new DataTable();
            DataColumn tDc = new DataColumn();
            tDc.ColumnName = m_ValueName;
            tDc.DataType = typeof(string);
            // Both columns are strings limited to 255 characters, so a longer value or text throws
            // when GetStates fills the row.
            tDc.MaxLength = 255;
            mDb.Columns.Add(tDc);

            tDc = new DataColumn();
            tDc.ColumnName = m_TextName;
            tDc.DataType = typeof(string);
            tDc.MaxLength = 255;
            mDb.Columns.Add(tDc);
            return mDb;
        }
    }
}
