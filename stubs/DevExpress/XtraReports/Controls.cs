// Stand-in for DevExpress (DevExpress.XtraReports.UI): holds only what the reports call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>The unit of the report's sizes and positions.</summary>
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }

    /// <summary>Pages a page header is left out on.</summary>
    public enum PrintOnPages
    {
        AllPages,
        NotWithReportFooter
    }

    /// <summary>
    /// Which of a control's own appearance values win over its container's; kept as set
    /// (the stand-in always uses a control's own value when it has one).
    /// </summary>
    public class StylePriority
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextAlignment { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UsePadding { get; set; }
    }

    /// <summary>A list of report elements that tells each added element its parent.</summary>
    public class XRCollection<T> : CollectionBase, IEnumerable<T> where T : XRControl
    {
        private readonly XRControl owner;

        internal XRCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public T this[int index] { get { return (T)List[index]; } }

        /// <summary>An element already in the list moves to its end (an element has one place).</summary>
        public void Add(T item)
        {
            if (List.Contains(item)) List.Remove(item);
            List.Add(item);
        }

        public void AddRange(T[] range)
        {
            foreach (T item in range) Add(item);
        }

        public void Remove(T item)
        {
            List.Remove(item);
        }

        public bool Contains(T item)
        {
            return List.Contains(item);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((T)value).Parent = owner;
        }

        public new IEnumerator<T> GetEnumerator()
        {
            foreach (object item in InnerList) yield return (T)item;
        }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        internal XRControlCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        internal XRTableRowCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        internal XRTableCellCollection(XRControl owner) : base(owner) { }
    }

    /// <summary>Ties a property of a control (only "Text" is drawn) to a column: "Table.Column", with an optional format.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, "")
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString ?? "";
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
    }

    /// <summary>
    /// An element of a report. Appearance values not set on it come from its container. Sizes and
    /// positions are in report units (1/Dpi inch).
    /// </summary>
    public class XRControl : Component
    {
        private Font font;
        private Color? foreColor;
        private Color? backColor;
        private Color? borderColor;
        private BorderSide? borders;
        private float? borderWidth;
        private TextAlignment? textAlignment;
        private readonly StylePriority stylePriority = new StylePriority();
        private readonly XRControlCollection controls;
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();
        private string text = "";

        public event PrintEventHandler BeforePrint;

        public XRControl()
        {
            controls = new XRControlCollection(this);
            Visible = true;
            CanGrow = true;
            WordWrap = true;
            Dpi = 100f;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public bool AutoWidth { get; set; }
        public float Dpi { get; set; }
        public PaddingInfo Padding { get; set; }
        public PointFloat LocationFloat { get; set; }
        public XRControl Parent { get; internal set; }
        public StylePriority StylePriority { get { return stylePriority; } }
        public XRControlCollection Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public Font Font
        {
            get { return font ?? (Parent != null ? Parent.Font : SystemFonts.DefaultFont); }
            set { font = value; }
        }

        public Color ForeColor
        {
            get { return foreColor ?? (Parent != null ? Parent.ForeColor : Color.Black); }
            set { foreColor = value; }
        }

        public Color BackColor
        {
            get { return backColor ?? (Parent != null ? Parent.BackColor : Color.Transparent); }
            set { backColor = value; }
        }

        public Color BorderColor
        {
            get { return borderColor ?? (Parent != null ? Parent.BorderColor : Color.Black); }
            set { borderColor = value; }
        }

        public BorderSide Borders
        {
            get { return borders ?? (Parent != null ? Parent.Borders : BorderSide.None); }
            set { borders = value; }
        }

        public float BorderWidth
        {
            get { return borderWidth ?? (Parent != null ? Parent.BorderWidth : 1f); }
            set { borderWidth = value; }
        }

        public TextAlignment TextAlignment
        {
            get { return textAlignment ?? (Parent != null ? Parent.TextAlignment : TextAlignment.TopLeft); }
            set { textAlignment = value; }
        }

        public virtual float WidthF { get; set; }
        public virtual float HeightF { get; set; }

        public SizeF SizeF
        {
            get { return new SizeF(WidthF, HeightF); }
            set
            {
                WidthF = value.Width;
                HeightF = value.Height;
            }
        }

        public int Width
        {
            get { return (int)WidthF; }
            set { WidthF = value; }
        }

        public int Height
        {
            get { return (int)HeightF; }
            set { HeightF = value; }
        }

        internal void OnBeforePrint()
        {
            if (BeforePrint != null) BeforePrint(this, new PrintEventArgs());
        }
    }

    /// <summary>A text box.</summary>
    public class XRLabel : XRControl
    {
    }

    /// <summary>A text with the page number (Format "{0}" of "{1}" pages) or the date and time of printing.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
        public PageInfo PageInfo { get; set; }
    }

    /// <summary>A picture.</summary>
    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    /// <summary>
    /// A table: the rows it held when given its height share that height by Weight; rows added
    /// later take their own HeightF or one row height, and the table grows by them.
    /// </summary>
    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly XRTableRowCollection rows;
        private readonly List<XRTableRow> sharingRows = new List<XRTableRow>();

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get { return rows; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The height a row takes: its own HeightF, its weight's share of the table's own height
        /// if it was in the table when that height was given, else one row height (the 60 units
        /// at 254 dpi the reports give the rows they size themselves).
        /// </summary>
        internal float RowHeight(XRTableRow row)
        {
            if (row.HasOwnHeight) return row.OwnHeight;
            if (!sharingRows.Contains(row))
            {
                XRControl root = this;
                while (root.Parent != null) root = root.Parent;
                return root.Dpi * 60f / 254f;
            }
            double weights = 0;
            foreach (XRTableRow r in sharingRows)
            {
                if (!r.HasOwnHeight) weights += r.Weight;
            }
            return weights <= 0 ? 0 : (float)(base.HeightF * row.Weight / weights);
        }

        /// <summary>The height the table was given (what it takes before rows are added in code).</summary>
        internal float OwnHeight { get { return base.HeightF; } }

        /// <summary>The height of the rows together (the table's own height while it has none).</summary>
        public override float HeightF
        {
            get
            {
                if (rows.Count == 0) return base.HeightF;
                float sum = 0;
                foreach (XRTableRow r in rows) sum += RowHeight(r);
                return sum;
            }
            set
            {
                base.HeightF = value;
                sharingRows.Clear();
                sharingRows.AddRange(rows);
            }
        }
    }

    /// <summary>A table row: cells share its width by Weight unless given their own WidthF.</summary>
    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells;
        private float? width;
        private float? height;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
            Weight = 1;
        }

        public XRTableCellCollection Cells { get { return cells; } }
        public double Weight { get; set; }
        internal bool HasOwnHeight { get { return height.HasValue; } }
        internal float OwnHeight { get { return height ?? 0; } }

        public override float WidthF
        {
            get { return width ?? (Parent != null ? Parent.WidthF : 0); }
            set { width = value; }
        }

        public override float HeightF
        {
            get
            {
                if (height.HasValue) return height.Value;
                XRTable table = Parent as XRTable;
                return table != null ? table.RowHeight(this) : 0;
            }
            set { height = value; }
        }

        /// <summary>The width a cell takes: its own, or its weight's share of what the other cells leave.</summary>
        internal float CellWidth(XRTableCell cell)
        {
            if (cell.HasOwnWidth) return cell.OwnWidth;
            float fixedSum = 0;
            double weights = 0;
            foreach (XRTableCell c in cells)
            {
                if (c.HasOwnWidth) fixedSum += c.OwnWidth;
                else weights += c.Weight;
            }
            float rest = WidthF - fixedSum;
            if (rest <= 0 || weights <= 0) return 0;
            return (float)(rest * cell.Weight / weights);
        }
    }

    /// <summary>A table cell; it can hold other controls (e.g. a nested table).</summary>
    public class XRTableCell : XRControl
    {
        private float? width;

        public XRTableCell()
        {
            Weight = 1;
        }

        public double Weight { get; set; }
        internal bool HasOwnWidth { get { return width.HasValue; } }
        internal float OwnWidth { get { return width ?? 0; } }

        public override float WidthF
        {
            get
            {
                if (width.HasValue) return width.Value;
                XRTableRow row = Parent as XRTableRow;
                return row != null ? row.CellWidth(this) : 0;
            }
            set { width = value; }
        }

        public override float HeightF
        {
            get { return Parent != null ? Parent.HeightF : base.HeightF; }
            set
            {
                // A cell is as high as its row.
                if (Parent != null) Parent.HeightF = value;
                else base.HeightF = value;
            }
        }
    }

    /// <summary>A control spanning several bands.</summary>
    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    /// <summary>A frame drawn from a point of one band to a point of another.</summary>
    public class XRCrossBandBox : XRCrossBandControl
    {
    }

    /// <summary>A conditional formatting rule of the report (kept; the reports set no condition).</summary>
    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
    }
}
