/*
 * Base form for the client. InitForm applies the user's function-code permissions to buttons and
 * tab pages, sets the icon and title, then applies per-form UI settings from
 * FwApplication.UIConfigDictionary, keyed by form name and control name. The SendCommand overloads
 * forward actions to FwApplication together with this form, and Execute and OnLookupReturn are
 * empty virtual hooks for subclasses. ProcessCmdKey turns Enter into Tab for most focused controls
 * and closes the form on Escape. ValidateData runs a basic check, name-based
 * _Validating/_Validated handlers and a second basic check, keeps checked radio buttons across
 * them, and passes only if no control has ErrorProvider text and no bound DataGrid data has
 * errors.
 */
using System;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Interface;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using DevExpress.XtraTab;
using System.Data;
using DevExpress.XtraEditors;
using System.Diagnostics;
using Global.Common.Model;
using Ticket.Model;

namespace celerity.client.mvcframework.Windows.Controls
{
	/// <summary>
	/// Form 的摘要说明。
	/// </summary>
	public class Form : System.Windows.Forms.Form, IActionHandler
	{
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the checked radio buttons saved by SaveRdoState, keyed 0, 1, 2 and so on in
        /// discovery order, so that ResetRdoState can read them by index. It is created on first
        /// use.
        /// </summary>
        private Hashtable m_htRdo = null;
        private string m_strFormAction = "";
        private string m_strModuleCode = null;
        /// <summary>
        /// Backs FormTitle. InitForm copies it to Text only when it is not blank, so an empty title
        /// keeps the designer's Text.
        /// </summary>
        private string m_FormTitlet = "";
        /// <summary>
        /// Validation treats any non-empty GetError text on a control as a failure. The second
        /// basic pass also uses it to skip controls that are already flagged.
        /// </summary>
        public ErrorProvider errorProvider;
        private GroupBox m_grpboxBase;
        /// <summary>
        /// Supplies the rights tag attached to each control. An empty tag means the control has no
        /// restriction.
        /// </summary>
        protected RightTagPropertyProvider RightTagProperty;
		public Form()
		{
			InitializeComponent();
		}
        /// <summary>
        /// 窗体操作状态
        /// </summary>
        public string FormAction
        {
            set { m_strFormAction = value; }
            get { return m_strFormAction; }
        }


