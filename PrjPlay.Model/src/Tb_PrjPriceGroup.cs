/*
 * Holds a named price-grade group for a play, together with its display color, order and edit
 * audit fields. The grade ids are stored as a comma-separated string and exposed as a lazily
 * parsed List<int> through PriceList. The color is stored as the decimal text of a 32-bit ARGB
 * value and exposed as a System.Drawing.Color through BackColor, whose setter writes the text
 * back. Instances come from an empty constructor, a copy, positional arguments or a DataRow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace PrjPlay.Model
{
    /// <summary>
    /// 活动场次 定价组合，定价的组合集合(分区的颜色集合)。
    /// </summary>
    [Serializable]
    public class Tb_PrjPriceGroup
    {
        #region 字段定义
        /// <summary>
        /// Has no setter, so only the copy, positional or DataRow constructors can set the key; the
        /// parameterless constructor leaves it at 0.
        /// </summary>
        private int f_Id;
        /// <summary>
        /// 主键
        /// </summary>
        public int F_Id
        {
            get { return f_Id; }
        }

        private string f_GroupName = string.Empty;
        /// <summary>
        /// 组合名称
        /// </summary>
        public string F_GroupName
        {
            get { return f_GroupName; }
            set { f_GroupName = value; }
        }

        private int f_PrjPlayId;
        /// <summary>
        /// 场次Id外键
        /// </summary>
        public int F_PrjPlayId
        {
            get { return f_PrjPlayId; }
            set { f_PrjPlayId = value; }
        }

        /// <summary>
        /// PriceList splits this on commas and parses each non-empty piece with int.Parse.
        /// </summary>
        private string f_PriceGradeIdStr = string.Empty;
        /// <summary>
        /// 等级价格集合，id长度1-15个数，1字节存储，左边补0对齐，右边补F到15个字节。
        /// </summary>
        public string F_PriceGradeIdStr
        {
            get { return f_PriceGradeIdStr; }
            set { f_PriceGradeIdStr = value; }
        }        

        private int f_OrderId;
        /// <summary>
        /// 顺序号。
        /// </summary>
        public int F_OrderId
        {
            get { return f_OrderId; }
            set { f_OrderId = value; }
        }

        /// <summary>
        /// Holds the decimal text of Color.ToArgb; for example, opaque red is stored as "-65536".
        /// BackColor parses it on read and rewrites it on set.
        /// </summary>
        private string f_Color = string.Empty;
        /// <summary>
        /// 颜色。
        /// </summary>
        public string F_Color
        {
            get { return f_Color; }
            set { f_Color = value; }
        }

        private byte f_EditStateId;
        /// <summary>
        /// 编辑状态
        /// </summary>
        public byte F_EditStateId
        {
            get { return f_EditStateId; }
            set { f_EditStateId = value; }
        }

        private string f_EditMan = string.Empty;
        /// <summary>
        /// 操作人
        /// </summary>
        public string F_EditMan
        {
            get { return f_EditMan; }
            set { f_EditMan = value; }
        }

        private DateTime f_EditTime = DateTime.Now;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime F_EditTime
        {
            get { return f_EditTime; }
            set { f_EditTime = value; }
        }

        private List<int> priceList = new List<int>();
        /// <summary>
        /// The attribute applies only to the flag, so after deserialization an empty priceList is
        /// parsed again from F_PriceGradeIdStr on the first read, while a non-empty one is kept as
        /// it is.
        /// </summary>
        [NonSerialized]
        private bool priceListParsed;
        /// <summary>
        /// 该组定定价集合。
        /// </summary>
        public List<int> PriceList
        {
            get {
                // The string is parsed at most once and only while the list is empty, so after the first read,
                // later changes to F_PriceGradeIdStr are not reflected. The live list is returned,
                // so a caller's Add or Remove persists. Assigning PriceList does not rewrite
                // F_PriceGradeIdStr.
                if (!priceListParsed && f_PriceGradeIdStr.Length > 0 && priceList.Count==0)
                {
                    // The flag is set before parsing, so if int.Parse throws on a piece, later
                    // reads skip parsing and return whatever was added before the exception.
                    priceListParsed = true;
                    // For example, "2,5,,9" splits into "2", "5", "" and "9"; the empty piece is
                    // skipped, giving [2, 5, 9].
                    string[] arrId = f_PriceGradeIdStr.Split(',');
                    foreach (string s in arrId)
                    {
                        if (s.Length > 0)
                        {
                            priceList.Add(int.Parse(s));
                        }
                    }
                
                }
                return priceList;
            }
            // Setting the flag blocks any later parse even when the new list is empty; assigning
            // null makes the getter return null, since the flag test short-circuits before Count
            // is read.
            set { priceList = value; priceListParsed = true; }
        }

        private Color backColor;
        /// <summary>
        /// 颜色
        /// </summary>
        public Color BackColor
        {
            get {
                // default(Color) is Color.Empty, whose Name is "0", so the first read parses
                // f_Color. Color.FromArgb(0) is also named "0", so a stored "0" is parsed again on
                // every read. An empty f_Color, the initial value, makes int.Parse throw
                // FormatException.
                if (backColor.Name == "0")
                {
                    // For example, f_Color "-16776961" is 0xFF0000FF, which gives opaque blue.
                    backColor = Color.FromArgb(int.Parse(f_Color));
                   
                }
                return backColor; 
            }
            set { 
                backColor = value;
                // Keeps the text in step with the color, so setting Color.Red stores "-65536".
                f_Color = value.ToArgb().ToString();
            }
        }

        private byte saveListState = 0;
        /// <summary>
        /// 保存列表提交数据库状态 取值 1：新建;2:编辑;3:删除。
        /// </summary>
        public byte SaveListState
        {
            get { return saveListState; }
            set { saveListState = value; }
        }
        #endregion 字段定义

        #region 构造函数
        public Tb_PrjPriceGroup()
        {
        }

        /// <summary>
        /// 拷贝构造函数。
        /// </summary>
        /// <param name="mMode"></param>
        public Tb_PrjPriceGroup(Tb_PrjPriceGroup mMode)
        {
            // Copies only the stored fields. The copy gets its own empty priceList and parses
            // F_PriceGradeIdStr on its first read, rebuilds backColor from f_Color, and starts
            // with SaveListState 0.
            this.f_Id = mMode.F_Id;
            this.f_GroupName = mMode.F_GroupName;
            this.f_PrjPlayId = mMode.F_PrjPlayId;
            this.f_PriceGradeIdStr = mMode.F_PriceGradeIdStr;
            this.f_OrderId = mMode.F_OrderId;
            this.f_Color = mMode.F_Color;
            this.f_EditStateId = mMode.F_EditStateId;
            this.f_EditMan = mMode.F_EditMan;
            this.f_EditTime = mMode.F_EditTime;
        }

        /// <summary>
        /// 按字段顺序进行初始化的构造函数。
        /// </summary>
        public Tb_PrjPriceGroup(int f_Id, string f_GroupName, int f_PrjPlayId, string f_PriceGradeIdStr, int f_OrderId, string f_Color, byte f_EditStateId, string f_EditMan, DateTime f_EditTime)
        {
            this.f_Id = f_Id;
            this.f_GroupName = f_GroupName;
            this.f_PrjPlayId = f_PrjPlayId;
            this.f_PriceGradeIdStr = f_PriceGradeIdStr;
            this.f_OrderId = f_OrderId;
            this.f_Color = f_Color;
            this.f_EditStateId = f_EditStateId;
            this.f_EditMan = f_EditMan;
            this.f_EditTime = f_EditTime;
        }
        /// <summary>
        /// 根据DataRow对象初始化的构造函数。
        /// </summary>
        public Tb_PrjPriceGroup(DataRow dr)
        {
            // Each column must exist, and a non-null value must have exactly the cast's type; a
            // null F_Color becomes an empty string.
            this.f_Id = dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"];
            this.f_GroupName = dr.IsNull("F_GroupName") ? string.Empty : (string)dr["F_GroupName"];
            this.f_PrjPlayId = dr.IsNull("F_PrjPlayId") ? 0 : (int)dr["F_PrjPlayId"];
            this.f_PriceGradeIdStr = dr.IsNull("F_PriceGradeIdStr") ? string.Empty : (string)dr["F_PriceGradeIdStr"];
            this.f_OrderId = dr.IsNull("F_OrderId") ? 0 : (int)dr["F_OrderId"];
            this.f_Color = dr.IsNull("F_Color") ? string.Empty : (string)dr["F_Color"];
            this.f_EditStateId = dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"];
            this.f_EditMan = dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"];
            this.f_EditTime = dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"];
        }
        #endregion 构造函数
    }
}
