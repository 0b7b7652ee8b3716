/*
 * A Windows Forms drop-down that extends the standard ComboBox for lists backed by a DataTable or
 * DataView. It draws each item itself, optionally as "value - second column", completes typed text
 * from the first item that starts with it, and on Enter or on leaving looks up the row whose bound
 * Mnemonic column equals the typed text. IsMatch then checks the text against the list and reports
 * problems through the form's errorProvider, while a red asterisk label is placed beside the
 * control on every paint when AllowNull is false. The AddItem, LoadDatasource and CopyDataSource
 * methods write rows into the DataTable already set as DataSource, and they all leave the
 * selection cleared at the end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;


namespace celerity.client.mvcframework.Windows.Controls
{
	/// <summary>
    /// 自定义下拉选择控件，其行为大体与ComboBox控件一致。<br>
    /// 新增功能：增加外部依赖性更小的结构体，内建IsMatch()函数1.1版：增加变量：id、Display2ndColumn、Mnemonic
	/// </summary>
	[ToolboxBitmap(typeof(System.Windows.Forms.ComboBox))]
    public class ComboBox : System.Windows.Forms.ComboBox, Interface.ICombobox, Interface.IControlIsMatch
	{

        #region 变量
        /// <summary>
        /// Backing store for Mnemonic. The lookup in GetMnemonic reads the field name of the
        /// "Mnemonic" data binding, not this value.
        /// </summary>
        private object m_Mnemonic;
        /// <summary>
        /// Backing store for Display2ndColumn. OnDrawItem reads the field name of the
        /// "Display2ndColumn" binding rather than this value.
        /// </summary>
        private object m_Dispaly2ndCln;
        /// <summary>
        /// Holds the DropDownStyle in effect when ReadOnly was switched on, so that switching it
        /// off can restore that style.
        /// </summary>
        private ComboBoxStyle ROComboBoxStyle;
        #endregion


		#region 唯一的构造函数
        /// <summary>
        /// InitLabel sets up the asterisk before any paint can show it. OwnerDrawFixed routes every
        /// item's text through OnDrawItem.
        /// </summary>
        public ComboBox()
		{
			// 此调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
            InitLabel();
            DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		}

        /// <summary>
        /// The control is added to the designer container first, so that container owns it and
        /// disposes it with its other components.
        /// </summary>
        public ComboBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            InitLabel();

            DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// 系统的Combox控件
        /// </summary>
        public System.Windows.Forms.ComboBox BaseComboBox
        {
            // Returns this same instance typed as the framework base class, for callers that hold
            // only the interface.
            get { return this; }
        }
	#endregion

		#region 释放
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The component container is disposed only on an explicit Dispose call (disposing
			// true), never on the finalizer path.
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class releases the window handle and its own resources on both paths.
			base.Dispose(disposing);
		}
		#endregion

		#region 设计器支持
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ComboBox
			// 
		    // ReSharper disable once RedundantAssignment
		    components = new System.ComponentModel.Container();
		}
		#endregion

        #region 自定义公共属性

		/// <summary>
		/// 控件容器
		/// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
        /// 判断控件是否可以设为Null值
		/// </summary>
		private bool blnAllowNull = true; 

        /// <summary>
        /// 控件是否可以设为Null值
        /// </summary>
        [Description("判断控件是否可以设为Null值")]
        public bool AllowNull
        {
            get
            {
                return blnAllowNull;
            }
            set
            {
                blnAllowNull = value;
                // Refresh forces a WM_PAINT, and WndProc then adds or removes the asterisk label
                // to match the new value.
                this.Refresh();
            }
        }

		/// <summary>
        /// 控件助记码
		/// </summary>
		[Description("控件助记码")]
		[Bindable(true)]
        public object Mnemonic
		{
			get 
			{
			    return m_Mnemonic;
			}
			set 
			{ 
				// Plain storage with no side effects; a binding on this property is what gives it
				// meaning elsewhere.
				m_Mnemonic = value; 
			}
		}

		/// <summary>
        /// 控件的下拉框中需要显示的第二列内容
		/// </summary>
		[Description("控件的下拉框中需要显示的第二列内容")]
		[Bindable(true)]
        public object Display2ndColumn
		{
			get 
			{
			    return m_Dispaly2ndCln;
			}
			set 
			{ 
				// Plain storage; the binding's field name, not this value, picks the second column
				// that gets drawn.
				m_Dispaly2ndCln = value; 
			}
		}

	    /// <summary>
		/// 是否在List中增加一个空的Item
		/// </summary>
		[Description("是否在List中增加一个空的Item")]
		public bool AddBlankItem { get; set; } = false;


		/// <summary>
		/// 控件是否只读
		/// </summary>
		private bool m_blnReadOnly = false;

        /// <summary>
        /// 控件的ReadOnly属性
        /// </summary>
        [Description("控件的ReadOnly属性")]
        public bool ReadOnly {
            get
            {
                return m_blnReadOnly;
            }
            set
            {
                // Only the flag is stored first; OnKeyDown and OnKeyUp read it to block keys and
                // skip autocompletion.
                m_blnReadOnly = value;
                // Switching on saves the current style before forcing Simple. If ReadOnly is set
                // to true twice, the second call saves Simple, and switching off then falls back
                // to DropDown. Example: DropDownList, then true, then false brings back
                // DropDownList.
                if (value)
                {
                    //可读
                    ROComboBoxStyle = DropDownStyle;

                    // A gray background marks the field as not editable.
                    BackColor = SystemColors.Control;
                    // Simple style shows no drop button, so the list can't be opened with the
                    // mouse.
                    DropDownStyle = ComboBoxStyle.Simple;
                    // Simple style lets the height follow the list area, so the height is pinned
                    // to 22 pixels straight after the style change.
                    Height = 22;
                    //
                    // 处理mask后再次设置会不用的情况
                    //
                    Height = 22;

                }
                else
                {
                    // The background goes to white, not to whatever color the control had before
                    // it became read-only.
                    BackColor = Color.White;
                    // The style is restored only if it is still Simple. A style set by other code
                    // while the control was read-only is kept.
                    if (DropDownStyle == ComboBoxStyle.Simple)
                    {
                        // A saved style of Simple can't be told apart from the forced one, so
                        // DropDown is used in its place.
                        if (ROComboBoxStyle == ComboBoxStyle.Simple)
                        {
                            DropDownStyle = ComboBoxStyle.DropDown;
                        }
                        else
                        {
                            DropDownStyle = ROComboBoxStyle;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// 控件是否可见
		/// </summary>
        [Description("控件是否可见")]
        public new bool Visible
        {
            // Reads the base visibility; the asterisk label isn't consulted.
            get { return base.Visible; }
            set
            {
                base.Visible = value;
                // The label follows the control's visibility at once; the next WM_PAINT then
                // places or removes it according to AllowNull.
                label.Visible = value;
            }
        }

        /// <summary>
        /// 用来说明label位置
        /// </summary>
        private Label label = new Label();
        /// <summary>
        /// 获得或指定与此控件相关的文本。
        /// </summary>
        public new string Text
        {
            get
            {
                // An item that is a row object with no display member shows its type name as text.
                // That case, null and "" all read back as "".
                string obj = base.Text;
                if (obj == null || obj == "" || obj.Equals("System.Data.DataRow") || obj.Equals("System.Data.DataRowView"))
                {
                    // Callers always get a string, never null, from Text.
                    obj = "";
                }
                return obj;
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// 获取或指定当前选定项的文本。
        /// </summary>
        public new string SelectedText
        {
            get
            {
                // Same filtering as Text, except that the filtered cases return null instead of
                // "".
                string obj = base.SelectedText;
                if (obj == null || obj == "" || obj.Equals("System.Data.DataRow") || obj.Equals("System.Data.DataRowView"))
                {
                    obj = null;
                }
                return obj;
            }
            set
            {
                base.SelectedText = value;
            }
        }

        /// <summary>
        /// 获取或指定当前所选数据项的值。
        /// </summary>
        public new object SelectedValue
        {
            get
            {
                object obj = base.SelectedValue;
                // DBNull counts as no value, so the all-DBNull blank row added by AddBlankItem or
                // ResetContent(true) reads as null. ToString is only reached once obj is known to
                // be non-null.
                if (obj == null || obj is System.DBNull || obj.ToString().Equals("System.Data.DataRow") || obj.ToString().Equals("System.Data.DataRowView"))
                {
                    obj = null;
                }
                return obj;
            }
            set
            {
                base.SelectedValue = value;
            }
        }

		#endregion

        #region 自定义函数重写部分

        /// <summary>
        /// 窗口过程。每个控件都必须重写此过程以处理 Windows 消息。
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {

            // Only the message id is examined; every message still reaches the base window
            // procedure.
            int nCode;

            nCode = m.Msg;
            switch (nCode)
            {
                // The base paints first, then the asterisk is placed 2 pixels to the right of the
                // control in parent coordinates, 11 pixels wide and as tall as the control.
                // Example: Location (100, 40), Width 120 and Height 21 put the label at (222, 40)
                // with size 11 by 21.
                case 15://0x000F :				//WM_PAINT
                    base.WndProc(ref m);
                    if ((!AllowNull) && Visible)
                    {
                        label.Visible = true;
                        label.Location = new Point(Location.X + Width + 2, Location.Y);
                        label.Size = new Size(11, Height);
                        label.TextAlign = ContentAlignment.MiddleLeft;
                        // The label goes into the parent's controls so it sits beside this control
                        // rather than inside it; this needs a parent to be set.
                        Parent.Controls.Add(label);
                    }
                    else
                    {
                        // When the marker isn't needed it is taken out of the parent entirely, not
                        // just hidden.
                        Parent.Controls.Remove(label);
                        label.Visible = false;
                    }
                    break;
                // Every other message gets the default handling.
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 引发 KeyDown 事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {

            // In read-only mode, Up, Down and Delete are marked handled so they can't move the
            // selection or delete text. The base method is still called afterwards.
            if (ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Delete))
            {
                e.Handled = true;
            }
            // KeyData is compared, so only F8 with no modifier keys opens the list.
            if (e.KeyData == Keys.F8)
            {
                this.DroppedDown = true;
            }
            // Always called, so KeyDown subscribers still see the event along with any Handled
            // flag set above.
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 处理指定的命令键。控件必须重写此方法来处理快捷键。
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves focus on as Tab would. If the text isn't the start of any item
            // (FindString gives -1) and the list isn't empty, GetMnemonic first tries an exact
            // match on the mnemonic column. Returning true stops further handling of the Return
            // key.
            if (keyData == Keys.Return) //回车，跳到下一个控件
            {
                if (this.FindString(this.Text) == -1 && this.Items.Count != 0) //如果未输入完整助记码，则以当前输入的助记码有限范围内最左靠前的那个记录
                {
                    GetMnemonic();
                }
                SendKeys.Send("{TAB}");
                return true;
            }
            else
            {
                // ReSharper disable once PossibleNullReferenceException
                if (this.Parent != null && (this.Parent as DataGrid) != null && this.DroppedDown)
                {
                    // ReSharper disable once PossibleNullReferenceException
                    CurrencyManager m = (CurrencyManager)this.BindingContext[this.DataSource];
                    DataView dv = m.List as DataView;

                    // Only applies inside a DataGrid with the list open. Up and Down move the
                    // selection by hand, clamped to 0 and Count - 1, and return true so the grid
                    // doesn't also act on the arrow key. Example: Up at index 0 leaves it at 0.
                    if (keyData == Keys.Up)
                    {
                        if (this.Items.Count > 0 && this.SelectedIndex >= 1)
                        {
                            this.SelectedIndex -= 1;
                        }
                        return true;
                    }
                    else if (keyData == Keys.Down)
                    {
                        if (this.Items.Count > 0 && this.SelectedIndex < this.Items.Count - 1)
                        {
                            this.SelectedIndex += 1;
                        }
                        return true;
                    }
                }
                // Any other key, or any key outside a dropped-down DataGrid cell, takes the
                // default route.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>
        /// 引发 KeyUp 事件,执行自动匹配内容功能。
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            //当可编辑板选项均不为空时执行内容模糊匹配
            if ((this.ReadOnly) || (this.DropDownStyle == ComboBoxStyle.DropDownList))
            {
                //处于只读状态的控件不需要执行此函数
                e.Handled = true;
            }
            else
            {
                // -1 stands for "no item found" and stays so when nothing was typed.
                int index = -1;
                string tCode;
                // Stays "" unless a match supplies display text.
                string tStr = "";

                //以下按键，不执行自动匹配功能
                if (e.KeyCode == Keys.Back
                | e.KeyCode == Keys.Left
                | e.KeyCode == Keys.Right
                | e.KeyCode == Keys.Up
                | e.KeyCode == Keys.Down
                | e.KeyCode == Keys.Delete
                | e.KeyCode == Keys.PageUp
                | e.KeyCode == Keys.PageDown
                | e.KeyCode == Keys.Home
                | e.KeyCode == Keys.End
                | e.KeyCode == Keys.ShiftKey
                | e.KeyCode == Keys.Tab
                | e.KeyCode == Keys.Menu)
                {
                    // Navigation and deleting keys skip completion, so Backspace can remove the
                    // completed tail without it being filled in again. The early return also skips
                    // base.OnKeyUp, so KeyUp subscribers don't see these keys.
                    return;
                }

                //确定起始搜寻位置	
                if (SelectionStart > Text.Length)
                {
                    // With the caret past the end, the whole trimmed text is used as the prefix.
                    tCode = this.Text.Trim();
                }
                else
                {
                    // Otherwise only the text before the caret counts. Example: Text "abcd" with
                    // the caret at 2 gives the prefix "ab".
                    tCode = this.Text.Substring(0, SelectionStart);
                }

                //执行自动匹配功能
                if (tCode != "")
                {
                    // FindString returns the first item whose text starts with the prefix,
                    // ignoring case.
                    index = this.FindString(tCode);
                }
                if (index > -1)
                {
                    // With a data source and a DisplayMember, each item is taken to be a
                    // DataRowView, and its display column supplies the text. Otherwise the item's
                    // ToString is used.
                    if (this.DataSource != null && this.DisplayMember != "")
                        tStr = ((DataRowView)this.Items[index])[this.DisplayMember].ToString();
                    else
                        tStr = this.Items[index].ToString();
                    // Selecting the item puts its text in the box; the explicit Text assignment
                    // below makes sure the display text is there even when the selection alone
                    // doesn't set it.
                    this.SelectedIndex = index;
                    if (tStr != "")
                    {
                        this.Text = tStr;
                    }
                    // The caret goes back to the end of the typed prefix and the completed part is
                    // selected, so the next keystroke types over it. Example: typing "ab" that
                    // matches "abcd" leaves "ab" in place and "cd" selected.
                    this.SelectionStart = tCode.Length;
                    this.SelectionLength = tStr.Length;
                }
                //调用基类
                base.OnKeyUp(e);
            }
        }

        /// <summary>
        /// 通过显示两列的方式 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Windows sends an index of -1 for the edit area when no item is selected. No text is
            // drawn then, but the DrawItem event is still raised.
            if (e.Index >= 0) //需要判断e.Index<0的情况
            {
                string tstr, tmpColumn, tmpValueColumn, col;
                DataView v;
                DataTable t;
                // Two-column mode is on only when a "Display2ndColumn" binding exists; its field
                // name picks the second column.
                Binding dtb = DataBindings["Display2ndColumn"];

                // The background and focus rectangle are drawn before the text, so the highlight
                // sits behind the item text.
                e.DrawBackground();
                e.DrawFocusRectangle();

                if (dtb != null) //显示第二列
                {
                    // With no DisplayMember, columns are taken by position: column 0 is the value
                    // shown first and column 1 is the second column.
                    if (this.DisplayMember == null || this.DisplayMember == "")
                    {
                        col = dtb.BindingMemberInfo.BindingField;
                        // A DataView is indexed in view order; any other source is cast to
                        // DataTable and indexed by row position, so row i has to be item i.
                        if (DataSource is DataView)
                        {
                            v = (DataView)DataSource;
                            tmpColumn = v[e.Index][1].ToString();
                            tmpValueColumn = v[e.Index][0].ToString();
                        }
                        else
                        {
                            t = (DataTable)DataSource;
                            tmpColumn = t.Rows[e.Index][1].ToString();
                            tmpValueColumn = t.Rows[e.Index][0].ToString();
                        }
                        // Example: value "A01" with second column "Red" draws "A01 - Red". An
                        // empty second column draws just "A01".
                        if (tmpColumn != null && tmpColumn != "")
                        {
                            tstr = tmpValueColumn + " - " + tmpColumn;
                        }
                        else
                        {
                            tstr = tmpValueColumn;
                        }
                    }
                    else
                    {
                        // With a DisplayMember, the display column and the binding's column are
                        // read by name instead of by position.
                        col = dtb.BindingMemberInfo.BindingField;
                        if (DataSource is DataView)
                        {
                            v = (DataView)DataSource;
                            tmpColumn = v[e.Index][col].ToString();
                            tmpValueColumn = v[e.Index][this.DisplayMember].ToString();
                        }
                        else
                        {
                            t = (DataTable)DataSource;
                            tmpColumn = t.Rows[e.Index][col].ToString();
                            tmpValueColumn = t.Rows[e.Index][this.DisplayMember].ToString();
                        }
                        if (tmpColumn != null && tmpColumn != "")
                        {
                            tstr = tmpValueColumn + " - " + tmpColumn;
                        }
                        else
                        {
                            tstr = tmpValueColumn;
                        }
                    }

                }
                else
                {
                    // With no second-column binding, only one text is drawn per item.
                    if (this.DisplayMember == null || this.DisplayMember == "")
                    {
                        // With a bound source but no DisplayMember, the first column is shown.
                        if (DataSource != null)
                        {
                            if (DataSource is DataView)
                            {
                                v = (DataView)DataSource;
                                tmpValueColumn = v[e.Index][0].ToString();
                            }
                            else
                            {
                                t = (DataTable)DataSource;
                                tmpValueColumn = t.Rows[e.Index][0].ToString();
                            }
                            tstr = tmpValueColumn;
                        }
                        else
                        {
                            // Without a data source, the item's own ToString is drawn.
                            tmpValueColumn = Items[e.Index].ToString();
                            tstr = tmpValueColumn;
                        }
                    }
                    else
                    {
                        // With a DisplayMember, that column is read from the row at the item's
                        // index.
                        if (DataSource is DataView)
                        {
                            v = (DataView)DataSource;
                            tmpValueColumn = v[e.Index][this.DisplayMember].ToString();
                        }
                        else
                        {
                            t = (DataTable)DataSource;
                            tmpValueColumn = t.Rows[e.Index][this.DisplayMember].ToString();
                        }
                        tstr = tmpValueColumn;
                    }
                }

                // e.ForeColor already gives the highlight text color for a selected item, so
                // selected and normal items need no separate code path. The text starts at the
                // top-left corner of the item bounds.
                e.Graphics.DrawString(tstr, e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left, e.Bounds.Top);
            }
            // The base call raises DrawItem, so subscribers can still draw over the item.
            base.OnDrawItem(e);
        }

        /// <summary>
        /// 引发 DataSourceChanged 事件
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            // The base runs first so the list reflects the new source before any blank row is
            // added.
            base.OnDataSourceChanged(e);
            // When AddBlankItem is set, this puts an all-DBNull row first in the bound table.
            AddBlankItemToDataSource();
            // The list starts with nothing selected, not on the first row (which may now be the
            // blank row).
            this.SelectedIndex = -1;
        }

        /// <summary>
        /// 引发 Leave 事件，离开控件时定位助记码并校验输入内容
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // This is the same exact mnemonic lookup as on Enter, so leaving with Tab or the mouse
            // resolves a typed code too.
            if (this.FindString(this.Text) == -1 && this.Items.Count != 0)
            {
                GetMnemonic();
            }
            // The result is ignored here; IsMatch's effect is the selection it may change and the
            // error text it sets on the form.
            IsMatch();
            // The base Leave event fires after the lookup and check, so Leave handlers see the
            // resolved selection.
            base.OnLeave(e);
        }

        /// <summary>
        /// Sets up the red "*" that WndProc shows beside the control when AllowNull is false.
        /// </summary>
        private void InitLabel()
        {
            label.Text = "*";
            label.ForeColor = System.Drawing.Color.Red;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
        /// <summary>
        /// 将空行写入DataSource，支持DataTable或DataView数据源
        /// </summary>
        private void AddBlankItemToDataSource()
        {
            // Nothing happens unless there is a source, AddBlankItem is set and the first row
            // isn't already all-DBNull, so repeated source changes don't stack blank rows.
            if (DataSource != null)
            {
                if (AddBlankItem && !IsAddedBlankRow())
                {
                    if (DataSource is DataTable)
                    {
                        // The table is rebuilt in place so the blank row comes first while the
                        // same table object stays bound. The schema is cloned, both tables allow
                        // nulls (an all-DBNull row would break a non-null column), the blank row
                        // is added to the clone, then every old row is copied in after it. The
                        // original is then cleared and refilled from the clone. Example: rows A, B
                        // become blank, A, B.
                        DataTable dataTable = (DataTable)DataSource;
                        DataTable dataClone = dataTable.Clone();

                        //设置新建列的AllowDClone为true，允许新建的列插入null值
                        foreach (DataColumn currColumn in dataClone.Columns)
                        {
                            currColumn.AllowDBNull = true;
                        }
                        //设置已有列的AllowDClone为true，允许已有的列插入null值
                        foreach (DataColumn currColumn in dataTable.Columns)
                        {
                            currColumn.AllowDBNull = true;
                        }

                        //创建新行为空行，并插入到新建的表中
                        dataClone.Rows.Add(dataClone.NewRow());
                        //将老表中的所有行插入到新建的表中
                        foreach (DataRow currRow in dataTable.Rows)
                        {
                            dataClone.ImportRow(currRow);
                        }
                        //清空老表
                        dataTable.Rows.Clear();
                        //将表中数据插入到老表中
                        foreach (DataRow currRow in dataClone.Rows)
                        {
                            dataTable.ImportRow(currRow);
                        }
                        //更新老表
                        dataTable.AcceptChanges();
                    }
                    else if (DataSource is DataView)
                    {
                        // The same rebuild runs on the view's underlying table. The view's own
                        // Sort and RowFilter still apply, so the blank row is first in table order
                        // but not always in view order.
                        DataView dataView = (DataView)DataSource;
                        DataTable dataClone = dataView.Table.Clone();

                        //设置新建列的AllowDClone为true，允许新建的列插入null值
                        foreach (DataColumn currColumn in dataClone.Columns)
                        {
                            currColumn.AllowDBNull = true;
                        }
                        //设置已有列的AllowDClone为true，允许已有的列插入null值
                        foreach (DataColumn currColumn in dataView.Table.Columns)
                        {
                            currColumn.AllowDBNull = true;
                        }

                        //创建新行为空行，并插入到新建的表中
                        dataClone.Rows.Add(dataClone.NewRow());
                        //将老表中的所有行插入到新建的表中
                        foreach (DataRow currRow in dataView.Table.Rows)
                        {
                            dataClone.ImportRow(currRow);
                        }
                        //清空老表
                        dataView.Table.Rows.Clear();
                        //将表中数据插入到老表中
                        foreach (DataRow currRow in dataClone.Rows)
                        {
                            dataView.Table.ImportRow(currRow);
                        }
                        //更新老表
                        dataView.Table.AcceptChanges();
                    }

                }
            }
        }

        /// <summary>
        /// 判断是否已在DataSource中插入了空行，支持DataTable或DataView数据源
        /// </summary>
        /// <returns></returns>
        private bool IsAddedBlankRow()
        {
            // A blank row means every column of the first row is DBNull. An empty string counts as
            // a value. Example: (DBNull, DBNull) gives true; ("", DBNull) gives false.
            if (DataSource is DataTable)
            {
                DataTable dataTable = (DataTable)DataSource;
                if (dataTable.Rows.Count > 0)
                {
                    foreach (DataColumn dataColumn in dataTable.Columns)
                    {
                        if (!(dataTable.Rows[0][dataColumn.ColumnName] is DBNull))
                            return false;
                    }
                    // The check is reached only when the table has rows; an empty table falls
                    // through to false.
                    return true;
                }
            }
            else if (DataSource is DataView)
            {
                // For a view, "first row" means first in view order, which can differ from table
                // order.
                DataView dataView = (DataView)DataSource;
                if (dataView.Count > 0)
                {
                    for (int i = 0; i < dataView.Table.Columns.Count; i++)
                    {
                        if (!(dataView[0][i] is DBNull))
                            return false;
                    }
                    return true;
                }
            }
            // An empty source, or a source that is neither a DataTable nor a DataView, counts as
            // having no blank row.
            return false;
        }

        /// <summary>
        /// 定位理符合助记符条件的记录，并选定记录
        /// </summary>
        private void GetMnemonic()
        {
            DataTable dataTable;

            if (DataSource is DataView)
                dataTable = ((DataView)DataSource).Table;
            else
                dataTable = (DataTable)DataSource;

            // Any failure here, such as a missing column or a bad filter expression, is only
            // written to debug output, and the selection stays as it was.
            try
            {
                if (DataSource != null)
                {
                    // The full text is matched exactly, not as a prefix.
                    string inputtxt = this.Text;

                    DataTable dataTableTemp;

                    if (DataSource is DataView)
                        dataTableTemp = ((DataView)DataSource).Table;
                    else
                        dataTableTemp = (DataTable)DataSource;

                    System.Data.DataRow[] datarows;
                    int i = -1;
                    // The lookup runs only when a "Mnemonic" binding exists; its field name names
                    // the table column to search.
                    Binding Dtb = this.DataBindings["Mnemonic"];

                    if (Dtb != null)
                    {
                        string MnemonicFieldName = this.DataBindings["Mnemonic"].BindingMemberInfo.BindingField;
                        string filterExpression = "";

                        // Numeric columns get an unquoted comparison, e.g. "Code = 12".
                        // Non-numeric text then makes the expression invalid, and the catch below
                        // handles it.
                        if (dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(Int16) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(Int32) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(Int64) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(UInt32) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(UInt32) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(UInt64) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(decimal) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(Single) ||
                            dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(double))
                        {
                            filterExpression = MnemonicFieldName + " = " + inputtxt;
                        }
                        else if (dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(string) ||
                                 dataTableTemp.Columns[MnemonicFieldName].DataType == typeof(char))
                        {
                            // Text columns get a quoted comparison with embedded quotes doubled,
                            // e.g. input it's gives "Code = 'it''s'".
                            filterExpression = MnemonicFieldName + " = '" + inputtxt.Replace("'", "''") + "'";
                        }

                        // For a column of any other type the expression stays "", so Select
                        // returns all rows, and the first one in mnemonic order is taken. Sorting
                        // by the mnemonic column makes datarows[0] the lowest matching value.
                        datarows = dataTableTemp.Select(filterExpression
                            , MnemonicFieldName
                            );

                        // The match is located by reference among the table rows. This index is
                        // then used as the item index, which relies on the list showing rows in
                        // table order.
                        if (datarows.Length > 0)
                        {
                            i = 0;
                            for (; i < dataTableTemp.Rows.Count; i++)
                            {
                                if (dataTableTemp.Rows[i] == datarows[0])
                                {
                                    break;
                                }
                            }
                        }

                        // With no match, i is still -1 and the selection is cleared.
                        this.SelectedIndex = i;
                        // The whole text is selected so the next keystroke replaces it.
                        this.SelectionStart = this.Text.Length;
                        this.SelectionLength = this.Text.Length;

                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        #endregion

        #region IsMatch

        /// <summary>
        /// 判断DataSource中是否已经包含了Text中的内容（通过DisplayMember 与 ValueMember两个值判断）
        /// </summary>
        /// <returns></returns>
        public bool IsMatch()
        {
            // Any exception during the check counts as a pass (true).
            try
            {
                // A control not placed on a form always passes.
                if (FindForm() != null)
                {
                    // A DropDownList can only hold list values, so the text search is skipped for
                    // it.
                    if (DropDownStyle != ComboBoxStyle.DropDownList)
                    {
                        // The search needs a source and both member names; without them only the
                        // empty-value and in-list checks below run.
                        if (DataSource != null && DisplayMember != "" && ValueMember != "")
                        {
                            // For a DataTable source, the list the currency manager exposes is the
                            // table's default view, so the cast to DataView holds for both source
                            // kinds.
                            var m = (CurrencyManager)BindingContext[DataSource];
                            // ReSharper disable once PossibleNullReferenceException
                            // ReSharper disable once PossibleInvalidCastExceptionInForeachLoop
                            var dv = m.List as DataView;

                            bool blnFound = false;
                            // The first row whose value or display text, trimmed, equals the
                            // trimmed Text wins. Example: Text " 12 " matches a ValueMember value
                            // "12".
                            if (Text != null && Text.Length > 0)
                            {
                                //比较Text是否是DisplayMember对应的值的字符串（有时在只读的情况下，DropDownList类型的ComboBox的Text不会被正常设置）
                                for (int i = 0; i < dv.Count; i++)
                                {
                                    if (dv[i][ValueMember].ToString().Trim() == Text.Trim() ||
                                        dv[i][DisplayMember].ToString().Trim() == Text.Trim())
                                    {
                                        // The selection changes only if it differs and the index
                                        // exists in Items, which avoids setting an index the list
                                        // doesn't have.
                                        if (SelectedIndex != i && Items.Count > i)
                                        {
                                            SelectedIndex = i;
                                            SelectedItem = dv[i];
                                        }
                                        blnFound = true;
                                        break;
                                    }
                                }
                            }
                            // Text that matches no row is cleared, together with the selection.
                            if (!blnFound)
                            {
                                SelectedItem = null;
                                SelectedIndex = -1;
                                Text = "";
                            }

                        }
                    }

                    //在出错时不进行界面提示
                    Form tmpForm;
                    try
                    {
                        // If the form can't be cast, the check passes without showing anything.
                        tmpForm = (Form)FindForm();
                    }
                    catch
                    {
                        //ErrorProvider不需要进行任何事情
                        return true;
                    }

                    // A required control with empty text or no value gets the "NotAllowNull"
                    // message from the framework messages and fails.
                    if (!AllowNull && (
                                     Text.Trim() == ""
                                     || SelectedValue == null
                                     || SelectedValue == DBNull.Value
                                 ))
                    {
                        // ReSharper disable once PossibleNullReferenceException
                        tmpForm.errorProvider.SetError(this, FwApplication.GetFrameMessage("NotAllowNull"));

                        // This is the only failing path for an empty required control.
                        return false;
                    }
                    // An optional control that is empty passes and has any earlier error cleared.
                    if (AllowNull && (
                                        Text.Trim() == ""
                                     || SelectedValue == null
                                     || SelectedValue == DBNull.Value
                        ))
                    {
                        if (tmpForm != null)
                            tmpForm.errorProvider.SetError(this, "");
                        // Returning here keeps an empty optional value from reaching the in-list
                        // check below.
                        return true;
                    }

                    // Text that isn't the start of any item gets the "InputDataNotInList" error,
                    // with all the text selected for retyping.
                    if (FindString(Text) == -1 && Items.Count != 0)
                    {
                        SelectionStart = 0;
                        SelectionLength = Text.Length;
                        // ReSharper disable once PossibleNullReferenceException
                        tmpForm.errorProvider.SetError(this, FwApplication.GetFrameMessage("InputDataNotInList"));
                        return false;
                    }
                    // Every other case passes and clears any earlier error.
                    if (tmpForm != null)
                        tmpForm.errorProvider.SetError(this, "");

                }
                // Reached when there is no form, or after the form checks pass.
                return true;
            }
            catch
            {
                // Exceptions never surface to callers; they count as a pass.
                return true;
            }
        }

        #endregion

        #region 提供的方法

        /// <summary>
        /// 清空控件内容
        /// </summary>
        /// <param name="bAddBlank">设置是否自动填入空白行</param>
        public void ResetContent(bool bAddBlank)
        {
            // This only appends a row with empty display text and a DBNull value; with false it
            // leaves the list as it is.
            if (bAddBlank)
            {
                AddItem("", DBNull.Value);
            }
        }

        /// <summary>
        /// 清空控件内容
        /// </summary>
        public void ResetContent()
        {
            // Same as passing false, so the list is left as it is.
            ResetContent(false);
        }

        /// <summary>
        /// 增加一项（助记码，第二列内容）
        /// </summary>
        /// <param name="name">显示内容</param>
        /// <param name="value">值</param>
        /// <param name="mnemonic">助记码</param>
        /// <param name="disp2ndcln">第二列显示内容</param>
        /// <param name="bMergeToDisplay">是否将Value和Display组合成新的展示内容</param>
        /// <param name="bAddBlank">第一行为空白行</param>
        public void AddItem(string name, object value, object mnemonic, object disp2ndcln, bool bMergeToDisplay, bool bAddBlank)
        {
            // The source must already be a DataTable with at least four columns, in order: display
            // text, value, mnemonic and second column.
            DataRow row;
            //添加列标题
            if (DataSource == null)
            {
                ResetContent(bAddBlank);
            }
            // The cast assumes a DataTable; a DataView or other source type isn't handled here.
            var dataTable = (DataTable)DataSource;
            var itemArray = new object[4];

            //加入下拉表中如果已有自动增加的空白行，需要忽略
            if ((dataTable.Rows.Count > 0) && (name.Trim() == ""))
            {
            }
            else
            {
                // A blank name is skipped once the table has any rows, so only a blank row added
                // to an empty table survives, which is how ResetContent(true) puts it first.
                row = dataTable.NewRow();

                //将Value和Name拼成新的Text
                if ((bMergeToDisplay) && (!name.Equals(value)))
                {
                    itemArray[0] = value + " - " + name;
                }
                else
                {
                    itemArray[0] = name;
                }

                //增加value
                itemArray[1] = value;
                // A null mnemonic is stored as DBNull, since DataRow cells hold DBNull rather than
                // null.
                if (mnemonic != null)
                {
                    itemArray[2] = mnemonic;
                }
                else
                {
                    itemArray[2] = DBNull.Value;
                }

                //增加DisplayMember2
                if (disp2ndcln != null)
                {
                    itemArray[3] = disp2ndcln;
                }
                else
                {
                    itemArray[3] = DBNull.Value;
                }

                //将值赋给定新建的row,并将新建的row插入到DataSource的数据集中
                row.ItemArray = itemArray;
                // Rows.Add is what makes the bound list show the new item.
                dataTable.Rows.Add(row);
            }

            //添加DataBinding
            Binding tmpDataBinding = DataBindings["Mnemonic"];
            // The bindings are added only once, to columns named "Mnemonic" and "Disp2ndCln". They
            // are what let GetMnemonic and OnDrawItem find those columns by field name.
            if (tmpDataBinding == null)
            {
                DataBindings.Add(new Binding("Mnemonic", DataSource, "Mnemonic"));
            }
            tmpDataBinding = DataBindings["Display2ndColumn"];
            if (tmpDataBinding == null)
            {
                DataBindings.Add(new Binding("Display2ndColumn", DataSource, "Disp2ndCln"));
            }

            if (Items.Count > 0)
            {
                // After each add the list is left with no item selected; the assignment is made
                // twice here, as in every other fill method.
                SelectedIndex = -1;
                SelectedIndex = -1;
            }


        }

        /// <summary>
        /// 增加一项（助记码）
        /// </summary>
        /// <param name="name">显示内容</param>
        /// <param name="value">值</param>
        /// <param name="mnemonic">助记码</param>
        /// <param name="bMergeToDisplay">是否将Value和Display组合成新的展示内容</param>
        /// <param name="bAddBlank">第一行为空白行</param>
        public void AddItem(string name, object value, object mnemonic, bool bMergeToDisplay, bool bAddBlank)
        {
            //添加列标题
            if (DataSource == null)
            {
                // Same precondition as the six-argument version: DataSource already holds a
                // DataTable.
                ResetContent(bAddBlank);
            }
            DataRow row;
            var dataTable = (DataTable)DataSource;
            // Four values go in, so the table needs at least four columns; the fourth is always
            // DBNull here.
            var itemArray = new object[4];


            //加入下拉表中如果已有自动增加的空白行，需要忽略
            if ((dataTable.Rows.Count > 0) && (name.Trim() == ""))
            {
            }
            else
            {
                row = dataTable.NewRow();

                //将Value和Name拼成新的Text
                if ((bMergeToDisplay) && (!name.Equals(value)))
                {
                    itemArray[0] = value + " - " + name;
                }
                else
                {
                    itemArray[0] = name;
                }

                //增加value
                itemArray[1] = value;
                if (mnemonic != null)
                {
                    itemArray[2] = mnemonic;
                }
                else
                {
                    itemArray[2] = DBNull.Value;
                }
                // No second-column text is stored and no Display2ndColumn binding is added, so
                // items draw single-column unless that binding already exists.
                itemArray[3] = DBNull.Value;

                //将值赋给定新建的row,并将新建的row插入到DataSource的数据集中
                row.ItemArray = itemArray;
                dataTable.Rows.Add(row);
            }

            //添加DataBinding
            Binding tmpDataBinding = DataBindings["Mnemonic"];
            if (tmpDataBinding == null)
            {
                // Only the mnemonic binding is added, and only once.
                DataBindings.Add(new Binding("Mnemonic", DataSource, "Mnemonic"));
            }

            if (Items.Count > 0)
            {
                // The list ends with no item selected, as in the other overloads.
                SelectedIndex = -1;
                SelectedIndex = -1;
            }

        }

        /// <summary>
        /// 增加一项
        /// </summary>
        /// <param name="name">显示内容</param>
        /// <param name="value">值</param>
        /// <param name="bMergeToDisplay">是否将Value和Display组合成新的展示内容</param>
        /// <param name="bAddBlank">第一行为空白行</param>
        public void AddItem(string name, object value, bool bMergeToDisplay, bool bAddBlank)
        {
            // The source must already be a DataTable whose first two columns take display text and
            // value.
            if (DataSource == null)
            {
                ResetContent(bAddBlank);
            }

            var dataTable = (DataTable)DataSource;
            // Only two values are given, so any further columns keep their defaults, and no
            // bindings are touched.
            var itemArray = new object[2];

            //加入下拉表中如果已有自动增加的空白行，需要忽略
            if ((dataTable.Rows.Count > 0) && (name.Trim() == ""))
            {
                //当数据集中有空行，并且新加的记录的显示内容为空，则不增加
            }
            else
            {
                // Reached only for a non-blank name, or for the first row of an empty table.
                DataRow row = dataTable.NewRow();

                //将Value和Name拼成新的Text
                if ((bMergeToDisplay) && (!name.Equals(value)))
                {
                    // Example: value "7" with name "Seven" gives "7 - Seven" when merging.
                    itemArray[0] = value + " - " + name;
                }
                else
                {
                    itemArray[0] = name;
                }

                //增加value
                itemArray[1] = value;

                //将值赋给定新建的row,并将新建的row插入到DataSource的数据集中
                row.ItemArray = itemArray;
                // The new row goes at the end of the table.
                dataTable.Rows.Add(row);
            }

            //循环原点问题，加入下面两行文字（表示Items已更新），引起重画控件
            if (Items.Count > 0)
            {
                // The selection is cleared only when the list has items.
                SelectedIndex = -1;
                SelectedIndex = -1;
            }

        }

        /// <summary>
        /// 增加一项
        /// </summary>
        /// <param name="name">显示内容</param>
        /// <param name="value">值</param>
        /// <param name="bMergeToDisplay">是否将Value和Display组合成新的展示内容</param>
        public void AddItem(string name, object value, bool bMergeToDisplay)
        {
            // No blank-row request; the row is added as given.
            AddItem(name, value, bMergeToDisplay, false);
        }

        /// <summary>
        /// 增加一项
        /// </summary>
        /// <param name="name">显示内容</param>
        /// <param name="value">值</param>
        public void AddItem(string name, object value)
        {
            // No merging of value and name, and no blank-row request.
            AddItem(name, value, false, false);
        }

        /// <summary>
        /// 移除一项
        /// </summary>
        /// <param name="value">要移除的项的值</param>
        public void RemoveItem(object value)
        {
            //清空控件值
            if (DataSource == null)
            {
            }
            else if (DataSource is DataTable)
            {
                var dataTable = (DataTable)DataSource;
                // A string value is quoted and any other value is written as invariant text. The
                // bound table needs a column named "Value"; a number such as 5 gives "Value=5".
                var rows = dataTable.Select("Value=" + (value is string ? "'" + ((string)value).Replace("'", "''") + "'" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
                // Every matching row is removed, so duplicates of the value all go. A null source
                // or a DataView source is left unchanged.
                foreach (DataRow currrow in rows)
                {
                    dataTable.Rows.Remove(currrow);
                }
            }
        }

        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <param name="strNameColumnName">显示的字段名</param>
        /// <param name="strValueColumnName">数据绑定的字段名</param>
        /// <param name="strMnemonicColumnName">助记码的字段名</param>
        /// <param name="strDisp2ndColumnName">第二列显示的内容</param>
        /// <param name="strOrderColumnName">排序字段</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="blnAppend">是否追加数据到列表的后面</param>
        /// <param name="blnMergeToDisplay">是否将合并ValueColumn和NameColumn到显示的字段中</param>
        /// <param name="blnAddBlank">第一行是否为空白行</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strMnemonicColumnName, string strDisp2ndColumnName, string strOrderColumnName, string strFilter, bool blnAppend, bool blnMergeToDisplay, bool blnAddBlank)
        {
            // When not appending, ResetContent(blnAddBlank) runs; it only adds the blank row and
            // doesn't remove existing rows.
            if (!blnAppend)
            {
                //清空当前列表
                ResetContent(blnAddBlank);
            }

            // Stays 0 when the source is neither a DataView, a DataTable nor a DataSet.
            int rowCount = 0;
            // The caller's view is changed for good: its RowFilter is replaced by strFilter, and
            // its Sort is replaced when an order column is given.
            if (datasource is DataView)
            {
                var dataView = (DataView)datasource;
                dataView.RowFilter = strFilter;
                if ((strOrderColumnName != null) && (strOrderColumnName != ""))
                {
                    dataView.Sort = strOrderColumnName;
                }

                // Rows are added in view order. blnAddBlank is passed on but not used again,
                // because AddItem only consults it when DataSource is null.
                for (int i = 0; i < dataView.Count; i++)
                {
                    DataRowView currRow = dataView[i];
                    AddItem(currRow[strNameColumnName].ToString(), currRow[strValueColumnName],
                        currRow[strMnemonicColumnName], currRow[strDisp2ndColumnName], blnMergeToDisplay, blnAddBlank);
                }
                // The count is the number of source rows, not of rows added; rows with a blank
                // name are skipped once the list has rows, yet still counted.
                rowCount = dataView.Count;
            }
            else
            {
                DataTable dataTable = null;
                string tmpNameColumnName = strNameColumnName;
                string tmpValueColumnName = strValueColumnName;
                string tmpMnemonicColumnName = strMnemonicColumnName;
                string tmpDisp2ndColumnName = strDisp2ndColumnName;

                // With a DataSet, the text before the first dot in the name column picks the table
                // and the rest is the column, e.g. "Dept.Name" means table "Dept", column "Name".
                // The name column has to contain a dot; the other names have any prefix up to
                // their first dot dropped.
                if (datasource is DataSet)
                {
                    dataTable =
                        ((DataSet)datasource).Tables[
                            strNameColumnName.Substring(0, strNameColumnName.IndexOf("."))];
                    tmpNameColumnName = strNameColumnName.Substring(strNameColumnName.IndexOf(".") + 1);
                    tmpValueColumnName = strValueColumnName.Substring(strValueColumnName.IndexOf(".") + 1);
                    tmpMnemonicColumnName = strMnemonicColumnName.Substring(strMnemonicColumnName.IndexOf(".") + 1);
                    tmpDisp2ndColumnName = strDisp2ndColumnName.Substring(strDisp2ndColumnName.IndexOf(".") + 1);
                }
                else if (datasource is DataTable)
                {
                    dataTable = (DataTable)datasource;
                }

                if (dataTable != null)
                {
                    // A null filter means all rows.
                    if (strFilter == null)
                    {
                        strFilter = "";
                    }
                    // CurrentRows leaves out deleted rows, and rows come back in the order-column
                    // order when one is given.
                    DataRow[] dataRows = dataTable.Select(strFilter, strOrderColumnName, DataViewRowState.CurrentRows);
                    foreach (DataRow currRow in dataRows)
                    {
                        AddItem(currRow[tmpNameColumnName].ToString(), currRow[tmpValueColumnName],
                            currRow[tmpMnemonicColumnName], currRow[tmpDisp2ndColumnName], blnMergeToDisplay, blnAddBlank);
                    }
                    // Again the count covers every selected row, including any skipped as blank.
                    rowCount = dataRows.Length;
                }
            }
            // The list ends with nothing selected; an out-of-range error from the list is only
            // logged.
            try
            {
                SelectedIndex = -1;
                SelectedIndex = -1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
            // The count of rows read from the source.
            return rowCount;
        }

        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <param name="strNameColumnName">显示的字段名</param>
        /// <param name="strValueColumnName">数据绑定的字段名</param>
        /// <param name="strMnemonicColumnName">助记码的字段名</param>
        /// <param name="strOrderColumnName">排序字段</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="blnAppend">是否追加数据到列表的后面</param>
        /// <param name="blnMergeToDisplay">是否将合并ValueColumn和NameColumn到显示的字段中</param>
        /// <param name="blnAddBlank">第一行是否为空白行</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strMnemonicColumnName, string strOrderColumnName, string strFilter, bool blnAppend, bool blnMergeToDisplay, bool blnAddBlank)
        {
            // Same flow as the overload with a second column, except that the fourth column of
            // each row is left DBNull.
            if (!blnAppend)
            {
                //清空当前列表
                ResetContent(blnAddBlank);
            }

            // Stays 0 for an unsupported source type.
            int rowCount = 0;
            if (datasource is DataView)
            {
                var dataView = (DataView)datasource;
                // As above, the caller's view keeps the new RowFilter and Sort afterwards.
                dataView.RowFilter = strFilter;
                if ((strOrderColumnName != null) && (strOrderColumnName != ""))
                {
                    dataView.Sort = strOrderColumnName;
                }

                for (int i = 0; i < dataView.Count; i++)
                {
                    DataRowView currRow = dataView[i];
                    // Each row goes through the five-argument AddItem, which adds only the
                    // mnemonic binding.
                    AddItem(currRow[strNameColumnName].ToString(), currRow[strValueColumnName], currRow[strMnemonicColumnName], blnMergeToDisplay, blnAddBlank);
                }
                rowCount = dataView.Count;
            }
            else
            {
                DataTable dataTable = null;
                string tmpNameColumnName = strNameColumnName;
                string tmpValueColumnName = strValueColumnName;
                string tmpMnemonicColumnName = strMnemonicColumnName;

                // DataSet names use the same "Table.Column" form; the name column has to contain a
                // dot.
                if (datasource is DataSet)
                {
                    dataTable =
                        ((DataSet)datasource).Tables[
                            strNameColumnName.Substring(0, strNameColumnName.IndexOf("."))];
                    tmpNameColumnName = strNameColumnName.Substring(strNameColumnName.IndexOf(".") + 1);
                    tmpValueColumnName = strValueColumnName.Substring(strValueColumnName.IndexOf(".") + 1);
                    tmpMnemonicColumnName = strMnemonicColumnName.Substring(strMnemonicColumnName.IndexOf(".") + 1);
                }
                else if (datasource is DataTable)
                {
                    dataTable = (DataTable)datasource;
                }

                if (dataTable != null)
                {
                    if (strFilter == null)
                    {
                        strFilter = "";
                    }
                    // A null order column leaves the rows in the table's own order.
                    DataRow[] dataRows = dataTable.Select(strFilter, strOrderColumnName, DataViewRowState.CurrentRows);
                    foreach (DataRow currRow in dataRows)
                    {
                        AddItem(currRow[tmpNameColumnName].ToString(), currRow[tmpValueColumnName],
                            currRow[tmpMnemonicColumnName], blnMergeToDisplay, blnAddBlank);
                    }
                    rowCount = dataRows.Length;
                }
            }
            try
            {
                // The selection is cleared; an out-of-range error is only logged.
                SelectedIndex = -1;
                SelectedIndex = -1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
            return rowCount;
        }

        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <param name="strNameColumnName">显示的字段名</param>
        /// <param name="strValueColumnName">数据绑定的字段名</param>
        /// <param name="strOrderColumnName">排序字段</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="blnAppend">是否追加数据到列表的后面</param>
        /// <param name="blnMergeToDisplay">是否将合并ValueColumn和NameColumn到显示的字段中</param>
        /// <param name="blnAddBlank">第一行是否为空白行</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strOrderColumnName, string strFilter, bool blnAppend, bool blnMergeToDisplay, bool blnAddBlank)
        {
            // Two-column variant: only display text and value are copied, and no bindings are
            // added.
            if (!blnAppend)
            {
                //清空当前列表
                ResetContent(blnAddBlank);
            }

            int rowCount = 0;
            // The view path passes each value as it is.
            if (datasource is DataView)
            {
                var dataView = (DataView)datasource;
                // The caller's view keeps the RowFilter and Sort set here.
                dataView.RowFilter = strFilter;
                if ((strOrderColumnName != null) && (strOrderColumnName != ""))
                {
                    dataView.Sort = strOrderColumnName;
                }

                for (int i = 0; i < dataView.Count; i++)
                {
                    DataRowView currRow = dataView[i];
                    AddItem(currRow[strNameColumnName].ToString(), currRow[strValueColumnName], blnMergeToDisplay, blnAddBlank);
                }
                rowCount = dataView.Count;
            }
            else
            {
                DataTable dataTable = null;
                string tmpNameColumnName = strNameColumnName;
                string tmpValueColumnName = strValueColumnName;


                // For a DataSet, the name column must be written as "Table.Column".
                if (datasource is DataSet)
                {
                    dataTable =
                        ((DataSet)datasource).Tables[
                            strNameColumnName.Substring(0, strNameColumnName.IndexOf("."))];
                    tmpNameColumnName = strNameColumnName.Substring(strNameColumnName.IndexOf(".") + 1);
                    tmpValueColumnName = strValueColumnName.Substring(strValueColumnName.IndexOf(".") + 1);
                }
                else if (datasource is DataTable)
                {
                    dataTable = (DataTable)datasource;
                }

                if (dataTable != null)
                {
                    if (strFilter == null)
                    {
                        strFilter = "";
                    }
                    DataRow[] dataRows = dataTable.Select(strFilter, strOrderColumnName, DataViewRowState.CurrentRows);
                    // In the table path each value is converted to its string form before being
                    // stored, unlike the view path.
                    foreach (DataRow currRow in dataRows)
                    {
                        // ReSharper disable once RedundantCast
                        AddItem(currRow[tmpNameColumnName].ToString(), (object)currRow[tmpValueColumnName].ToString(), blnMergeToDisplay, blnAddBlank);
                    }
                    rowCount = dataRows.Length;
                }
            }
            try
            {
                // The selection is cleared at the end; an out-of-range error is only logged.
                SelectedIndex = -1;
                SelectedIndex = -1;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                System.Diagnostics.Debug.Write(ex.Message);
            }
            return rowCount;
        }


        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <param name="strNameColumnName">显示的字段名</param>
        /// <param name="strValueColumnName">数据绑定的字段名</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="blnAppend">是否追加数据到列表的后面</param>
        /// <param name="blnMergeToDisplay">是否将合并ValueColumn和NameColumn到显示的字段中</param>
        /// <param name="blnAddBlank">第一行是否为空白行</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strFilter, bool blnAppend, bool blnMergeToDisplay, bool blnAddBlank)
        {
            // An empty order column means no sorting.
            return LoadDatasource(datasource, strNameColumnName, strValueColumnName, "", strFilter, blnAppend, blnMergeToDisplay, blnAddBlank);
        }

        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <param name="strNameColumnName">显示的字段名</param>
        /// <param name="strValueColumnName">数据绑定的字段名</param>
        /// <param name="strFilter">过滤条件</param>
        /// <param name="blnAppend">是否追加数据到列表的后面</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource, string strNameColumnName, string strValueColumnName, string strFilter, bool blnAppend)
        {
            // No merging of value into the display text, and no blank row requested.
            return LoadDatasource(datasource, strNameColumnName, strValueColumnName, strFilter, blnAppend, false, false);
        }

        /// <summary>
        /// 加载连线的数据集，覆盖掉其他配置
        /// </summary>
        /// <param name="datasource">连接的数据集（DataTable或DataView）</param>
        /// <returns></returns>
        public int LoadDatasource(object datasource)
        {
            // Expects columns named "Name" and "Value", uses no filter and replaces rather than
            // appends.
            return LoadDatasource(datasource, "Name", "Value", "", false);
        }
        /// <summary>
        /// 从其他的数据库复制DataSource的数据到另一个数据库，其中，名称设置为该控件的DisplayMember，值设置为该控件的ValueMember
        /// </summary>
        /// <param name="cbx">需要复制的数据源</param>
        /// <param name="blnAppend">是否追加（false:将先清除原数据，全盘替换;true:在原数据上添加）</param>
        /// <returns></returns>
        public int CopyDataSource(Interface.ICombobox cbx, bool blnAppend)
        {
            // When not appending, or when there is no source yet, ResetContent() runs, which
            // leaves existing rows in place.
            if (!blnAppend || DataSource == null)
            {
                ResetContent();
            }

            int rowCount = 0;
            // The other control has to be this ComboBox type with a DataTable source; its
            // DisplayMember and ValueMember choose the columns to copy.
            if (((ComboBox)cbx).DataSource != null)
            {
                var dataTable = (DataTable)((ComboBox)cbx).DataSource;
                for (int intRowCounter = 0; intRowCounter < dataTable.Rows.Count; intRowCounter++)
                {
                    DataRow dataRow = dataTable.Rows[intRowCounter];
                    // Each row is added as display text and raw value, with no merging.
                    AddItem(dataRow[((ComboBox)cbx).DisplayMember].ToString(), dataRow[((ComboBox)cbx).ValueMember], false);
                }
                // All source rows are counted, including any skipped for a blank name.
                rowCount = dataTable.Rows.Count;
            }

            // The selection is cleared only when the list has items.
            if (Items.Count > 0)
            {
                SelectedIndex = -1;
                SelectedIndex = -1;
            }

            return rowCount;
        }

        /// <summary>
        /// 从其他的数据库复制DataSource的数据到另一个数据库，其中，名称设置为该控件的DisplayMember，值设置为该控件的ValueMember。
        /// 在复制时全盘替换。
        /// </summary>
        /// <param name="cbx">需要复制的数据源</param>
        /// <returns></returns>
        public int CopyDataSource(Interface.ICombobox cbx)
        {
            // Replace mode, not append.
            return this.CopyDataSource(cbx, false);
        }

        /// <summary>
        /// 清楚控件中的数据项
        /// </summary>
        public void ClearItems()
        {
            //清空控件值
            if (DataSource == null)
            {
            }
            else
            {
                // The bound table itself is emptied, not just detached, so anything else using
                // that same table sees it empty too. The source is then set to null.
                var dataTable = (DataTable)DataSource;
                dataTable.Rows.Clear();
                DataSource = null;
            }
        }

        #endregion


    }
}