        public string ModuleCode
        {
            set
            {
                m_strModuleCode = value;
            }
            get { return m_strModuleCode; }
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string FormTitle
        {
            get { return m_FormTitlet; }
            set { m_FormTitlet = value; }
        }

        /// <summary>
        /// 初始化调用
        /// </summary>
        public virtual void InitForm()
        {
            // Permissions are applied before the UI configuration, so tab pages removed here are
            // never reached by InitUi.
            DoVerifyControlRight(this);
            LoadDataGridLayout(this);
            // 设置表单图标
            string upiconpath = Application.StartupPath + "\\img\\logo.ico";
            // The icon is optional: without img\logo.ico under the startup folder, the form keeps
            // its current icon.
            if (File.Exists(upiconpath))
            {
                this.Icon = new Icon(upiconpath);
            }
            //设置表单的标题
            if (m_FormTitlet.Trim().Length > 0)
            {
                this.Text = m_FormTitlet;
            }

            // Settings apply only when the dictionary has an entry under this form's Name.
            InitUi(this, FwApplication.UIConfigDictionary);
        }

        protected void DoVerifyControlRight(Control ctlContainer)
        {
                // Being protected, this lets subclasses re-run the permission walk on a container
                // they build after InitForm.
                VerifyControlRight(ctlContainer);
        }
        /// <summary>
        /// 按钮控制 
        /// </summary>
        /// <param name="strRightTag"></param>
        /// <returns></returns>
        public bool isEntitled(string strRightTag)
        {
            bool bolEntitled = true;
            // An empty tag means the control carries no restriction.
            if (strRightTag.Equals(""))
            {
                bolEntitled = true;
            }
            else
            {
                bolEntitled = false;
                // Codes may be separated by ASCII or full-width commas. Each code is trimmed, and
                // one match in the session's Tb_SysFuncPointList is enough. For example, the tag
                // "A01，B02" is entitled if the list holds either A01 or B02.
                string[] strRightArray = strRightTag.Split(',', '，');
                for (int i = 0; i < strRightArray.Length; i++)
                {
                    List<Tb_SysFuncPoint> temp = FwApplication.AppInstance.SessionContext.Tb_SysFuncPointList.FindAll(
                        delegate(Tb_SysFuncPoint msfp) { return msfp.F_FuncCode == strRightArray[i].Trim(); });
                    if (temp.Count > 0)
                    {
                        bolEntitled = true;
                        break;
                    }
                }
            }
            return bolEntitled;
        }

        /// <summary>
        /// Walks the control tree recursively. Container types are descended, each Controls.Button
        /// gets RightEnabled from isEntitled, and XtraTabControl pages are removed when their tag
        /// is not granted. A parent that matches none of the container tests, such as a standard
        /// TabControl, is not descended, so buttons under it are not reached.
        /// </summary>
        protected void VerifyControlRight(Control ctlContainer)
        {
            foreach (Control item in ctlContainer.Controls)
            {
                if (item is ContainerControl ||
                    item is GroupBox ||
                    item is Panel ||
                    item is DevExpress.XtraEditors.GroupControl ||
                    item is DevExpress.XtraEditors.PanelControl ||
                    item is UserControl)
                {
                    VerifyControlRight(item);
                }
                else if (item is celerity.client.mvcframework.Windows.Controls.Button)
                {
                    string strRightTag = RightTagProperty.GetRightTag(item);
                    ((Controls.Button)item).RightEnabled = isEntitled(strRightTag);
                }
                else if (item is DevExpress.XtraTab.XtraTabControl)
                {
                    // Iterates over an ArrayList copy because pages may be removed from TabPages
                    // inside the loop, which would break enumeration of the live collection.
                    foreach (XtraTabPage tabPage in new ArrayList(((XtraTabControl)item).TabPages))
                    {
                        string strRightTag = RightTagProperty.GetRightTag(tabPage);
                        if (strRightTag.Equals(""))
                        {
                            // Untagged pages, and granted pages below, are descended so that their
                            // buttons are checked too.
                            VerifyControlRight(tabPage);
                        }
                        else
                        {
                            // Unlike isEntitled, a tab's tag is matched whole, with no comma
                            // splitting or trimming. It is also matched against
                            // UserInfo.UserListFunc rather than Tb_SysFuncPointList.
                            List<Ticket.Model.Tb_SysFuncPoint> temp = FwApplication.AppInstance.SessionContext.UserInfo.UserListFunc.FindAll(
                            delegate(Ticket.Model.Tb_SysFuncPoint msfp) { return msfp.F_FuncCode == strRightTag; });
                            if (temp.Count == 0)
                            {
                                //XtraTabControl无权限处理
                                ((XtraTabControl)item).TabPages.Remove(tabPage);
                            }
                            else
                            {
                                VerifyControlRight(tabPage);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A plain string value only sets Text. A Dictionary&lt;string, object&gt; can set name
        /// (into Text), enabled, visible and, for a control whose type is exactly CheckBox, value.
        /// Flag values compare their ToString() with "true" ignoring case, so anything else, such
        /// as "1" or "yes", means false. The type checks are exact, so values of any other type are
        /// ignored.
        /// </summary>
        private void InitControlInfo(Control ctl, object uiObj)
        {
            object objEntity = uiObj;

            if (objEntity.GetType().Equals(typeof(string)))
            {
                ctl.Text = objEntity.ToString();
            }
            else if (objEntity.GetType().Equals(typeof(Dictionary<string, object>)))
            {
                Dictionary<string, object> uiInfo = (Dictionary<string, object>)objEntity;

                if (uiInfo.ContainsKey("name"))
                {
                    ctl.Text = uiInfo["name"].ToString();
                }
                if (uiInfo.ContainsKey("enabled"))
                {
                    if (uiInfo["enabled"].ToString().ToLower() == "true")
                    {
                        ctl.Enabled = true;
                    }
                    else
                    {
                        ctl.Enabled = false;
                    }
                }
                if (uiInfo.ContainsKey("visible"))
                {
                    if (uiInfo["visible"].ToString().ToLower() == "true")
                    {
                        ctl.Visible = true;
                    }
                    else
                    {
                        ctl.Visible = false;
                    }
                }

                if (uiInfo.ContainsKey("value"))
                {
                    if (ctl.GetType().Equals(typeof(CheckBox)))
                    {
                        if (uiInfo["value"].ToString().ToLower() == "true")
                        {
                            ((CheckBox)ctl).Checked = true;
                        }
                        else
                        {
                            ((CheckBox)ctl).Checked = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Example: a config entry {"frmOrder": {"btnSave": {"name": "Save", "enabled": "false"},
        /// "lblHint": "Note"}} on a form named frmOrder sets btnSave's text to Save, disables it,
        /// and sets lblHint's text to Note.
        /// </summary>
        private void InitUi(Form fromName, Dictionary<string, object> UIConfigDictionary)
        {
            if (UIConfigDictionary.ContainsKey(fromName.Name))
            {
                // The form's entry is copied because applied keys are removed during the walk.
                // Removing them from the shared config would lose those settings the next time
                // this form is initialised.
                Dictionary<string, object> fromInfo = new
                 Dictionary<string, object>((Dictionary<string, object>)UIConfigDictionary[fromName.Name]);
                if (fromInfo.Count > 0)
                {
                    foreach (Control item in fromName.Controls)
                    {
                        if (item is ContainerControl
                            || item is GroupBox
                            || item is Panel
                            || item is FlowLayoutPanel
                            || item is DevExpress.XtraEditors.GroupControl
                            || item is DevExpress.XtraEditors.PanelControl
                            || item is UserControl)
                        {
                            // Of the container types, only a GroupBox gets its own entry applied.
                            // Panels, user controls and the others are only descended.
                            if (item is GroupBox)
                            {
                                if (fromInfo.ContainsKey(item.Name))
                                {
                                    InitControlInfo(item, fromInfo[item.Name]);
                                    // Removing each applied key means a name is used at most once,
                                    // by the first matching control in traversal order, and it
                                    // lets the walk stop early.
                                    fromInfo.Remove(item.Name);
                                }
                            }
                            // InitControl works on the same fromInfo, so keys it consumes are gone
                            // here too.
                            InitControl(item, fromInfo);
                        }
                        else
                        {
                            if (fromInfo.ContainsKey(item.Name))
                            {
                                InitControlInfo(item, fromInfo[item.Name]);
                                fromInfo.Remove(item.Name);
                            }
                        }
                        // Stops once every configured name has been applied.
                        if (fromInfo.Count == 0)
                        {
                            break;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Recursive counterpart of InitUi's loop with the same rules. It removes each entry it
        /// applies from the dictionary passed in, so the caller sees what is left.
        /// </summary>
        protected void InitControl(Control ctlContainer, Dictionary<string, object> fromUIConfigDictionary)
        {
            if (fromUIConfigDictionary.Count > 0)
            {
                foreach (Control item in ctlContainer.Controls)
                {
                    if (item is ContainerControl ||
                        item is GroupBox
                            || item is Panel
                            || item is FlowLayoutPanel
                        || item is DevExpress.XtraEditors.GroupControl ||
                   item is DevExpress.XtraEditors.PanelControl
                        || item is UserControl)
                    {

                        if (item is GroupBox)
                        {
                            if (fromUIConfigDictionary.ContainsKey(item.Name))
                            {
                                InitControlInfo(item, fromUIConfigDictionary[item.Name]);
                                fromUIConfigDictionary.Remove(item.Name);
                            }
                        }
                        InitControl(item, fromUIConfigDictionary);

                    }
                    else
                    {
                        if (fromUIConfigDictionary.ContainsKey(item.Name))
                        {
                            InitControlInfo(item, fromUIConfigDictionary[item.Name]);
                            fromUIConfigDictionary.Remove(item.Name);
                        }
                    }
                    if (fromUIConfigDictionary.Count == 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Default handler for actions sent to this form. It returns null unless a subclass
        /// overrides it.
        /// </summary>
        public virtual object Execute(string strAction, object[] objParam)
        {
            return null;
        }

        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="strAction">需要调用的方法名称</param>
        /// <param name="objParam">方法的参数</param>
        public void SendCommand(string strAction, object objParam)
        {
            // A single argument is wrapped in a one-element array.
            SendCommand(strAction, new object[] { objParam });
        }
        public void SendCommand(string strAction, Object[] objParam)
        {
            // Uses EnumActionMode.ASync when no mode is given.
            SendCommand(strAction, objParam, EnumActionMode.ASync);
        }
        public void SendCommand(string strAction, object objParam, EnumActionMode mode)
        {
            SendCommand(strAction, new object[] { objParam }, mode);
        }
        public void SendCommand(string strAction, object[] objParam, EnumActionMode mode)
        {
            // Every overload ends here or in the isNewForm variant, with this form passed along to
            // FwApplication.SendCommand.
            FwApplication.SendCommand(strAction, objParam, mode, this);
        }
        public void SendCommand(string strAction, object[] objParam, EnumActionMode mode ,bool isNewForm)
        {
            FwApplication.SendCommand(strAction, objParam, mode, this, isNewForm);
        }
        #region 实现IActionHandler 接口

        /// <summary>
        /// 处理放大镜对话框中按钮的事件，默认实现为返回对话框信息
        /// </summary>
        /// <param name="objResult"></param>
        public virtual void OnLookupReturn(object objResult) { }

        public virtual void OnLookupReturn(string strSourceName, object[] objResult) { }

        public virtual void OnLookupReturn(DataSet dsResult) { }

        public virtual void OnLookupReturn(string strSourceName, DataSet dsResult) { }
        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 256 and 260 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so Enter is handled
            // on key-down only. Inside this namespace, Button and Form mean the Controls types,
            // not the WinForms ones.
            if ((msg.Msg == 256 || msg.Msg == 260) && Keys.Return == keyData)
            {
                //用户控件的回车检查
                if (this.ActiveControl is UserControl)
                {
                    // Enter keeps its normal meaning only when the user control's focused
                    // descendant is a multiline TextBox that accepts Return. Otherwise it falls
                    // through to the Tab at the end.
                    if (CheckMultiLineTextBoxInUserConrol(this.ActiveControl))
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }
                else if (this.ActiveControl is TextBox)
                {
                    // A multiline TextBox that accepts Return keeps Enter for new lines.
                    if (((TextBox)this.ActiveControl).Multiline ==true  && ((TextBox)this.ActiveControl).AcceptsReturn ==true )
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                    else if (this.ActiveControl.Parent is DataGrid)
                    {
                        // A TextBox hosted inside a DataGrid, such as its cell editor, moves on
                        // with a Tab and the Enter is consumed.
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                }
                else if (this.ActiveControl is Button)
                {
                    // Only Controls.Button reaches this branch. Plain WinForms buttons take the
                    // final default path.
                    if (((Button)this.ActiveControl).Enter2TabEnabled)
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }
                    else
                    {
                        return base.ProcessCmdKey(ref msg, keyData);
                    }
                }
                else if (this.ActiveControl is Form)
                {
                    // A focused nested Controls.Form keeps its Enter.
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                // Default path: queue a Tab and still let normal Enter processing run, so that,
                // for example, a single-line TextBox moves focus to the next control.
                SendKeys.Send("{TAB}");
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else if (Keys.Escape == keyData)
            {
                // Escape closes the form whichever control has focus, and the key is consumed.
                this.Close();
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

         /// <summary>
        /// 回车键的事件处理检查
        /// </summary>
        /// <param name="ctlContainer"></param>
        /// <returns></returns>
        private bool CheckMultiLineTextBoxInUserConrol(Control ctlContainer)
        {
            // Follows the chain of ActiveControl through nested containers until it reaches a
            // multiline TextBox with AcceptsReturn (returns true) or anything else (returns
            // false). Each step casts the current control to UserControl, so any exception during
            // the walk, such as a failed cast, also returns false.
            try
            {

                if (((UserControl)ctlContainer).ActiveControl is TextBox && ((TextBox)((UserControl)ctlContainer).ActiveControl).Multiline == true && ((TextBox)((UserControl)ctlContainer).ActiveControl).AcceptsReturn == true)
                {
                    return true;
                }
                else if (((UserControl)ctlContainer).ActiveControl is ContainerControl ||((UserControl)ctlContainer).ActiveControl is GroupBox
                    || ((UserControl)ctlContainer).ActiveControl is Panel
                    || ((UserControl)ctlContainer).ActiveControl is UserControl
                    || ((UserControl)ctlContainer).ActiveControl is TabControl)
                {
                    return CheckMultiLineTextBoxInUserConrol(((UserControl)ctlContainer).ActiveControl);
                }
            }
            catch (Exception)
            {
            }
            return false;
           
        }

        /// <summary>
        /// Collects every DataGrid under control into al, depth-first. A grid's own children are
        /// not searched.
        /// </summary>
        private void FindDataGrid(Control control, ArrayList al)
        {
            if (control is DataGrid)//判断是否是DataGrid
            {
                DataGrid tmp = (DataGrid)control;
                al.Add(tmp);
            }
            else
            {
                for (int i = 0; i < control.Controls.Count; i++)//遍历窗体的所有控件
                {
                    FindDataGrid(control.Controls[i], al);
                }
            }
        }
        /// <summary>
        /// 遍历当前窗体中所有的DataGrid
        /// </summary>
        /// <param name="ctlContainer">窗体或者包含子控件的控件实例</param>
        private void SaveDataGridStyle(Control ctlContainer)
        {
            string settingName;

            // Containers are descended before the control itself is tested.
            foreach (Control c in ctlContainer.Controls)
            {
                //如果是双层控件(组件中包括了子组件)则递归遍历其中的每个元素
                if (c is ContainerControl ||
                    c is GroupBox || c is Panel
                    || c is UserControl || c is TabControl)
                {
                    SaveDataGridStyle(c);
                }
                if (c is DataGrid) //判断是否是DataGrid
                {
                    settingName = c.Name; //获取控件名称
                    //如果其上层控件为UserControl，需要进一步区分其名称
                    //比如窗体包含多个UserControl，每个UserControl又都包含相同的DataGrid
                    //那么就需要区分这些不同的UserControl 及其中的DataGrid 了
                    if (c.Parent is UserControl)
                    {
                        // Prefixing the parent name keeps grids with the same name in different
                        // user controls apart.
                        settingName = c.Parent.Name + "." + settingName;
                    }
                }
            }
        }

        /// <summary>
        /// 遍历当前窗体中所有的DataGrid
        /// </summary>
        /// <param name="ctlContainer"></param>
        private void LoadDataGridLayout(Control ctlContainer)
        {
            string settingName;

            foreach (Control c in ctlContainer.Controls)
            {
                // Descends ContainerControl, GroupBox, Panel, UserControl and TabControl. Grids
                // under any other kind of parent are not visited.
                if (c is ContainerControl
                    || c is GroupBox || c is Panel
                    || c is UserControl || c is TabControl)
                {
                    LoadDataGridLayout(c);
                }

                if (c is DataGrid)
                {
                    settingName = c.Name;
                    //如果Grid 从属于某个UserControl，设置settingName 属性
                    if (c.Parent is UserControl)
                    {
                        // Example: grid dgItems inside user control ucOrder gets the name
                        // ucOrder.dgItems, while a grid directly on the form keeps its own name.
                        settingName = c.Parent.Name + "." + settingName;
                    }
                }
            }
        }
        /// <summary>
        /// 复制表格属性信息
        /// </summary>
        /// <param name="oldTS"></param>
        /// <param name="newTS"></param>
        private void CopyTableStyle(
            DataGridTableStyle oldTS, DataGridTableStyle newTS)
        {
            // Copies only table-level appearance and behaviour. Column styles and MappingName are
            // not copied.
            newTS.AllowSorting = oldTS.AllowSorting;
            newTS.AlternatingBackColor = oldTS.AlternatingBackColor;
            newTS.BackColor = oldTS.BackColor;
            newTS.ColumnHeadersVisible = oldTS.ColumnHeadersVisible;
            newTS.ForeColor = oldTS.ForeColor;
            newTS.GridLineColor = oldTS.GridLineColor;
            newTS.GridLineStyle = oldTS.GridLineStyle;
            newTS.HeaderBackColor = oldTS.HeaderBackColor;
            newTS.HeaderFont = oldTS.HeaderFont;
            newTS.HeaderForeColor = oldTS.HeaderForeColor;
            newTS.LinkColor = oldTS.LinkColor;
            newTS.PreferredColumnWidth = oldTS.PreferredColumnWidth;
            newTS.PreferredRowHeight = oldTS.PreferredRowHeight;
            newTS.ReadOnly = oldTS.ReadOnly;
            newTS.RowHeadersVisible = oldTS.RowHeadersVisible;
            newTS.RowHeaderWidth = oldTS.RowHeaderWidth;
            newTS.SelectionBackColor = oldTS.SelectionBackColor;
            newTS.SelectionForeColor = oldTS.SelectionForeColor;
        }
        /// <summary>
        /// 根据ctl 获取所在窗体的名称：产品名.窗体名
        /// </summary>
        /// <param name="ctl">控件实例，通常为DataGrid</param>
        /// <returns></returns>
        private string GetAssemblyName(Control ctl)
        {
            // 获取控件所在窗体
            System.Windows.Forms.Form f = ctl.FindForm();
            //获取类名
            return f.ProductName + "." + f.Name;
        }

        public bool ValidateData()
        {
            return ValidateData(this);
        }
        /// <summary>
        /// The order matters. Radio states are saved before any check, because the basic pass and
        /// the name-based handlers may change controls. The saved radios are then re-checked and
        /// the list cleared, a second basic pass skips controls already flagged, and finally the
        /// tree is scanned for the first error. On failure it returns false and focuses the first
        /// control with ErrorProvider text, or the first grid whose data has errors.
        /// </summary>
        public bool ValidateData(Control ctlContainer)
        {
            SaveRdoState(ctlContainer);
            CheckControlBasic(ctlContainer, false);
            CheckControlExtend(ctlContainer);
            ResetRdoState();
            // Clearing is needed because SaveRdoState appends with key Count. Entries left over
            // from an earlier call would be re-checked by the next ResetRdoState.
            ClearRdoState();
            CheckControlBasic(ctlContainer, true);
            return CheckErrorProvider(ctlContainer);
        }

        /// <summary>
        /// Children are checked before their parent, and containers are checked themselves as well.
        /// A control with no children is checked on its own.
        /// </summary>
        private void CheckControlBasic(Control ctlContainer, bool bol2ndInvoke)
        {
            if (ctlContainer.Controls.Count > 0)
            {
                foreach (Control c in ctlContainer.Controls)
                {
                    if (c.Controls.Count > 0)
                    {
                        CheckControlBasic(c, bol2ndInvoke);
                    }

                    //如果为第2次执行，判断上次执行过程中的出错标志，如果出错则跳过本次控件检查
                    if (bol2ndInvoke && errorProvider.GetError(c) != "")
                    {
                        continue;
                    }
                    CheckSingleControl(c);
                }
            }
            else
            {
                CheckSingleControl(ctlContainer);
            }
        }
        private void CheckSingleControl(Control ctl)
        {
        }
        /// <summary>
        /// 调用对象扩展验证方法
        /// 比如：对象方法为
        /// private void 控件名_Validated(object sender, System.EventArgs e){....}
        /// 则按控件名调用窗体中的 控件名_Validating 与 控件名_Validated 方法进行扩展验证
        /// </summary>
        /// <param name="ctlContainer"></param>
        private void CheckControlExtend(Control ctlContainer)
        {
            // Same traversal as CheckControlBasic: descendants first, then each control itself.
            if (ctlContainer.Controls.Count > 0)
            {
                foreach (Control c in ctlContainer.Controls)
                {
                    if (c.Controls.Count > 0)
                    {
                        CheckControlExtend(c);
                    }
                    CheckSigelControlExtend(c);
                }
            }
            else
            {
                CheckSigelControlExtend(ctlContainer);
            }
        }
        private void CheckSigelControlExtend(Control ctl)
        {
            {
                // Looks up handlers on the control's form by naming convention. For a control
                // named txtAge, it runs txtAge_Validating(sender, CancelEventArgs) and then
                // txtAge_Validated(sender, EventArgs) when they exist.
                try
                {
                    //调用数据合法性校验
                    System.ComponentModel.CancelEventHandler e1 =
                        (System.ComponentModel.CancelEventHandler)
                        Delegate.CreateDelegate(typeof(System.ComponentModel.CancelEventHandler),
                        ctl.FindForm(),
                        ctl.Name + "_Validating", false, false);
                    // With throwOnBindFailure set to false, this CreateDelegate overload returns
                    // null instead of throwing when no matching method exists.
                    if (e1 != null)
                    {
                        // Invoke runs the handler on the form's UI thread and waits until it
                        // returns.
                        this.Invoke(e1, new object[] { ctl,
                            new System.ComponentModel.CancelEventArgs()});
                    }
                    //调用数据合法性筛选
                    EventHandler e2 = (EventHandler)
                        Delegate.CreateDelegate(
                        typeof(EventHandler), ctl.FindForm(),
                        ctl.Name + "_Validated");

                    // The three-argument CreateDelegate used for _Validated throws when no such
                    // method exists. The catch below absorbs that, after _Validating has already
                    // run.
                    if (e2 != null)
                    {
                        this.Invoke(e2, new object[] { ctl, new System.EventArgs() });
                    }
                }
                catch (Exception ex)
                {
                    // Binding or handler failures are only written to debug output, and validation
                    // goes on with the next control.
                    Debug.WriteLine(ex.Message);
                }
            }
        }
        /// <summary>
        /// Depth-first search for the first failure. For each child, a DataGrid's data is checked
        /// first, then the child's descendants, then its own ErrorProvider text, and Select() moves
        /// focus to the failing control. A DataGrid passed in as the container is judged only by
        /// its data.
        /// </summary>
        private bool CheckErrorProvider(Control ctlContainer)
        {
            if (ctlContainer.Controls.Count > 0)
            {
                if(ctlContainer is DataGrid){
          return CheckErrorProviderDataGrid (ctlContainer);
                }
                foreach (Control c in ctlContainer.Controls)
                {
                    if (c is DataGrid)
                    {
                        if (!CheckErrorProviderDataGrid(c))
                        {
                            return false;
                        }
                    }
                    if (c.Controls.Count > 0)
                    {
                        if (CheckErrorProvider(c) == false)
                        {
                            return false;
                        }
                    }
                    if (errorProvider.GetError(c) != "")
                    {
                        c.Select();
                        return false;
                    }
                }
            }
            else
            {
                // A control with no children is checked on its own.
                return CheckErrorProviderSingleCtl(ctlContainer);
            }
            return true;
        }
        private bool CheckErrorProviderSingleCtl(Control ctl)
        {
            if (ctl is DataGrid)
            {
                if (!CheckErrorProviderDataGrid(ctl))
                {
                    return false;
                }
            }
            if (errorProvider.GetError(ctl) != "")
            {
                ctl.Select();
                return false;
            }
            return true;
        }
        private bool CheckErrorProviderDataGrid(Control ctl)
        {
            if (ctl is DataGrid)
            {
                if (((DataGrid)ctl).DataSource is DataSet)
                {
                    DataSet ds = (DataSet)((DataGrid)ctl).DataSource;
                    DataTable dt = ds.Tables[((DataGrid)ctl).DataMember];
                    // Tables[DataMember] gives null when DataMember names no table in the set. In
                    // that case, the whole DataSet's HasErrors decides.
                    if (dt != null ? dt.HasErrors : ds.HasErrors)
                    {
                        return false;
                    }
                }
                else if (((DataGrid)ctl).DataSource is DataTable)
                {
                    DataTable dt = (DataTable)((DataGrid)ctl).DataSource;
                    if (dt.HasErrors)
                    {
                        return false;
                    }
                }
                else if (((DataGrid)ctl).DataSource is DataView)
                {
                    DataView dtv = (DataView)((DataGrid)ctl).DataSource;
                    if (dtv.Table.HasErrors)
                    {
                        return false;
                    }
                }
            }
            // Any other data source, or no data source at all, counts as valid.
            return true;
        }

        /// <summary>
        /// Records every checked RadioButton in the tree, descending into a control's children
        /// before testing the control itself.
        /// </summary>
        private void SaveRdoState(Control ctlContainer)
        {
            foreach (Control c in ctlContainer.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    SaveRdoState(c);
                }

                if (c is RadioButton)
                {
                    if (((RadioButton)c).Checked == true)
                    {
                        if (m_htRdo == null)
                        {
                            m_htRdo = new Hashtable();
                        }
                        // The key is the current count, which gives consecutive 0-based keys that
                        // ResetRdoState reads by index.
                        m_htRdo.Add(m_htRdo.Count, c);
                    }
                }
            }
        }

        /// <summary>
        /// Re-checks each saved button. With AutoCheck on, checking a radio clears its siblings in
        /// the same container, so this restores selections that the validation handlers changed.
        /// </summary>
        private void ResetRdoState()
        {
            if (m_htRdo != null)
            {
                for (int i = 0; i < m_htRdo.Count; i++)
                {
                    ((RadioButton)(m_htRdo[i])).Checked = true;
                }
            }
        }

        private void ClearRdoState()
        {
            if (m_htRdo != null)
            {
                m_htRdo.Clear();
            }
        }

		/// <summary>
		/// Disposing the designer container also disposes errorProvider, which InitializeComponent
		/// creates inside it.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.m_grpboxBase = new System.Windows.Forms.GroupBox();
            this.RightTagProperty = new celerity.client.mvcframework.Windows.Controls.RightTagPropertyProvider();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // m_grpboxBase
            // 
            this.m_grpboxBase.Location = new System.Drawing.Point(0, 0);
            this.m_grpboxBase.Name = "m_grpboxBase";
            this.m_grpboxBase.Size = new System.Drawing.Size(0, 0);
            this.m_grpboxBase.TabIndex = 2;
            this.m_grpboxBase.TabStop = false;
            this.m_grpboxBase.Text = "groupBox1";
            // 
            // RightTagProperty
            // 
            this.RightTagProperty.BackColor = System.Drawing.SystemColors.Desktop;
            this.RightTagProperty.Location = new System.Drawing.Point(0, 0);
            this.RightTagProperty.Name = "RightTagProperty";
            this.RightTagProperty.Size = new System.Drawing.Size(0, 0);
            this.RightTagProperty.TabIndex = 3;
            // 
            // Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(768, 495);
            this.Controls.Add(this.RightTagProperty);
            this.Controls.Add(this.m_grpboxBase);
            this.KeyPreview = true;
            this.Name = "Form";
            this.Text = "Form";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
