/*
 * Hosts the application's main MDI window. It builds the menu bar from the session's user menu,
 * rebuilds the DevExpress toolbar from the saved toolbar profile, fills the status bar from
 * session user data and applies a look-and-feel. Menu items and toolbar buttons carry a menu code
 * in their Tag; OpenMenuDefaultForm looks that code up in the session menu, loads the form type
 * from an assembly and opens it as an MDI child or a modal dialog. A right-docked panel holds a
 * shared side view, and several properties and a check button switch it between shown and
 * auto-hidden. The constructor registers a single static instance and must run InitMenu before
 * InitDevToolbar, because toolbar entries are found among the menu items InitMenu creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using celerity.client.mvcframework;
using celerity.client.mvcframework.Windows;
using celerity.client.mvcframework.Windows.Interface;
using celerity.client.mvcframework.Windows.Controls;
using Global.Common.Model;
using System.Reflection;
using Ticket.GateWayClient;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Ticket.Model;
using System.Linq;
using System.Drawing.Printing;
namespace celerity.client.mvcframework.Windows
{ 
	/// <summary>
	/// MainFrame 的摘要说明。
	/// </summary>
	public class MainFrame : celerity.client.mvcframework.Windows.Controls.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		/// <summary>
		/// Standard Windows Forms toolbar. InitToolbar keeps its first two buttons, an Exit button
		/// tagged "Exit" and a separator, and rebuilds any buttons after them from the toolbar
		/// profile.
		/// </summary>
		private System.Windows.Forms.ToolBar m_toolBarMain;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		/// <summary>
		/// Owns every bar, menu item and status item. GetMenuItem and GetStaticMenuItem search its
		/// Items collection, which also holds the menu items MergeDevMenu creates at run time.
		/// </summary>
		private BarManager barManager1;
        private Bar ToolBar;
        private Bar MenuBar;
        /// <summary>
        /// Bottom status bar whose four static items InitStatusBar fills; GetStatusBarPanel indexes
        /// its links.
        /// </summary>
        public Bar StatusBar;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem bsiSystem;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private Bar bar1;
        private BarSubItem barSubItem2;
        private BarSubItem barSubItem3;
        private BarSubItem barSubItem4;
        private BarMdiChildrenListItem hong;
        private BarSubItem bsiHelp;
        private BarButtonItem bbiCuctToolBar;
        private BarButtonItem bbiDefaultPrinterSet;
        private BarButtonItem bbiCloseAll;
        private BarButtonItem bbiChangePwd;
        private BarButtonItem bbiAutoUpdate;
        private BarButtonItem bbiLogOff;
        private BarButtonItem bbiExit;
        private BarButtonItem bbiAbout;
        private BarStaticItem StatusItem1;
        private BarStaticItem StatusItem2;
        private BarStaticItem StatusItem3;
        private BarStaticItem StatusItem4;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btn_Search;
        /// <summary>
        /// Editable combo box on the search bar that lists recent bill codes. Choosing a listed
        /// code opens the form mapped to that bill's type.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem bar_RecentBill;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox recentBill;
        private celerity.client.mvcframework.Windows.Controls.DockManager dockManager1;
        /// <summary>
        /// Right-docked panel for the shared side view. The designer starts it auto-hidden, and
        /// IsShowStand, DockMaximize and the placard check button switch it between Visible and
        /// AutoHide.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockStand;
        /// <summary>
        /// Client area of dockStand. AddDockStandItem adds controls here and CommStandItem reads
        /// back the first one.
        /// </summary>
        private DevExpress.XtraBars.Docking.ControlContainer dockContainer;
        private DevExpress.XtraBars.BarButtonItem bbiHelpContext;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bbiVersionUpdateInfo;
        private DevExpress.XtraBars.BarButtonItem bbiUserFeedback;
        private DevExpress.XtraBars.BarSubItem mWindow;
        /// <summary>
        /// Check button that starts pressed. Its Down state alone decides whether InitTabbedMDI
        /// turns tabbed MDI on.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem biTabbedMDI;
        private DevExpress.XtraBars.BarButtonItem iCascade;
        private DevExpress.XtraBars.BarButtonItem iTileHorizontal;
        private DevExpress.XtraBars.BarButtonItem iTileVertical;
        private DevExpress.XtraBars.BarMdiChildrenListItem BarMdiChildrenListItem;
        /// <summary>
        /// Image list shared by barManager1 and the legacy toolbar. InitToolbar appends one image
        /// per generated button and points that button at the last index.
        /// </summary>
        private ImageList imglstToolBar;
        private DevExpress.XtraBars.BarButtonItem bbiCloseAll2;
        /// <summary>
        /// Check button kept in step with dockStand: pressing it shows the panel, and closing the
        /// panel clears the press.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem bbiSysPlacard;
        private DevExpress.XtraBars.BarButtonItem bbiLock;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraBars.BarButtonItem bbiSysTerminal;
        private BarButtonItem bbiScreenCalibration;
        private BarButtonItem bbiUnionPayPosSet;
        private System.ComponentModel.IContainer components = null;
        private bool isWait = true;
        /// <summary>
        /// 主窗体实例
        /// </summary>
        private static MainFrame m_formMainFrame = null;
        /// <summary>
        /// 用户注销标志
        /// </summary>
        private bool m_isLogOff = false;
        /// <summary>
        /// 是否显示公视图
        /// </summary>
        private bool m_isShowStand = true;
        /// <summary>
        /// 登陆后是否加载主页
        /// </summary>
        private bool m_isLoadHomePage = true;
        /// <summary>
        /// 退出公视图时是否要关闭当前窗体
        /// </summary>
        private bool m_isCloseStandForm = true;
        /// <summary>
        /// 公视图窗体是否最大化
        /// </summary>
        private bool m_DockMaximize = false;

		internal long m_lngNetFreeTime = 0;
		/// <summary>
		/// 系统退出时跳过询问
		/// </summary>
		internal bool isSimplyExits = false;

		/// <summary>
		/// Loads an optional icon, registers this instance as MainFrameInstance, then builds the UI
		/// in a fixed order while updating the wait dialog caption. InitMenu must come before
		/// InitDevToolbar, since toolbar entries are looked up by Tag among the dynamic menu items.
		/// The wait dialog is closed after the tabbed MDI setup.
		/// </summary>
		public MainFrame()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			string LOGOFilePath = Application.StartupPath+"\\img\\logo.ico";
			// A missing img\logo.ico under the startup folder is not an error; the form keeps
			// whatever icon it already has.
			if (System.IO.File.Exists(LOGOFilePath))
			{
			this.Icon = new System.Drawing.Icon(LOGOFilePath);
			}
			// Set before the init steps so that code running later can reach the frame through the
			// static property. Creating a second MainFrame would replace it.
			MainFrameInstance = this;
			this.Text = Global.Common.Model.AppConfig.ProductName;
            FwApplication.SetWaitDialogCaption("正在加载菜单…");
			this.InitMenu();
            FwApplication.SetWaitDialogCaption("正在初始化工具栏…");
			this.InitDevToolbar();
            FwApplication.SetWaitDialogCaption("正在初始化状态栏…");
			this.InitStatusBar();
            FwApplication.SetWaitDialogCaption("正在初始化系统界面…");
			// InitStyle applies AppConfig.UIStyleTheme through SetStyle. MainFrame_Load applies
			// the same setting again through InitUIStyle, and that second mapping decides the
			// final look.
			this.InitStyle();
            FwApplication.SetWaitDialogCaption("正在加载公视图…");
            this.InitShowStand();
            FwApplication.SetWaitDialogCaption("正在加载展示窗口…");
          
            this.InitTabbedMDI();
            FwApplication.CloseWaitDialog();
       

		}
		/// <summary>
		/// 是否不提示退出系统
		/// </summary>
		public bool IsSimplyExits
		{
			get{return isSimplyExits;}
			set
			{
				// Assigning the current value returns early. Otherwise the flag is stored, and
				// MainFrame_FormClosing reads it to skip the exit prompt.
				if (isSimplyExits == value)return;
				isSimplyExits = value;
			}
		}
		/// <summary>
		/// 是否注销
		/// </summary>
		internal bool isLogOff
		{
			get
			{
				return m_isLogOff;
			}
			set
			{
				// bbiLogOff_ItemClick sets this through the field before closing the form, so the
				// closing prompt is skipped during log-off.
				m_isLogOff = value;
			}
		}
		/// <summary>
		/// 登陆时是否加载主页
		/// </summary>
		internal bool IsLoadHomePage
		{
			get
			{
				return m_isLoadHomePage;
			}
			set
			{
				// MainFrame_Load reads this once to decide whether to load the home page command
				// and the placard box.
				this.m_isLoadHomePage = value;
			}
		}
		/// <summary>
		/// 是否显示公视图
		/// </summary>
		public bool IsShowStand
		{
			get
			{
				return m_isShowStand;
			}
			set
			{
                 // Stores the flag first, then maps true to Visible and false to AutoHide. Any
                 // exception from the panel is swallowed, so the stored flag can differ from the
                 // panel's real state.
                 try{
				        m_isShowStand = value;
				        if (this.m_isShowStand)
				        {
                        dockStand.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
				        }
				        else
				        {
                        dockStand.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
				        }
                 }
                 catch
                 {}
			}
		}
		public bool DockMaximize
		{
			get {return m_DockMaximize;}
			set
			{
				// True forces the panel visible through IsShowStand and sizes it to the whole
				// client area. False only resets its width to 300 pixels and leaves its visibility
				// as it was. Exceptions are swallowed.
				try
				{
					m_DockMaximize = value;
					if (value)
					{
						this.IsShowStand = true;
						dockStand.Size = this.ClientSize;
					}
					else this.dockStand.Width = 300;
				}
				catch
				{}
			}
		}
		/// <summary>
		/// 退出公视图时要关闭当前窗体？
		/// </summary>
		public bool IsCloseStandForm
		{
			get{return m_isCloseStandForm;}
			set{m_isCloseStandForm = value;}
		}

        private bool IsTabbedMdi
		{
			// Reflects the check state of biTabbedMDI, which starts down, so tabbed MDI is on
			// unless the user clears it.
			get { return biTabbedMDI.Down; }
		}

        public bool DockManagerVisible
        {
            get
            {
                // True only when dockStand is fully Visible; AutoHide, Hidden and any other state
                // all give false.
                bool r = false;
                switch(dockStand.Visibility)
                {
                    case DevExpress.XtraBars.Docking.DockVisibility.Visible:
                        r = true;
                        break;
                    case DevExpress.XtraBars.Docking.DockVisibility.AutoHide:
                        break;
                    case DevExpress.XtraBars.Docking.DockVisibility.Hidden:
                        break;
                    default:
                        break;
                }
                return r;
            }
        }

        public celerity.client.mvcframework.Windows.Controls.UserControl CommStandItem
        {
            get
            {
                try
                {
                    // Returns the first control in the panel container cast to the framework
                    // UserControl. An empty container makes the indexer throw, which the catch
                    // turns into null. A control of another type also yields null through the as
                    // cast.
                    return dockContainer.Controls[0] as celerity.client.mvcframework.Windows.Controls.UserControl;
                }
                catch
                {
                    return null;
                }
            }
        }

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components created on this.components are released together when disposing is true:
			// the bar manager, dock manager, look-and-feel, tabbed MDI manager and image list.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// 主窗体实例（兼容C/S模式临时处理）
        /// </summary>
        public static MainFrame MainFrameInstance
        {
            // The backing field is static and set by the constructor, so it is null until the
            // first MainFrame is created.
            get { return m_formMainFrame; }
            set { m_formMainFrame = value; }
        }
		#endregion
		/// <summary>
		/// Designer-built layout. The menu bar holds the System, Window and Help submenus, the
		/// status bar holds four static items, bar1 holds the recent-bill box and search button,
		/// and the right auto-hide container holds dockStand. Item Ids run from 0 to 36 and
		/// MaxItemId is 37, so items the bar manager numbers later do not clash. bbiCloseAll and
		/// bbiCloseAll2 share one click handler, and the form opens maximized as an MDI container.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            this.m_toolBarMain = new System.Windows.Forms.ToolBar();
            this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
            this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.ToolBar = new DevExpress.XtraBars.Bar();
            this.MenuBar = new DevExpress.XtraBars.Bar();
            this.bsiSystem = new DevExpress.XtraBars.BarSubItem();
            this.bbiCuctToolBar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSysPlacard = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDefaultPrinterSet = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUnionPayPosSet = new DevExpress.XtraBars.BarButtonItem();
            this.bbiScreenCalibration = new DevExpress.XtraBars.BarButtonItem();
            this.bbiChangePwd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAutoUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCloseAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLogOff = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLock = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.mWindow = new DevExpress.XtraBars.BarSubItem();
            this.bbiCloseAll2 = new DevExpress.XtraBars.BarButtonItem();
            this.biTabbedMDI = new DevExpress.XtraBars.BarButtonItem();
            this.iCascade = new DevExpress.XtraBars.BarButtonItem();
            this.iTileHorizontal = new DevExpress.XtraBars.BarButtonItem();
            this.iTileVertical = new DevExpress.XtraBars.BarButtonItem();
            this.BarMdiChildrenListItem = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.bsiHelp = new DevExpress.XtraBars.BarSubItem();
            this.bbiHelpContext = new DevExpress.XtraBars.BarButtonItem();
            this.bbiVersionUpdateInfo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiUserFeedback = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSysTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAbout = new DevExpress.XtraBars.BarButtonItem();
            this.StatusBar = new DevExpress.XtraBars.Bar();
            this.StatusItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar_RecentBill = new DevExpress.XtraBars.BarEditItem();
            this.recentBill = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btn_Search = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new celerity.client.mvcframework.Windows.Controls.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockStand = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockContainer = new DevExpress.XtraBars.Docking.ControlContainer();
            this.imglstToolBar = new System.Windows.Forms.ImageList(this.components);
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.hong = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentBill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockStand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // m_toolBarMain
            // 
            this.m_toolBarMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.toolBarButton1,
            this.toolBarButton2});
            resources.ApplyResources(this.m_toolBarMain, "m_toolBarMain");
            this.m_toolBarMain.Name = "m_toolBarMain";
            this.m_toolBarMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.m_toolBarMain_ButtonClick);
            // 
            // toolBarButton1
            // 
            resources.ApplyResources(this.toolBarButton1, "toolBarButton1");
            this.toolBarButton1.Name = "toolBarButton1";
            this.toolBarButton1.Tag = "Exit";
            // 
            // toolBarButton2
            // 
            this.toolBarButton2.Name = "toolBarButton2";
            this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.ToolBar,
            this.MenuBar,
            this.StatusBar,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imglstToolBar;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiSystem,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.hong,
            this.bsiHelp,
            this.bbiCuctToolBar,
            this.bbiDefaultPrinterSet,
            this.bbiCloseAll,
            this.bbiChangePwd,
            this.bbiAutoUpdate,
            this.bbiLogOff,
            this.bbiExit,
            this.bbiAbout,
            this.StatusItem1,
            this.StatusItem2,
            this.StatusItem3,
            this.StatusItem4,
            this.btn_Search,
            this.bar_RecentBill,
            this.barSubItem1,
            this.bbiHelpContext,
            this.bbiVersionUpdateInfo,
            this.bbiUserFeedback,
            this.mWindow,
            this.biTabbedMDI,
            this.iCascade,
            this.iTileHorizontal,
            this.iTileVertical,
            this.BarMdiChildrenListItem,
            this.bbiCloseAll2,
            this.bbiSysPlacard,
            this.bbiLock,
            this.bbiSysTerminal,
            this.bbiScreenCalibration,
            this.bbiUnionPayPosSet});
            this.barManager1.MainMenu = this.MenuBar;
            this.barManager1.MaxItemId = 37;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.recentBill});
            this.barManager1.StatusBar = this.StatusBar;
            this.barManager1.EndCustomization += new System.EventHandler(this.barManager1_EndCustomization);
            // 
            // ToolBar
            // 
            this.ToolBar.BarName = "工具栏";
            this.ToolBar.DockCol = 0;
            this.ToolBar.DockRow = 1;
            this.ToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.ToolBar, "ToolBar");
            // 
            // MenuBar
            // 
            this.MenuBar.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("MenuBar.Appearance.Font")));
            this.MenuBar.Appearance.Options.UseFont = true;
            this.MenuBar.BarName = "menu";
            this.MenuBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.MenuBar.DockCol = 0;
            this.MenuBar.DockRow = 0;
            this.MenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.MenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsiSystem, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.mWindow),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiHelp)});
            this.MenuBar.OptionsBar.AllowQuickCustomization = false;
            this.MenuBar.OptionsBar.DisableClose = true;
            this.MenuBar.OptionsBar.DisableCustomization = true;
            this.MenuBar.OptionsBar.DrawDragBorder = false;
            this.MenuBar.OptionsBar.MultiLine = true;
            this.MenuBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.MenuBar, "MenuBar");
            // 
            // bsiSystem
            // 
            this.bsiSystem.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bsiSystem.Appearance.Font")));
            this.bsiSystem.Appearance.Options.UseFont = true;
            this.bsiSystem.AppearanceDisabled.Font = ((System.Drawing.Font)(resources.GetObject("bsiSystem.AppearanceDisabled.Font")));
            this.bsiSystem.AppearanceDisabled.Options.UseFont = true;
            resources.ApplyResources(this.bsiSystem, "bsiSystem");
            this.bsiSystem.Id = 0;
            this.bsiSystem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCuctToolBar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSysPlacard, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDefaultPrinterSet, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUnionPayPosSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiScreenCalibration, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiChangePwd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAutoUpdate, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCloseAll, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLogOff, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLock),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExit)});
            this.bsiSystem.Name = "bsiSystem";
            // 
            // bbiCuctToolBar
            // 
            resources.ApplyResources(this.bbiCuctToolBar, "bbiCuctToolBar");
            this.bbiCuctToolBar.Id = 6;
            this.bbiCuctToolBar.Name = "bbiCuctToolBar";
            this.bbiCuctToolBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCuctToolBar_ItemClick);
            // 
            // bbiSysPlacard
            // 
            this.bbiSysPlacard.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiSysPlacard, "bbiSysPlacard");
            this.bbiSysPlacard.Id = 32;
            this.bbiSysPlacard.Name = "bbiSysPlacard";
            this.bbiSysPlacard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSysPlacard_ItemClick);
            // 
            // bbiDefaultPrinterSet
            // 
            resources.ApplyResources(this.bbiDefaultPrinterSet, "bbiDefaultPrinterSet");
            this.bbiDefaultPrinterSet.Id = 7;
            this.bbiDefaultPrinterSet.Name = "bbiDefaultPrinterSet";
            this.bbiDefaultPrinterSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDefaultPrinterSet_ItemClick);
            // 
            // bbiUnionPayPosSet
            // 
            resources.ApplyResources(this.bbiUnionPayPosSet, "bbiUnionPayPosSet");
            this.bbiUnionPayPosSet.Id = 36;
            this.bbiUnionPayPosSet.Name = "bbiUnionPayPosSet";
            this.bbiUnionPayPosSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUnionPayPosSet_ItemClick);
            // 
            // bbiScreenCalibration
            // 
            resources.ApplyResources(this.bbiScreenCalibration, "bbiScreenCalibration");
            this.bbiScreenCalibration.Id = 35;
            this.bbiScreenCalibration.Name = "bbiScreenCalibration";
            this.bbiScreenCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScreenCalibration_ItemClick);
            // 
            // bbiChangePwd
            // 
            resources.ApplyResources(this.bbiChangePwd, "bbiChangePwd");
            this.bbiChangePwd.Id = 9;
            this.bbiChangePwd.Name = "bbiChangePwd";
            this.bbiChangePwd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiChagePwd_ItemClick);
            // 
            // bbiAutoUpdate
            // 
            resources.ApplyResources(this.bbiAutoUpdate, "bbiAutoUpdate");
            this.bbiAutoUpdate.Id = 10;
            this.bbiAutoUpdate.Name = "bbiAutoUpdate";
            this.bbiAutoUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAutoUpdate_ItemClick);
            // 
            // bbiCloseAll
            // 
            resources.ApplyResources(this.bbiCloseAll, "bbiCloseAll");
            this.bbiCloseAll.Id = 8;
            this.bbiCloseAll.Name = "bbiCloseAll";
            this.bbiCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCloseAll_ItemClick);
            // 
            // bbiLogOff
            // 
            resources.ApplyResources(this.bbiLogOff, "bbiLogOff");
            this.bbiLogOff.Id = 11;
            this.bbiLogOff.Name = "bbiLogOff";
            this.bbiLogOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLogOff_ItemClick);
            // 
            // bbiLock
            // 
            resources.ApplyResources(this.bbiLock, "bbiLock");
            this.bbiLock.Id = 33;
            this.bbiLock.Name = "bbiLock";
            this.bbiLock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLock_ItemClick);
            // 
            // bbiExit
            // 
            resources.ApplyResources(this.bbiExit, "bbiExit");
            this.bbiExit.Id = 12;
            this.bbiExit.Name = "bbiExit";
            this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);
            // 
            // mWindow
            // 
            resources.ApplyResources(this.mWindow, "mWindow");
            this.mWindow.Id = 25;
            this.mWindow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCloseAll2),
            new DevExpress.XtraBars.LinkPersistInfo(this.biTabbedMDI, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iCascade, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTileHorizontal),
            new DevExpress.XtraBars.LinkPersistInfo(this.iTileVertical),
            new DevExpress.XtraBars.LinkPersistInfo(this.BarMdiChildrenListItem, true)});
            this.mWindow.Name = "mWindow";
            // 
            // bbiCloseAll2
            // 
            resources.ApplyResources(this.bbiCloseAll2, "bbiCloseAll2");
            this.bbiCloseAll2.Id = 31;
            this.bbiCloseAll2.Name = "bbiCloseAll2";
            this.bbiCloseAll2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCloseAll_ItemClick);
            // 
            // biTabbedMDI
            // 
            this.biTabbedMDI.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.biTabbedMDI, "biTabbedMDI");
            this.biTabbedMDI.Down = true;
            this.biTabbedMDI.Id = 26;
            this.biTabbedMDI.Name = "biTabbedMDI";
            this.biTabbedMDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biTabbedMDI_ItemClick);
            // 
            // iCascade
            // 
            resources.ApplyResources(this.iCascade, "iCascade");
            this.iCascade.Id = 27;
            this.iCascade.ImageIndex = 5;
            this.iCascade.Name = "iCascade";
            this.iCascade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iCascade_ItemClick);
            // 
            // iTileHorizontal
            // 
            resources.ApplyResources(this.iTileHorizontal, "iTileHorizontal");
            this.iTileHorizontal.Id = 28;
            this.iTileHorizontal.ImageIndex = 7;
            this.iTileHorizontal.Name = "iTileHorizontal";
            this.iTileHorizontal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTileHorizontal_ItemClick);
            // 
            // iTileVertical
            // 
            resources.ApplyResources(this.iTileVertical, "iTileVertical");
            this.iTileVertical.Id = 29;
            this.iTileVertical.ImageIndex = 6;
            this.iTileVertical.Name = "iTileVertical";
            this.iTileVertical.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iTileVertical_ItemClick);
            // 
            // BarMdiChildrenListItem
            // 
            resources.ApplyResources(this.BarMdiChildrenListItem, "BarMdiChildrenListItem");
            this.BarMdiChildrenListItem.Id = 30;
            this.BarMdiChildrenListItem.Name = "BarMdiChildrenListItem";
            // 
            // bsiHelp
            // 
            resources.ApplyResources(this.bsiHelp, "bsiHelp");
            this.bsiHelp.Id = 5;
            this.bsiHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiHelpContext),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiVersionUpdateInfo, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiUserFeedback),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSysTerminal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAbout, true)});
            this.bsiHelp.Name = "bsiHelp";
            // 
            // bbiHelpContext
            // 
            resources.ApplyResources(this.bbiHelpContext, "bbiHelpContext");
            this.bbiHelpContext.Id = 22;
            this.bbiHelpContext.Name = "bbiHelpContext";
            this.bbiHelpContext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiHelpContext_ItemClick);
            // 
            // bbiVersionUpdateInfo
            // 
            resources.ApplyResources(this.bbiVersionUpdateInfo, "bbiVersionUpdateInfo");
            this.bbiVersionUpdateInfo.Id = 23;
            this.bbiVersionUpdateInfo.Name = "bbiVersionUpdateInfo";
            this.bbiVersionUpdateInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVersionUpdateInfo_ItemClick);
            // 
            // bbiUserFeedback
            // 
            resources.ApplyResources(this.bbiUserFeedback, "bbiUserFeedback");
            this.bbiUserFeedback.Id = 24;
            this.bbiUserFeedback.Name = "bbiUserFeedback";
            this.bbiUserFeedback.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUserFeedback_ItemClick);
            // 
            // bbiSysTerminal
            // 
            resources.ApplyResources(this.bbiSysTerminal, "bbiSysTerminal");
            this.bbiSysTerminal.Id = 34;
            this.bbiSysTerminal.Name = "bbiSysTerminal";
            this.bbiSysTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSysTerminal_ItemClick);
            // 
            // bbiAbout
            // 
            this.bbiAbout.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("bbiAbout.Appearance.Font")));
            this.bbiAbout.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.bbiAbout, "bbiAbout");
            this.bbiAbout.Id = 13;
            this.bbiAbout.Name = "bbiAbout";
            this.bbiAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAbout_ItemClick);
            // 
            // StatusBar
            // 
            this.StatusBar.BarName = "状态栏";
            this.StatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.StatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusItem4)});
            this.StatusBar.OptionsBar.AllowQuickCustomization = false;
            this.StatusBar.OptionsBar.DisableClose = true;
            this.StatusBar.OptionsBar.DisableCustomization = true;
            this.StatusBar.OptionsBar.DrawDragBorder = false;
            this.StatusBar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.StatusBar, "StatusBar");
            // 
            // StatusItem1
            // 
            this.StatusItem1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.StatusItem1.Id = 14;
            this.StatusItem1.Name = "StatusItem1";
            this.StatusItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.StatusItem1, "StatusItem1");
            // 
            // StatusItem2
            // 
            this.StatusItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.StatusItem2.Id = 15;
            this.StatusItem2.Name = "StatusItem2";
            this.StatusItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.StatusItem2, "StatusItem2");
            // 
            // StatusItem3
            // 
            this.StatusItem3.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.StatusItem3.Id = 16;
            this.StatusItem3.Name = "StatusItem3";
            this.StatusItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.StatusItem3, "StatusItem3");
            // 
            // StatusItem4
            // 
            this.StatusItem4.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.StatusItem4.Id = 17;
            this.StatusItem4.Name = "StatusItem4";
            this.StatusItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.StatusItem4, "StatusItem4");
            // 
            // bar1
            // 
            this.bar1.BarName = "BarSearch";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Right;
            this.bar1.DockCol = 1;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(69, 204);
            this.bar1.FloatSize = new System.Drawing.Size(253, 22);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bar_RecentBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_Search)});
            this.bar1.Offset = 1000;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // bar_RecentBill
            // 
            this.bar_RecentBill.Edit = this.recentBill;
            this.bar_RecentBill.Id = 20;
            this.bar_RecentBill.Name = "bar_RecentBill";
            resources.ApplyResources(this.bar_RecentBill, "bar_RecentBill");
            this.bar_RecentBill.EditValueChanged += new System.EventHandler(this.bar_RecentBill_EditValueChanged);
            // 
            // recentBill
            // 
            resources.ApplyResources(this.recentBill, "recentBill");
            this.recentBill.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("recentBill.Buttons"))))});
            this.recentBill.Name = "recentBill";
            // 
            // btn_Search
            // 
            resources.ApplyResources(this.btn_Search, "btn_Search");
            this.btn_Search.Id = 19;
            this.btn_Search.Name = "btn_Search";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.SystemColors.Control;
            this.hideContainerRight.Controls.Add(this.dockStand);
            resources.ApplyResources(this.hideContainerRight, "hideContainerRight");
            this.hideContainerRight.Name = "hideContainerRight";
            // 
            // dockStand
            // 
            this.dockStand.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("dockStand.Appearance.BackColor")));
            this.dockStand.Appearance.Options.UseBackColor = true;
            this.dockStand.Controls.Add(this.dockContainer);
            this.dockStand.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockStand.ID = new System.Guid("d351cfc2-0b48-4834-82b4-db42d3150e8d");
            resources.ApplyResources(this.dockStand, "dockStand");
            this.dockStand.Name = "dockStand";
            this.dockStand.OriginalSize = new System.Drawing.Size(308, 200);
            this.dockStand.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockStand.SavedIndex = 0;
            this.dockStand.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            this.dockStand.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockStand_VisibilityChanged);
            this.dockStand.ClosedPanel += new DevExpress.XtraBars.Docking.DockPanelEventHandler(this.dockStand_ClosedPanel);
            this.dockStand.MouseHover += new System.EventHandler(this.dockStand_MouseHover);
            this.dockStand.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dockStand_MouseMove);
            // 
            // dockContainer
            // 
            resources.ApplyResources(this.dockContainer, "dockContainer");
            this.dockContainer.Name = "dockContainer";
            // 
            // imglstToolBar
            // 
            this.imglstToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstToolBar.ImageStream")));
            this.imglstToolBar.TransparentColor = System.Drawing.Color.Magenta;
            this.imglstToolBar.Images.SetKeyName(0, "");
            this.imglstToolBar.Images.SetKeyName(1, "");
            this.imglstToolBar.Images.SetKeyName(2, "");
            this.imglstToolBar.Images.SetKeyName(3, "");
            this.imglstToolBar.Images.SetKeyName(4, "");
            this.imglstToolBar.Images.SetKeyName(5, "");
            this.imglstToolBar.Images.SetKeyName(6, "");
            this.imglstToolBar.Images.SetKeyName(7, "");
            this.imglstToolBar.Images.SetKeyName(8, "");
            this.imglstToolBar.Images.SetKeyName(9, "");
            this.imglstToolBar.Images.SetKeyName(10, "");
            this.imglstToolBar.Images.SetKeyName(11, "");
            this.imglstToolBar.Images.SetKeyName(12, "");
            this.imglstToolBar.Images.SetKeyName(13, "");
            this.imglstToolBar.Images.SetKeyName(14, "");
            this.imglstToolBar.Images.SetKeyName(15, "");
            this.imglstToolBar.Images.SetKeyName(16, "");
            this.imglstToolBar.Images.SetKeyName(17, "");
            this.imglstToolBar.Images.SetKeyName(18, "");
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 1;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 2;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 3;
            this.barSubItem4.Name = "barSubItem4";
            // 
            // hong
            // 
            this.hong.Id = 4;
            this.hong.Name = "hong";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 21;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            this.xtraTabbedMdiManager1.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((DevExpress.XtraTab.TabButtons.Close | DevExpress.XtraTab.TabButtons.Default)));
            this.xtraTabbedMdiManager1.MdiParent = null;
            // 
            // MainFrame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.hideContainerRight);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IsMdiContainer = true;
            this.Name = "MainFrame";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MainFrame_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrame_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrame_FormClosed);
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.SizeChanged += new System.EventHandler(this.MainFrame_SizeChanged);
            this.Enter += new System.EventHandler(this.MainFrame_Enter);
            this.ImeModeChanged += new System.EventHandler(this.MainFrame_ImeModeChanged);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.hideContainerRight, 0);
            this.Controls.SetChildIndex(this.RightTagProperty, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recentBill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            this.dockStand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            this.ResumeLayout(false);

		}

 #region 菜单初始化，菜单按钮事件

        /// <summary>
        /// 动态初始化菜单
        /// </summary>
        protected void InitMenu()
		{
            // Replaces the designer captions with text from FwApplication.GetFrameMessage. In each
            // "(&X)" suffix, the letter after the ampersand becomes the menu mnemonic.
            toolBarButton1.Text = FwApplication.GetFrameMessage("Exit");
            toolBarButton1.ToolTipText = FwApplication.GetFrameMessage("Exit");

            MenuBar.Text = FwApplication.GetFrameMessage("Menu");      
            bsiSystem.Caption = FwApplication.GetFrameMessage("User") + "(&M)";
            bbiCuctToolBar.Caption=FwApplication.GetFrameMessage("CustomToolBar") + "(&C)";
            bbiLogOff.Caption = FwApplication.GetFrameMessage("Logout") + "(&L)";
            bbiLock.Caption = FwApplication.GetFrameMessage("LockForm") + "(&F2)";
            bbiCloseAll.Caption = FwApplication.GetFrameMessage("CloseAll") + "(&O)";   
            bbiChangePwd.Caption = FwApplication.GetFrameMessage("ChangePwd") + "(&H)";
            bbiAutoUpdate.Caption = FwApplication.GetFrameMessage("AutoUpdate") + "(&A)";
            bbiExit.Caption = FwApplication.GetFrameMessage("Exit") + "(&X)";
            hong.Caption = FwApplication.GetFrameMessage("Window") + "(&W)";
            bsiHelp.Caption = FwApplication.GetFrameMessage("Help") + "(&H)";
            bbiAbout.Caption = FwApplication.GetFrameMessage("About") + "(&A)";
            bbiDefaultPrinterSet.Caption = FwApplication.GetFrameMessage("DefaultPrinterSet") + "(&D)";
            ToolBar.BarName = FwApplication.GetFrameMessage("ToolBar");
            ToolBar.Text = FwApplication.GetFrameMessage("ToolBar");
            StatusBar.BarName = FwApplication.GetFrameMessage("StatusBar");
            StatusBar.Text=FwApplication.GetFrameMessage("StatusBar");
            btn_Search.Caption = FwApplication.GetFrameMessage("Search");

            bbiSysTerminal.Enabled = !FwApplication.IsRegTerminal;//如果本台机器已经注册终端，则禁用注册终端菜单

            // Dynamic menus are merged last, so their submenus sit between System and Window on
            // the menu bar.
            MergeDevMenu(MenuBar, FwApplication.AppInstance.SessionContext.UserMenu);
		}
		/// <summary>
		/// 插入动态菜单
		/// </summary>
        protected void MergeDevMenu(DevExpress.XtraBars.Bar menu, List<Tb_SysMenu> menuList)
		{
			// A null list adds nothing. Top-level entries are those whose F_PCode is "0", null or
			// empty. Each one becomes a submenu even if it has no children.
			if (menuList != null)
			{
				DevExpress.XtraBars.BarSubItem mSubmenu = null;
				List<Tb_SysMenu> firstMenu = menuList.FindAll(ml=>(ml.F_PCode == "0" || ml.F_PCode == null || ml.F_PCode == ""));
				// The comparer subtracts order ids, so a smaller F_OrderId comes first. Ties keep
				// no guaranteed order because List.Sort is not stable.
				firstMenu.Sort(delegate(Tb_SysMenu sM,Tb_SysMenu bM){return sM.F_OrderId - bM.F_OrderId;});
				// Insertion starts at index 1 so the System submenu stays first and Window and
				// Help move right. Example: entries with order 2 and 1 are inserted at index 1,
				// then 2, giving System, order 1, order 2, Window, Help.
				int i=1;
				string strHotKey;
				foreach (Tb_SysMenu mSysMenu in firstMenu)
				{
					strHotKey = "";
					// An access key that is exactly one character after trimming becomes a
					// mnemonic suffix; for example "F" gives "(&F)". Longer or blank keys add
					// nothing.
					if (mSysMenu.F_AccessKey.Trim().Length == 1)
					{
						strHotKey = "(&" + mSysMenu.F_AccessKey.Trim() + ")";
					}
					mSubmenu = new DevExpress.XtraBars.BarSubItem(barManager1,mSysMenu.F_Name + strHotKey);
					// Tag holds the menu code. GetMenuItem matches toolbar profile entries against
					// it, and DevMenuEventHandler opens forms from it.
					mSubmenu.Tag = mSysMenu.F_Code;
					if(mSysMenu.F_ShortCutKey.Trim().Length > 0)
					{
						// The shortcut text is resolved by name through GetDevShortCut.
						mSubmenu.ItemShortcut = GetDevShortCut(mSysMenu.F_ShortCutKey);
					}
					// Children are filled in before the submenu is linked into the bar.
					this.MergeDevMenuItem(mSubmenu,menuList,mSysMenu.F_Code);
					menu.LinksPersistInfo.Insert(i++, new DevExpress.XtraBars.LinkPersistInfo(mSubmenu));
				}

			}
		}
		/// <summary>
		/// 插入动态菜单项
		/// </summary>
        protected void MergeDevMenuItem(DevExpress.XtraBars.BarSubItem menu,List<Tb_SysMenu> menuList, string strMenuID)
		{
			// Adds the children of strMenuID in ascending F_OrderId. An entry with children of its
			// own becomes a nested submenu filled by a recursive call, so nesting follows the
			// F_PCode chain. Leaf entries become buttons that open forms through
			// DevMenuEventHandler.
			if (menuList != null)
			{
				List<Tb_SysMenu> mSysMenuList = menuList.FindAll(ml=>ml.F_PCode==strMenuID);
				mSysMenuList.Sort(delegate(Tb_SysMenu sM,Tb_SysMenu bM){return sM.F_OrderId - bM.F_OrderId;});
				// An entry named "-" is not shown. Instead it sets this flag, so the next real
				// item starts a new group with a separator line.
				bool isHasLine = false;
				foreach (Tb_SysMenu mSysMenu in mSysMenuList)
				{
					// Blank names are skipped without clearing a pending separator flag.
					if (mSysMenu.F_Name.Trim().Length > 0)
                    {
                        if (mSysMenu.F_Name.Trim() == "-")
						{
							// Several "-" entries in a row collapse into one separator. A trailing
							// "-" draws nothing because no item follows it.
							isHasLine = true;
						}
						else
						{
							string strHotKey = "";
							if (mSysMenu.F_AccessKey.Trim().Length == 1)
							{
								strHotKey = "(&" + mSysMenu.F_AccessKey.Trim() + ")";
							}
							// Looks for children of this entry to decide between a submenu and a
							// button.
							List<Tb_SysMenu> mSysMenuBList = menuList.FindAll(ml=>ml.F_PCode==mSysMenu.F_Code);
							if (mSysMenuBList.Count > 0)
							{
								DevExpress.XtraBars.BarSubItem mSubmenu = new DevExpress.XtraBars.BarSubItem(barManager1,mSysMenu.F_Name + strHotKey);
								mSubmenu.Tag = mSysMenu.F_Code;
								if(mSysMenu.F_ShortCutKey.Trim().Length > 0)mSubmenu.ItemShortcut = GetDevShortCut(mSysMenu.F_ShortCutKey);
								this.MergeDevMenuItem(mSubmenu,menuList,mSysMenu.F_Code);
								menu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(mSubmenu, isHasLine));
							}
							else
							{
								DevExpress.XtraBars.BarButtonItem mItem = new DevExpress.XtraBars.BarButtonItem(barManager1,mSysMenu.F_Name + strHotKey);
								mItem.Tag = mSysMenu.F_Code;
								if(mSysMenu.F_ShortCutKey.Trim().Length > 0)mItem.ItemShortcut = GetDevShortCut(mSysMenu.F_ShortCutKey);
								mItem.ItemClick += new ItemClickEventHandler(this.DevMenuEventHandler);
								menu.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(mItem, isHasLine));
							}
							// Cleared after each visible item so that a separator applies to one
							// item only.
							isHasLine = false;
						}
					}
				}
			}
		}

        /// <summary>
        /// 是否有一个菜单项的代码等于传入的菜单代码
        /// </summary>
        protected bool ExistInMenu(string MenuCode)
        {
            bool r;
            r = false;
            // Checks the session user menu for an entry with exactly this code. InitToolbar uses
            // it to skip profile buttons whose menu code is not in the user's menu.
            if (FwApplication.AppInstance.SessionContext.UserMenu.Find(m => m.F_Code == MenuCode) != null)
            {
                r = true;
            }
            else
            {
                r = false;
            }
            return r;
        }
		#endregion

		/// <summary>
		/// Rebuilds the legacy toolbar from ProfileToolBarList. A button is created only for a
		/// profile entry whose non-blank menu code is in the user menu, and it is tagged with that
		/// code so m_toolBarMain_ButtonClick can open its form.
		/// </summary>
		protected internal void InitToolbar()
		{
			// Removes everything after index 1, keeping the Exit button and separator.
			while (m_toolBarMain.Buttons.Count > 2)
			{
				m_toolBarMain.Buttons.RemoveAt(2);
			}
			if (FwApplication.AppInstance.SessionContext.ProfileToolBarList != null)
			{
				ToolBarButton mToolBarButton = null;
				Image img = null;
                int i = 0;
				foreach(Global.Common.Model.ToolBar tBar in FwApplication.AppInstance.SessionContext.ProfileToolBarList)
				{
					foreach (ToolBarButtonInfo tBarInfo in tBar.ToolBarButtonInfoList)
					{
                        if (tBarInfo.F_MenuCode.Trim().Length > 0)
                        {
                            if (ExistInMenu(tBarInfo.F_MenuCode))
                            {
                                // Counts only buttons that pass both checks; the counter picks the
                                // placeholder character below.
                                i++;
                                mToolBarButton = new ToolBarButton();

                                if (tBarInfo.F_ToolTip.Trim().Length > 0)
                                {
                                    mToolBarButton.ToolTipText = tBarInfo.F_ToolTip;
                                }
                                if (tBarInfo.F_Text.Trim().Length > 0)
                                {
                                    mToolBarButton.Text = tBarInfo.F_Text;
                                }
                                mToolBarButton.Tag = tBarInfo.F_MenuCode;
                                // A blank image path draws a 24x24 placeholder showing the i-th
                                // character of s in red, counting from 1. Once i exceeds the
                                // length of s, the letter "T" is drawn instead. Example: the third
                                // accepted button draws s.Substring(2, 1).
                                if (tBarInfo.F_ImageFilePath.Trim().Equals(""))
                                {
                                    //这里只做测试用
                                    img = new Bitmap(24, 24);
                                    string s = "测试项目可自定制工具条。（测试专用，勿删）";
                                    Graphics g = Graphics.FromImage(img);
                                    string w = "";
                                    if (i > s.Length)
                                    {
                                        w = "T";
                                    }
                                    else
                                    {
                                        w = s.Substring(i - 1, 1);
                                    }
                                    g.DrawString(w, new Font("宋体", 14), new SolidBrush(Color.Red), 0, 0);
                                }
                                else if (tBarInfo.F_ImageFilePath.Trim().Length == 1)
                                {
                                    //这里只做测试用
                                    img = new Bitmap(24, 24);
                                    // A one-character path is drawn as that character rather than
                                    // loaded from disk.
                                    Graphics g = Graphics.FromImage(img);
                                    string w = tBarInfo.F_ImageFilePath.Trim();
                                    g.DrawString(w, new Font("宋体", 14), new SolidBrush(Color.Red), 0, 0);
                                }
                                else
                                {
                                    // Longer paths are relative to the Image folder under the
                                    // startup path. A missing file gives a blank 24x24 bitmap.
                                    string strFilePath = Application.StartupPath + "\\Image\\" + tBarInfo.F_ImageFilePath;
                                    if (System.IO.File.Exists(strFilePath))
                                    {
                                        img = Image.FromFile(strFilePath);
                                    }
                                    else
                                    {
                                        img = new Bitmap(24, 24);
                                    }
                                }
                                this.imglstToolBar.Images.Add(img);
                                // Count - 1 is the index of the image just appended, so each
                                // button points at its own image.
                                mToolBarButton.ImageIndex = this.imglstToolBar.Images.Count - 1;
                                m_toolBarMain.Buttons.Add(mToolBarButton);
                            }
                        }
					}
				}
			}
		}
		/// <summary>
		/// 根据保存的工具栏，重建DEV工具栏
		/// </summary>
		protected internal void InitDevToolbar()
		{
			// Clears all links, then links one item per profile entry, each starting a new group.
			while (ToolBar.ItemLinks.Count > 0)
			{
				ToolBar.ItemLinks.RemoveAt(0);
			}
			if (FwApplication.AppInstance.SessionContext.ProfileToolBarList != null)
			{
				#region 暂时为空的方式
				// An empty profile list gets one default toolbar with two text-only entries. It is
				// added to the session list itself, so it stays in the session from then on.
				if (FwApplication.AppInstance.SessionContext.ProfileToolBarList.Count == 0)
				{
					Global.Common.Model.ToolBar tBar = new Global.Common.Model.ToolBar();
					tBar.F_Id = 0;
					tBar.F_Name = "工具栏";
					ToolBarButtonInfo tBarInfo = new ToolBarButtonInfo();
					tBarInfo.F_Id = 1;
					tBarInfo.F_ToolBarId = 0;
					tBarInfo.F_Index = "0";
					// Text-only entries are resolved by caption, so these appear only when a bar
					// item's caption equals the text exactly.
					tBarInfo.F_Text = "注销(&L)";
					ToolBarButtonInfo tBarInfo2 = new ToolBarButtonInfo();
					tBarInfo2.F_Id = 2;
					tBarInfo2.F_ToolBarId = 0;
					tBarInfo2.F_Index = "1";
					tBarInfo2.F_Text = "锁定(&F2)";
					tBar.ToolBarButtonInfoList.Add(tBarInfo);
					tBar.ToolBarButtonInfoList.Add(tBarInfo2);
					FwApplication.AppInstance.SessionContext.ProfileToolBarList.Add(tBar);
				}
				#endregion
				foreach(Global.Common.Model.ToolBar tBar in FwApplication.AppInstance.SessionContext.ProfileToolBarList)
				{
					foreach (ToolBarButtonInfo tBarInfo in tBar.ToolBarButtonInfoList)
					{
						BarItem mItem = null;
						// A menu code takes precedence; the caption is used only when the code is
						// blank.
						if (tBarInfo.F_MenuCode.Trim().Length > 0)
						{
							// Searches among items created by MergeDevMenu, which is why InitMenu
							// must run first.
							mItem = GetMenuItem(tBarInfo.F_MenuCode);
						}
						else if (tBarInfo.F_Text.Trim().Length > 0)
						{
							mItem = GetStaticMenuItem(tBarInfo.F_Text);
						}
						// Entries with no matching item are skipped silently.
						if(mItem != null)
						{
							// The true argument begins a group, so a separator comes before each
							// linked item.
							ToolBar.LinksPersistInfo.AddRange(new LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(mItem,true)});
						}
					}
				}
			}
		}

		/// <summary>
		/// 获取DEV菜单项
		/// </summary>
		private BarItem GetMenuItem(string code)
		{
			// Linear scan that returns the first bar item whose Tag text equals code, or null.
			// Designer items have no Tag, so they never match.
			for (int i=0;i<barManager1.Items.Count;i++)
			{
				DevExpress.XtraBars.BarItem mItem = barManager1.Items[i];
				if(mItem.Tag != null && mItem.Tag.ToString().Equals(code))
				{
					return mItem;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取DEV菜单项
		/// </summary>
		private BarItem GetStaticMenuItem(string text)
		{
			// Same scan by exact, case-sensitive caption. When captions repeat, the first item in
			// Items wins.
			for (int i=0;i<barManager1.Items.Count;i++)
			{
				DevExpress.XtraBars.BarItem mItem = barManager1.Items[i];
				if(mItem.Caption != null && mItem.Caption.Equals(text))
				{
					return mItem;
				}
			}
			return null;
		}

		private void barManager1_EndCustomization(object sender, EventArgs e)
		{
			// When the user finishes customizing, the whole profile is replaced by one toolbar
			// that mirrors ToolBar's current links in order.
			FwApplication.AppInstance.SessionContext.ProfileToolBarList.Clear();
			Global.Common.Model.ToolBar tBar = new Global.Common.Model.ToolBar();
			tBar.F_Id = 0;
			tBar.F_Name = ToolBar.BarName;
			ToolBarButtonInfo tBarInfo = null;
			for(int i=0;i<ToolBar.ItemLinks.Count;i++)
			{
				BarItemLink mItem = ToolBar.ItemLinks[i];
				tBarInfo = new ToolBarButtonInfo();
				// Dynamic items store their menu code, which InitDevToolbar prefers. Designer
				// items have no Tag, so this field is not set for them and they are restored by
				// caption.
				if(mItem.Item.Tag  !=null )tBarInfo.F_MenuCode = mItem.Item.Tag.ToString();
				tBarInfo.F_Text = mItem.Item.Caption;
				// The position is stored as text; for example, the third link gets "2".
				tBarInfo.F_Index = i.ToString();
				tBar.ToolBarButtonInfoList.Add(tBarInfo);
			}
			FwApplication.AppInstance.SessionContext.ProfileToolBarList.Add(tBar);
		}

		/// <summary>
		/// 状态栏初始化
		/// </summary>
        protected void InitStatusBar() {
            // Builds the role text as organisation name, then user-type label, then roles.
            // Example: organisation X, F_Type 2 and roles A and B give "X", the type-2 label, then
            // "A  B  ".
            string strRoleName = "";
            string[] Roles = FwApplication.AppInstance.SessionContext.Roles;
            // The role "AlvaTor" is left out of the displayed list. Each remaining role is
            // followed by two spaces.
            foreach (string strTR in Roles) {
                if (strTR.Trim() != "AlvaTor")
                {
                    strRoleName += strTR + "  ";
                }
            }
            string strUCName = FwApplication.AppInstance.SessionContext.UserInfo.F_CName;
            string strUName = FwApplication.AppInstance.SessionContext.UserInfo.F_UserName;
			string strUnionName="";
			// The union nickname is shown in parentheses only when it is non-null and non-blank
			// after trimming.
			if (FwApplication.AppInstance.SessionContext.UnionNickName != null)
			{
				if (FwApplication.AppInstance.SessionContext.UnionNickName.Trim().Length > 0)
				{
					strUnionName = "(" + FwApplication.AppInstance.SessionContext.UnionNickName.Trim() + ")";
				}
			}
			// Only F_Type 2 gets the second label; 1 and every other value get the first.
			switch (FwApplication.AppInstance.SessionContext.UserInfo.F_Type)
			{
				case 2:
					strRoleName = "管理类 " + strRoleName;
					break;
				case 1:
				default:
					strRoleName = "操作类 " + strRoleName;
					break;
			}
			if (FwApplication.Tb_SysOrganList != null)
			{
				// The organisation is matched by the user's F_OrganId. A missing list or no match
				// leaves the name out.
				Tb_SysOrgan mOrg = FwApplication.Tb_SysOrganList.Find(delegate(Tb_SysOrgan m){return m.F_Id == FwApplication.AppInstance.SessionContext.UserInfo.F_OrganId;});
				if (mOrg != null)
				{
					strRoleName = mOrg.F_Name + " " + strRoleName;
				}
			}
            StatusItem2.Caption = strRoleName;//暂时显示在此处
            // Shows the display name, the optional nickname in parentheses, a space, then the
            // login name.
            StatusItem3.Caption = strUCName + strUnionName + " " + strUName;
            // The time is read when this method runs. It is called from the constructor and again
            // from MainFrame_Load.
            StatusItem4.Caption = System.DateTime.Now.ToString();
        }

		public BarItem GetStatusBarPanel(int nIndex)
		{
			// The index follows link order: 0 to 3 are StatusItem1 to StatusItem4. There is no
			// range check here.
			return StatusBar.ItemLinks[nIndex].Item;
		}

		/// <summary>
		/// 从 Profile 初始化皮肤
		/// </summary>
		private void InitStyle()
		{
            // Applies the configured theme through SetStyle.
            this.SetStyle(AppConfig.UIStyleTheme);
		}

        #region 界面风格控制
        /// <summary>
        /// 设置界面风格
        /// </summary>
        /// <param name="StyleName"></param>
        public void SetStyle(string StyleName)
        {
            // Four names map to built-in styles and are matched case-sensitively. Any other string
            // is taken as a skin name. Example: "Caramel" selects the Caramel skin, while "flat"
            // in lower case sets a skin named "flat".
            switch (StyleName)
            {
                case "Office2003":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
                    break;
                case "Flat":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
                    break;
                case "Style3D":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
                    break;
                case "UltraFlat":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                    break;
                default:
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = StyleName;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 初始化公视图显示状态
        /// </summary>
        private void InitShowStand()
        {
            // Only the false case acts. When the flag is true, the designer's AutoHide state is
            // kept, so the panel is not made visible here.
            if (!this.IsShowStand)
            {
                this.dockStand.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            }
        }

		/// <summary>
		/// 打开默认窗体
		/// </summary>
		/// <param name="strMenuCode"></param>
        public void OpenMenuDefaultForm(string strMenuCode) {
            // Without the user or organisation lists, shows error PB00031, then the same modal
            // dialog the lock command uses, and opens nothing.
            if (FwApplication.Tb_SysUserList == null || FwApplication.Tb_SysOrganList == null) {
                FwApplication.ShowError("PB00031");
				fromWait frmWait = new fromWait();
				frmWait.ShowDialog(this);
                return;
            }
            // A missing function-point list, user menu or menu code each report PB00032.
            if (FwApplication.AppInstance.SessionContext.Tb_SysFuncPointList == null
                || FwApplication.AppInstance.SessionContext.UserMenu == null) {
                FwApplication.ShowError("PB00032");
                return;
            }
            if (strMenuCode == null) {
                FwApplication.ShowError("PB00032");
                return;
            }
			// A code that is not in the user menu does nothing, so tags outside the user's menu
			// open no form.
			Tb_SysMenu mSysMenu = FwApplication.AppInstance.SessionContext.UserMenu.Find(m=>m.F_Code==strMenuCode);
            if (mSysMenu != null) {
                // The menu's F_Param is passed to Execute as the only action argument.
                object[] actionArgs = new object[1];
                actionArgs[0] = mSysMenu.F_Param;
                IActionHandler mAH = null;
                // F_Tip "OpenModalForm" (after trimming) opens a modal dialog; any other value
                // opens an MDI child.
                switch (mSysMenu.F_Tip.Trim())
                {
                    case "OpenModalForm":
                        string strAction1 = mSysMenu.F_Action;
                        celerity.client.mvcframework.Windows.Controls.Form mForm = MainFrame.MainFrameInstance.GetModalForm(mSysMenu.F_AsseCode, mSysMenu.F_FormName, null);
                        // The action runs on the hidden form before ShowDialog, which blocks until
                        // the dialog closes.
                        mForm.Execute(strAction1, actionArgs);
                        mForm.Owner = this.ParentForm;
                        mForm.Visible = false;
                        mForm.ShowDialog();
                        break;
                    default:
                        // isMenuAction is true, so OpenMDIForm reuses no open child and creates a
                        // new instance each time. The menu name becomes the form title.
                        mAH = this.OpenMDIForm(mSysMenu.F_AsseCode, mSysMenu.F_FormName, EnumActionMode.View,mSysMenu.F_Action,true,false,mSysMenu.F_Name);

                        if (mAH != null)
                        {
                            mAH.Execute(mSysMenu.F_Action, actionArgs);
                        }
                        else
                        {
                            // OpenMDIForm returns null when the assembly cannot be found. That
                            // case is reported through FwApplication.EmailCustError and no action
                            // is executed.
                            FwApplication.EmailCustError("打开窗体actionHandler失败", mSysMenu.F_FormName);                                 
                        }
                        break;
                }
            }
        }

		private void m_toolBarMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Button tags are menu codes set by InitToolbar, except "Exit", which closes and
			// disposes the frame. The tag is then passed to OpenMenuDefaultForm, as for any other
			// button.
			if((string)e.Button.Tag == "Exit")
			{
				this.Close();
				base.Dispose();
			}
			this.OpenMenuDefaultForm((string)e.Button.Tag);
		}
		#region 打开菜单命令窗体，返回窗体对象
		/// <summary>
		/// 打开指定窗体
		/// </summary>
		/// <param name="strAssemblyCode"></param>
		/// <param name="strFormName"></param>
		/// <param name="objParam"></param>
		/// <returns></returns>
        public celerity.client.mvcframework.Windows.Controls.Form OpenMDIForm(string strAssemblyCode, string strFormName, object objParam)
        {
            // Defaults: no action text, show the form, not a menu action, no title.
            return this.OpenMDIForm(strAssemblyCode, strFormName, objParam, "", true,false,"");
        }
		/// <summary>
		/// 打开指定窗体
		/// </summary>
		/// <param name="strAssemblyCode"></param>
		/// <param name="strFormName"></param>
		/// <param name="objParam"></param>
		/// <param name="strAction"></param>
		/// <returns></returns>
        public celerity.client.mvcframework.Windows.Controls.Form OpenMDIForm(string strAssemblyCode, string strFormName, object objParam, string strAction, bool isShowTarget) {
            // isMenuAction is false here, so an open child with the same type and action can be
            // reused.
            return this.OpenMDIForm(strAssemblyCode, strFormName, objParam, strAction, isShowTarget,false,"");
        }
        /// <summary>
        /// 打开指定窗体
        /// </summary>
        /// <param name="strAssemblyCode"></param>
        /// <param name="strFormName"></param>
        /// <param name="objParam"></param>
        /// <param name="strAction"></param>
        /// <param name="isMenuAction">是否菜单命令(true=检查窗体类型是否相同;false=检查窗体类型和动作是否相同)</param>
        /// <returns></returns>
        public celerity.client.mvcframework.Windows.Controls.Form OpenMDIForm(string strAssemblyCode, string strFormName, object objParam, string strAction, bool isShowTarget, bool isMenuAction) {
            return this.OpenMDIForm(strAssemblyCode, strFormName, objParam, strAction, isShowTarget, isMenuAction,"");
        }
		/// <summary>
		/// 打开菜单命令窗体
		/// </summary>
		/// <param name="strAssemblyCode"></param>
		/// <param name="strFormName"></param>
		/// <param name="objParam"></param>
		/// <param name="strAction"></param>
        /// <param name="isMenuAction">是否菜单命令(true=检查窗体类型是否相同;false=检查窗体类型和动作是否相同)</param>
		/// <returns></returns>
        public celerity.client.mvcframework.Windows.Controls.Form OpenMDIForm(string strAssemblyCode, string strFormName, object objParam, string strAction, bool isShowTarget, bool isMenuAction, string formTitle) {
            // Returns the form now serving the request, or null when the assembly code is unknown.
            // The wait dialog is closed on both paths.
            celerity.client.mvcframework.Windows.Controls.Form iRet = null;
            FwApplication.SetWaitDialogCaption(WaitMode.ProgressLoad);
            //判断是否存在该窗体
            Assembly mAssembly = FwApplication.GetAssembly(strAssemblyCode);
            if (mAssembly != null) {
                // strFormName must be the full type name within the assembly, because it is used
                // for both GetType and CreateInstance.
                Type tFormType = mAssembly.GetType(strFormName);    //要打开的目标窗体类型
                //遍历已打开的窗体，将找到的目标窗体激活
                foreach (celerity.client.mvcframework.Windows.Controls.Form mForm in this.MdiChildren) {
                    if (mForm.GetType().Equals(tFormType)) {         //当窗体类型与要打开的窗体类型相同时
                        // An open child can be reused only when isMenuAction is false, and only if
                        // both its type and its FormAction equal the request. Menu actions always
                        // fall through to a new instance.
                        if (!isMenuAction) {                    //只处理非菜单命令
                            if (mForm.FormAction.Equals(strAction))
                            {            //当属于相同命令类型则打开
                                iRet = mForm;
                                break;
                            }
                        }
                    }
                }
                if (iRet == null) {
                    // Creates the form by type name. FormAction and FormTitle are set before
                    // InitForm, so initialisation can read them.
                    celerity.client.mvcframework.Windows.Controls.Form form = (celerity.client.mvcframework.Windows.Controls.Form)mAssembly.CreateInstance(strFormName);
                    form.FormAction = strAction;
                    form.FormTitle = formTitle;
                    form.InitForm();
                    // With isShowTarget false, the new form is returned unparented and hidden, and
                    // the caller must show it.
                    if (isShowTarget) {
                        form.MdiParent = this;
                        form.Show();
                    }
                    iRet = form;
                } else {
                    if (isShowTarget) {
                        // A reused child is maximized, shown and brought to the front.
                        if (iRet.WindowState != FormWindowState.Maximized) {
                            iRet.WindowState = FormWindowState.Maximized;
                        }
                        iRet.Show();
                        iRet.BringToFront();
                    }
                }
            }
            FwApplication.CloseWaitDialog();
            return iRet;
        }

        /// <summary>
        /// 获取模式化命令窗体
        /// </summary>
        /// <param name="strAssemblyCode"></param>
        /// <param name="strFormName"></param>
        /// <param name="frmOwner"></param>
        /// <returns></returns>
        public celerity.client.mvcframework.Windows.Controls.Form GetModalForm(string strAssemblyCode, string strFormName, celerity.client.mvcframework.Windows.Controls.Form frmOwner) {
            // Creates a fresh instance on each call, in normal window state, initialised but not
            // shown. Returns null when the assembly code is unknown.
            celerity.client.mvcframework.Windows.Controls.Form oRet = null;
            FwApplication.SetWaitDialogCaption(WaitMode.ProgressLoad);
            //判断是否存在该窗体
            Assembly mAssembly = FwApplication.GetAssembly(strAssemblyCode);
            if (mAssembly != null) {
                celerity.client.mvcframework.Windows.Controls.Form frm = (celerity.client.mvcframework.Windows.Controls.Form)mAssembly.CreateInstance(strFormName);
                frm.WindowState = FormWindowState.Normal;
                frm.InitForm();
                oRet = frm;
            }
            FwApplication.CloseWaitDialog();
            return oRet;
        }

		#endregion

        /// <summary>
        /// 加入公视图内容
        /// </summary>
        /// <param name="ctr"></param>
        public void AddDockStandItem(System.Windows.Forms.Control ctr) {
            try {
                // Null is ignored. The control fills the container, and any exception is
                // swallowed. Adding more than one control stacks them, and CommStandItem returns
                // only the first.
                if (ctr == null) return;
                ctr.Dock = DockStyle.Fill;
                this.dockContainer.Controls.Add(ctr);
                ctr.Show();
            } catch {
            }
        }

		#region 菜单命令执行

		/// <summary>
		/// DEV菜单事件
		/// </summary>
		protected virtual void DevMenuEventHandler(object sender, ItemClickEventArgs e)
		{
			DevExpress.XtraBars.BarItem oMenuItem;
            oMenuItem = e.Item;
			
			// Tag is the menu code set in MergeDevMenuItem, and only items built there are wired
			// to this handler.
			this.OpenMenuDefaultForm(oMenuItem.Tag.ToString());
		}
		#endregion

		#region 系统菜单命令响应

		/// <summary>
		/// 注销菜单响应
		/// </summary>
		private void bbiLogOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Log-off continues even when the server call fails; the failure is only shown to the
			// user.
			Global.Common.Model.MessageObject ret = GateWayClient.Services(new Global.Common.Model.MessageObject() { ActionId = EnumActionId.LogOut });
			if (ret.EnumResult != EnumRequestResult.Success)
			{
				FwApplication.ShowCustError(ret.Result);
			}
			// SaveProfile is called on the session before the session is set to null, so these two
			// lines cannot be swapped.
			FwApplication.AppInstance.SessionContext.SaveProfile(Application.StartupPath + "\\" + AppConfig.Profile);
			FwApplication.AppInstance.SessionContext = null;
			#region 清空客户端验证参数
			// Clears the stored gateway credentials.
			GateWayClient.UserName = "";
			GateWayClient.Password = "";
			#endregion
			// Set before Close so that MainFrame_FormClosing skips the exit prompt.
			m_isLogOff = true;			
			this.Close();
		}

		private void bbiLock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Locking shows the fromWait dialog modally, which blocks the frame until the dialog
			// closes.
			fromWait frmWait = new fromWait();
			frmWait.ShowDialog(this);
		}
		/// <summary>
		/// 退出系统菜单响应
		/// </summary>
		private void bbiExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Goes through FormClosing, which may ask for confirmation and cancel the close.
			this.Close();
		}

		/// <summary>
		/// 个性化工具栏菜单响应
		/// </summary>
		private void bbiCuctToolBar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Opens the bar customization dialog. When it ends, barManager1_EndCustomization
			// writes the result into the session profile.
			this.barManager1.Customize();
		}

		/// <summary>
		/// 关于菜单响应
		/// </summary>
		private void bbiAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AboutForm mAboutForm = new AboutForm();
			mAboutForm.ShowDialog(this);
		}

		/// <summary>
		/// 程序载入事件
		/// </summary>
		private void MainFrame_Load(object sender, System.EventArgs e)
		{            
			// Refreshes the status text, recent bills and look-and-feel. InitUIStyle here
			// overrides the constructor's SetStyle call.
			InitStatusBar();
            refreshBillHistoryBox();
            InitUIStyle();
            // The home page and placard box are opened by command name. Any failure is swallowed
            // so the frame still loads.
            if (IsLoadHomePage)
            {
                try
                {
                    FwApplication.SendCommand("common.homepage",null,EnumActionMode.View);
                    this.AddDockStandItem((Control)FwApplication.GetClassObject("common.sysplacardbox"));
                }
                catch { }
            }
            //升级检查
            if (AppConfig.AutoUpdate) FwApplication.SendCommand("common.autoupdate", "0", EnumActionMode.Execute);//启动时是否自动升级
			// Shown modally with no owner after the start-up commands; Load does not continue
			// until it closes.
			fromWait frmWait = new fromWait();
			frmWait.ShowDialog();

            // Roles is a string array, so Contains here is the LINQ extension. The auto-start form
            // opens only for users who hold either of these two roles, and only when a form is
            // configured.
            if (FwApplication.AppInstance.SessionContext.Roles.Contains("售票员") ||
                FwApplication.AppInstance.SessionContext.Roles.Contains("售取票员"))
            {
                if (AppConfig.DefaultAtuoStartForm.Trim().Length>0)
                    FwApplication.SendCommand(AppConfig.DefaultAtuoStartForm, null, EnumActionMode.View);
            }

        }

		/// <summary>
		/// 关闭所有窗体
		/// </summary>
		private void bbiCloseAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Walks backwards, reading a fresh MdiChildren array at each step, so indexes stay
			// valid as children close. Example: with three children it closes index 2, then 1,
			// then 0. A child that cancels its close keeps its slot, and the loop still moves on.
			for (int i = this.MdiChildren.Length; i >= 1; i--)
			{
				this.MdiChildren[i - 1].Close();
			}
		}
		private void bbiChagePwd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// This and the other System menu handlers below hand their work to
			// FwApplication.SendCommand by command name.
			FwApplication.SendCommand("fw.modifypassword",null, EnumActionMode.Execute);
		}
		private void bbiAutoUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Passes "1" for a manual check; the start-up check in MainFrame_Load passes "0".
			FwApplication.SendCommand("common.autoupdate", "1", EnumActionMode.Execute);//手动点击时
		}
		private void bbiDefaultPrinterSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			FwApplication.SendCommand("common.printerset",null, EnumActionMode.Execute);
		}

        private void bbiUnionPayPosSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FwApplication.SendCommand("common.unionpayposset", null, EnumActionMode.Execute);
        }

        private void bbiScreenCalibration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FwApplication.SendCommand("common.screencalibration", null, EnumActionMode.Execute);
        }

        #endregion

        private void MainFrame_Closed(object sender, System.EventArgs e)
        {
        }

        private void MainFrame_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
			if (!this.m_isLogOff && !this.IsSimplyExits)
			{
				if(MessageBox.Show(FwApplication.GetFrameMessage("ExitSystem"),FwApplication.GetFrameMessage("SystemRemind"),MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
				{
					e.Cancel = true;
				}
			}
        }

        private void MainFrame_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
			// Asks only for a normal exit; log-off and the simple-exit flag skip the prompt.
			// Answering No sets Cancel and keeps the frame open.
			if (!this.m_isLogOff && !this.IsSimplyExits)
			{
				if(MessageBox.Show(FwApplication.GetFrameMessage("ExitSystem"),FwApplication.GetFrameMessage("SystemRemind"),MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
				{
					e.Cancel = true;
				}
			}
        }

        private void MainFrame_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
        }

        private void dockStand_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e) {
        }

        private void dockStand_MouseHover(object sender, EventArgs e) {
        }

        private void dockStand_MouseMove(object sender, MouseEventArgs e) {
        }

        private void bbiHelpContext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Opens AppConfig.HelpFile. Any failure shows the HelpContextError frame message.
                Help.ShowHelp(this, AppConfig.HelpFile);
            } catch {
                FwApplication.ShowFrameMessage("HelpContextError");
            }
        }

        private void bbiVersionUpdateInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Opens the same help file as the help-context item, with the same error handling.
                Help.ShowHelp(this, AppConfig.HelpFile);
            } catch {
                FwApplication.ShowFrameMessage("HelpContextError");
            }
        }

        private void bbiUserFeedback_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                Help.ShowHelp(this, AppConfig.HelpFile);
            } catch {
                FwApplication.ShowFrameMessage("HelpContextError");
            }
        }
        
        private void bbiSysTerminal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Modal terminal registration dialog. InitMenu disables this item when
            // FwApplication.IsRegTerminal is true.
            frmRegClientPC frm = new frmRegClientPC();
            frm.ShowDialog(this);
        }

        /// <summary>
        /// 初始化多文档窗体管理器
        /// </summary>
        private void InitTabbedMDI()
        {
            // In tabbed mode, the tabbed MDI manager adopts this frame and the cascade and tile
            // items are hidden. Otherwise the manager is detached and those items are shown.
            xtraTabbedMdiManager1.MdiParent = this.IsTabbedMdi ? this : null;
            iCascade.Visibility = iTileHorizontal.Visibility = iTileVertical.Visibility = this.IsTabbedMdi ?
                BarItemVisibility.Never : BarItemVisibility.Always;
        }

        private void biTabbedMDI_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reapplies the mode from the check button's current Down state.
            InitTabbedMDI();
        }

        private void bbiSysPlacard_ItemClick(object sender, ItemClickEventArgs e) {
            // Pressed shows the panel; released auto-hides it.
            if (this.bbiSysPlacard.Down) {
                this.dockStand.Visibility = DockVisibility.Visible;
            }
            else {
                this.dockStand.Visibility = DockVisibility.AutoHide;
            }
        }

        private void dockStand_ClosedPanel(object sender, DockPanelEventArgs e) {
            // Keeps the check button in step when the panel is closed with its own close button.
            this.bbiSysPlacard.Down = false;
        }

        private void iCascade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cascade and tile matter only in non-tabbed mode, where InitTabbedMDI makes these
            // items visible.
            LayoutMdi(MdiLayout.Cascade);
        }

        private void iTileHorizontal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void iTileVertical_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        #region
        /// <summary>
        /// 重构只传入Action按菜单配置打开窗体
        /// </summary>
        /// <param name="strAction"></param>
        private void SendCommand(string strAction) {
            // Finds the action in FwApplication.ActionMapAppConfigList. Only targets derived from
            // the framework Form are opened: as a new, shown MDI child, after which Execute runs
            // the action with no arguments. An unknown action shows the NotFoundAction frame
            // error.
            ActionMap mActionMap = FwApplication.ActionMapAppConfigList.Find(am=>am.Action == strAction);
            if (mActionMap != null) {
                IActionHandler iRet = null;
                Assembly mAssembly = FwApplication.GetAssembly(mActionMap.SystemCode);
                Type tFormType = mAssembly.GetType(mActionMap.Target);    //要打开的目标窗体类型
                if (tFormType.IsSubclassOf(System.Type.GetType("celerity.client.mvcframework.Windows.Controls.Form"))) {
                    iRet = MainFrameInstance.OpenMDIForm(mActionMap.SystemCode, mActionMap.Target, null, strAction, true,true);
                    iRet.Execute(strAction, null);
                }
            } else {
                FwApplication.ShowFrameError("NotFoundAction", new object[] { strAction });
            }
        }
        /// <summary>
        /// 获取快捷键对象
        /// </summary>
        private Shortcut GetShortCut(string strShortcutKey) {
            Shortcut ss = Shortcut.None;
            try {
                // Reads the Shortcut enum member named by the text; for example "CtrlS" gives
                // Shortcut.CtrlS. An unknown name raises MissingFieldException, which leaves
                // Shortcut.None.
                ss = (Shortcut)ss.GetType().InvokeMember(strShortcutKey,
                                                             BindingFlags.GetField,
                                                             null,
                                                             null,
                                                             null);
            } catch (System.MissingFieldException) {
            }
            return ss;
        }

        private DevExpress.XtraBars.BarShortcut GetDevShortCut(string strShortcutKey) {
            DevExpress.XtraBars.BarShortcut ss = new DevExpress.XtraBars.BarShortcut();
            try {
                // Same lookup against the static fields of BarShortcut. An unknown name keeps the
                // empty BarShortcut created above, and a field of another type gives null through
                // the as cast.
                ss = ss.GetType().InvokeMember(strShortcutKey,
                                                             BindingFlags.GetField,
                                                             null,
                                                             null,
                                                             null) as DevExpress.XtraBars.BarShortcut;
            } catch (System.MissingFieldException) {
            }
            return ss;
        }
        private bool IsHaveToDoList() {
            return false;
        }

        /// <summary>
        /// 初始化系统界面风格
        /// </summary>
        private void InitUIStyle() {
            // Matches the configured theme case-insensitively. Four names select built-in styles,
            // six select named skins, and anything else falls back to Office2003. Example:
            // "CARAMEL" gives the Caramel skin, while an unlisted skin name that SetStyle applied
            // ends up as Office2003 here.
            switch (AppConfig.UIStyleTheme.ToLower()) {
                case "office2003":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Office2003;
                    break;
                case "flat":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Flat;
                    break;
                case "style3d":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Style3D;
                    break;
                case "ultraflat":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.UltraFlat;
                    break;
                case "caramel":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "Caramel";
                    break;
                case "the asphalt world":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Asphalt World";
                    break;
                case "liquid sky":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "Liquid Sky";
                    break;
                case "coffee":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "Coffee";
                    break;
                case "stardust":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "Stardust";
                    break;
                case "glass oceans":
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Skin;
                    this.defaultLookAndFeel1.LookAndFeel.SkinName = "Glass Oceans";
                    break;
                default:
                    this.defaultLookAndFeel1.LookAndFeel.Style =
                        LookAndFeelStyle.Office2003;
                    break;
            }
        }

        private void MainFrame_SizeChanged(object sender, EventArgs e) {
            // Minimizing hides the zoom view window if one exists; restoring the frame does not
            // show it again.
            if (this.WindowState == FormWindowState.Minimized) {
                if ((FwApplication.AppInstance.FrmZoomView != null)) {
                    FwApplication.AppInstance.FrmZoomView.Hide ();
                }
            } 
        }

        /// <summary>
        /// 根据票据类型取得票据历史查询参数
        /// </summary>
        /// <param name="strBillTypeCode"></param>
        /// <returns></returns>
        private string getActionByBillType(string strBillTypeCode) {
            return "";
        }

        /// <summary>
        /// 按单号查询单据按钮事件
        /// </summary>
        private void btn_Search_ItemClick(object sender, ItemClickEventArgs e) {
            if (bar_RecentBill.EditValue != null && bar_RecentBill.EditValue.ToString().Trim()!="") {
            }
        }

        /// <summary>
        /// 按单号获取单据类型
        /// </summary>
        /// <param name="strBillID"></param>
        /// <returns></returns>
        private string getBillTypeByBillID(string strBillID) {
            string sRet = "";
            // Builds a filter of the form code='<id>' and returns the type column of the first
            // row, or an empty string when no row is returned.
            DataSet ds = this.getBillHistory("code='" + strBillID + "'");
            if (ds.Tables[0].Rows.Count != 0) {
                sRet = ds.Tables[0].DefaultView[0]["type"].ToString();
            }
            return sRet;
        }

        /// <summary>
        /// 刷新查询函数
        /// </summary>
        private void bar_RecentBill_EditValueChanged(object sender, EventArgs e) {
            if (bar_RecentBill.EditValue != null) {
                // Acts only when the current value equals one of the listed codes, so typed text
                // not in the list opens nothing. The first match opens the form for that bill's
                // type, with the code as argument.
                for (int i = 1; i <= this.recentBill.Items.Count; i++) {
                    if (this.recentBill.Items[i - 1].ToString() == this.bar_RecentBill.EditValue.ToString()) {
                        string targetForm = this.getActionByBillType(this.getBillTypeByBillID(this.bar_RecentBill.EditValue.ToString ()));
                        FwApplication.SendCommand(targetForm, bar_RecentBill.EditValue.ToString(), EnumActionMode.View);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 刷新最近单据历史查询记录
        /// </summary>
        private void refreshBillHistoryBox() {
            // Clears the list and refills it from the code column of the first table in the
            // history DataSet. A DataSet with no tables leaves the list empty.
            DataSet ds = getBillHistory("");
            this.recentBill.Items.Clear();
            if (ds.Tables.Count != 0) {
                for (int i = 1; i <= ds.Tables[0].DefaultView.Count; i++) {
                    this.recentBill.Items.Add(ds.Tables[0].DefaultView[i - 1]["code"].ToString());
                }
            } 
        }

        /// <summary>
        /// 查询并刷新单据查询历史
        /// </summary>
        /// <param name="code"></param>
        /// <param name="type"></param>
        /// <param name="name"></param>
        public void AddBillHistory(string code, string type, string name) {
            this.refreshBillHistoryBox();
        }

        /// <summary>
        /// 获取历史清单
        /// </summary>
        /// <param name="sqlfilter"></param>
        /// <returns></returns>
        private DataSet getBillHistory(string sqlfilter) {
            return new DataSet();
        }
        #endregion

        private void MainFrame_ImeModeChanged(object sender, EventArgs e) {
            // Any IME mode change resets the frame's IME mode to Hangul.
            this.ImeMode = ImeMode.Hangul;
        }

        private void MainFrame_Enter(object sender, EventArgs e) {
            this.ImeMode = ImeMode.Hangul;
        }

        private void MainFrame_Activated(object sender, EventArgs e) {
            // Activation turns IME off, while Enter and ImeModeChanged set Hangul.
            this.ImeMode = ImeMode.Off;
        }

	}
}
