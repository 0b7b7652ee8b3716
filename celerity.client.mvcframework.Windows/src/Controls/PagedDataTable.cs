/*
 * Shows rows from a data source one page at a time in a bound DataTable, and keeps the rows
 * fetched so far in a cache table so that pages already seen are served without asking again.
 * Every page move goes through MoveToPage, which blocks reentry and calls InternalMoveToPage. When
 * the page is not mapped yet, the GetData event is raised, and the returned rows are split into
 * page-sized ranges, appended to the cache and recorded in a map from page index to row range. The
 * bound table is then cleared and refilled from that range. With synchronization on, SyncCache
 * copies edits made in the bound table back into the cache before each move and whenever the cache
 * is read, shifting the recorded ranges as rows are inserted or removed.
 */
namespace celerity.client.mvcframework.Windows.Controls {
    using System;
    using System.Collections;
    using System.Data;
    using System.ComponentModel;
    using System.Windows.Forms;

    using celerity.client.mvcframework.Windows.Controls.Interface;
    using Global.Common.Model;

    /// <summary>
    /// The PagedDataTable class.
    /// </summary>
    public class PagedDataTable : Component, IPaged {
        #region Private Fields
        /// <summary>
        /// The caller's table. It holds only the current page's rows and is cleared and refilled on
        /// each page move.
        /// </summary>
        private DataTable m_oDataTable;
        /// <summary>
        /// Holds the rows fetched so far, in fetch order. It is created on the first fetch by
        /// cloning the bound table's schema, and afterwards ClearData only empties it.
        /// </summary>
        private DataTable m_oDataCache;
        /// <summary>
        /// Maps a page index (int key) to a PageInfo giving that page's inclusive row range in the
        /// cache; a page with no entry has not been fetched.
        /// </summary>
        private SortedList m_oPageInfo;
        private int m_iPageSize = 10;
        private int m_iCurrentPage = 1;
        private int m_iRecordCount = 0;
        /// <summary>
        /// Starts at 1 so that page 1 passes the range check before anything is known; after a
        /// fetch it is the ceiling of RecordCount over PageSize.
        /// </summary>
        private int m_iPageCount = 1;
        private bool m_bSynchronizeCache = false;
        private bool m_bCheckConfliction = false;
        /// <summary>
        /// Set by MoveToPage so that a handler which moves pages during a move is ignored.
        /// </summary>
        private bool m_bInPageScrolling = false;
        #endregion

        #region Public Constructor
        public PagedDataTable() {
            InitializeComponent();

            // If the configured value cannot be parsed, an error is shown and the default of 10 is
            // kept; zero or negative values are ignored as well.
            int nPageSize = 10;
            try{
                string sPageSize = AppConfig.GetConfig(EnumConfigItem.DataGridPageSize);
                nPageSize = Int32.Parse(sPageSize);
            }catch{
                FwApplication.ShowCustError(FwApplication.GetFrameMessage("PleaseCheckPageSize"));
            }
            if (nPageSize>0 && nPageSize !=10) {
                m_iPageSize = nPageSize;
            }

            m_oPageInfo=new SortedList();

            // No table is bound yet at this point, so InternalMoveToPage returns without fetching.
            if (!DesignMode) {
                MoveToPage(m_iCurrentPage);
            } else {    //在设计模式下，为避免取数据是发生异常，忽略异常
                try {
                    MoveToPage(m_iCurrentPage);
                } catch { 
                }
            }
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one reads no configured page size and makes
        /// no initial move, so the page size stays 10.
        /// </summary>
        public PagedDataTable(System.ComponentModel.IContainer container) {
            container.Add(this);
            InitializeComponent();
            m_oPageInfo=new SortedList();
        }
        #endregion

        #region Public Events
        /// <summary>
        /// 获取数据事件，实现该事件为分页组件填充数据
        /// </summary>
        [Description("获取数据事件，实现该事件为分页组件填充数据")]
        public event GetDataEventHandler GetData;
        /// <summary>
        /// 数据清除后触发
        /// </summary>
        [Description("获取数据事件，实现该事件为分页组件填充数据")]
        public event AfterDataClearEventHandler AfterDataClear;

        /// <summary>
        /// 翻页事件，在翻页前触发，如果在该事件内抛出异常，则翻页终止
        /// </summary>
        [Description("翻页事件，在翻页前触发，如果在该事件内抛出异常，则翻页终止")]
        public event BeforePageScrollEventHandler BeforePageScroll;

        /// <summary>
        /// 翻页事件，在翻页后触发
        /// </summary>
        [Description("翻页事件，在翻页后触发")]
        public event AfterPageScrollEventHandler AfterPageScroll;

        /// <summary>
        /// 绑定的 DataTable 解除事件
        /// </summary>
        [Description("绑定的 DataTable 解除事件")]
        public event DataTableDetachedEventHandler DataTableDetached;
        #endregion

        #region Public Properties
        [Browsable(false)]
        public DataTable CacheTable {
            // Pending edits in the bound table are folded into the cache before it is returned, so
            // callers see current values.
            get {
                if (m_bSynchronizeCache) {
                    try {
                        SyncCache();
                    } catch{
                        throw;
                    }
                }
                return m_oDataCache;
            }
        }

        /// <summary>
        /// 绑定的表，该表被绑定后，每次翻页，表中的数据都会被清除并重新注入新页的数据
        /// </summary>
        [Description("绑定的表，该表被绑定后，每次翻页，表中的数据都会被清除并重新注入新页的数据")]
        public DataTable DataTable {
            get {
                return m_oDataTable;
            }
            set {
                // With synchronization on, a non-null table without a primary key is rejected
                // silently and the old binding stays, because SyncCache matches rows by key.
                if(m_bSynchronizeCache) {
                    if(value != null) {
                        if(value.PrimaryKey == null) {
                            return;
                        }
                        if(value.PrimaryKey.Length == 0) {
                            return;
                        }
                    }
                }
                // Unbinding clears the page map, the cache and the table before dropping the
                // reference, then raises DataTableDetached. Any other assignment, including null
                // when nothing is bound, reloads the current page through RefreshData.
                if (value == null && m_oDataTable != null) {
                    ClearData();
                    m_oDataTable = null;
                    if (DataTableDetached != null) DataTableDetached();
                } else {
                    m_oDataTable = value;
                    RefreshData();
                }
            }
        }

        /// <summary>
        /// 是否自动将对绑定 DataTable 的修改同步到 DataCache 中
        /// </summary>
        [Description("是否自动将对绑定 DataTable 的修改同步到 DataCache 中")]
        [DefaultValue(false)]
        public bool SynchronizeCache {
            get {
                return m_bSynchronizeCache;
            }
            set {
                // Turning synchronization on is ignored when the bound table has no primary key.
                // With no table bound it is accepted, and the DataTable setter checks the key
                // later.
                if(!value) {
                    m_bSynchronizeCache = false;
                } else {
                    if(m_oDataTable == null) {
                        m_bSynchronizeCache = true;
                    } else {
                        if(m_oDataTable.PrimaryKey!=null && m_oDataTable.PrimaryKey.Length>0) {
                            m_bSynchronizeCache = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 是否自动检查主键冲突，以避免服务器返回的新数据与缓存中数据主键冲突
        /// </summary>
        [Description("是否自动检查主键冲突，以避免服务器返回的新数据与缓存中数据主键冲突")]
        [DefaultValue(false)]
        public bool CheckConfliction {
            get {
                return m_bCheckConfliction;
            }
            set {
                m_bCheckConfliction = value;
            }
        }
        #endregion

        #region Public Properties
        [Browsable(false)]
        public int CurrentPage {
            get {
                return m_iCurrentPage;
            }
            // Values below 1 or above PageCount are ignored by InternalMoveToPage, and CurrentPage
            // keeps its value.
            set {
                MoveToPage(value);
            }
        }

        [Browsable(false)]
        public int RecordCount {
            get {
                return m_iRecordCount;
            }
        }
        [Browsable(false)]
        public int PageCount {
            get {
                return m_iPageCount;
            }
        }

        /// <summary>
        /// 页大小，即每页包含的行数
        /// </summary>
        [Description("页大小，即每页包含的行数")]
        [DefaultValue(10)]
        public int PageSize {
            get {
                return m_iPageSize;
            }
            set {
                // Values of 1 or less are ignored. A new size discards all cached pages through
                // RefreshData, because the cached ranges were cut with the old size.
                if (value > 1) {
                    m_iPageSize = value;
                    RefreshData();
                }
            }
        }
        #endregion

        #region Public Methods
        public void MoveToFirstPage() {
            MoveToPage(1);
        }
        /// <summary>
        /// On page 1 this asks for page 0, which the range check ignores; MoveToNextPage likewise
        /// does nothing on the last page.
        /// </summary>
        public void MoveToPrevPage() {
            MoveToPage(m_iCurrentPage - 1);
        }
        public void MoveToNextPage() {
            MoveToPage(m_iCurrentPage + 1);
        }
        public void MoveToLastPage() {
            MoveToPage(m_iPageCount);
        }
		/// <exception cref="System.Exception">如果翻页失败，抛出异常</exception>
        public void MoveToPage(int pageIndex) {
            // A nested call made while a move is running returns at once. The finally resets the
            // flag even when GetData or SyncCache throws, so later moves still work.
            if (m_bInPageScrolling) return;
            m_bInPageScrolling = true;
            try {
                InternalMoveToPage(pageIndex);
             }finally{
                m_bInPageScrolling = false;
            }
        }
        /// <summary>
        /// 将数据表中的改变同步到缓存
        /// </summary>
        public void SyncCache() {
            // Without both tables and a primary key on the bound table there is nothing to match
            // rows by, so nothing is copied.
            if (m_oDataTable == null || m_oDataCache==null) return;
            if (m_oDataTable.PrimaryKey == null || m_oDataTable.PrimaryKey.Length == 0) return;

            // GetChanges returns only the rows added, modified or deleted since the last
            // AcceptChanges, or null when there are none.
            DataTable myDataTable=m_oDataTable.GetChanges();
            DataTable myCacheTable=m_oDataCache;

            if (myDataTable == null) return;

            object[] myPri;
            foreach (DataRow row in myDataTable.Rows) {
                DataRowState state=row.RowState;
                switch (state) {
                    case DataRowState.Added:    //新增行
                        object[] myObj =row.ItemArray;

                        //提取主键值
                        DataColumn[] myDataColumns1=m_oDataTable.PrimaryKey;
                        myPri=new object[myDataColumns1.Length];
                        for (int i=0; i< myDataColumns1.Length; i++) myPri[i]=row[myDataColumns1[i].ColumnName];

                        // A new row that is not yet in the cache is inserted right after the
                        // current page's last row, and every page starting after it shifts down by
                        // one. Example: with pages 1=[0,9] and 2=[10,19] and page 1 current, the
                        // row goes in at index 10, page 2 becomes [11,20] and page 1 becomes
                        // [0,10].
                        if (myCacheTable.Rows.Contains(myPri)==false){
                            PageInfo oPageInfo=GetPageInfo(m_iCurrentPage);
                            if (oPageInfo!=null) {
                                DataRow newRow=m_oDataCache.NewRow();
                                newRow.ItemArray = myObj;
                                //向Cache中添加新行
                                int iInsertPos=oPageInfo.EndRow+1;
                                m_oDataCache.Rows.InsertAt(newRow,iInsertPos);
                                foreach(object page in m_oPageInfo.Values){
                                    PageInfo oInfo=(PageInfo)page;
                                    if (oInfo.StartRow>oPageInfo.EndRow) {
                                        oInfo.StartRow+=1;
                                        oInfo.EndRow+=1;
                                    }
                                }
                                oPageInfo.EndRow+=1;
                            }
                        } else {
                            // An Added row whose key is already cached, such as a row imported
                            // from the cache with its Added state, overwrites the cached values in
                            // place.
                            DataRow myCacheRow=m_oDataCache.Rows.Find(myPri);
                            myCacheRow.ItemArray=myObj;
                        }
                        break;
                    case DataRowState.Deleted:  //删除行
                        //提取主键值
                        DataColumn[] myDataColumns2=m_oDataTable.PrimaryKey;
                        myPri=new object[myDataColumns2.Length];
                        // Deleted rows have no current version, so the key values must be read
                        // from the Original version.
                        for (int i=0; i< myDataColumns2.Length; i++) myPri[i]=row[myDataColumns2[i].ColumnName,DataRowVersion.Original];

                        if (myCacheTable.Rows.Contains(myPri)) {
                            DataRow myCacheRow=m_oDataCache.Rows.Find(myPri);
                            // Deleting a cache row that was itself Added removes it outright
                            // (Detached), so later ranges shift up by one and the current page
                            // shrinks. A row that came from the server stays in place, marked
                            // Deleted, and no indices move.
                            myCacheRow.Delete();
                            if (myCacheRow.RowState==DataRowState.Detached) {
                                PageInfo oPageInfo=GetPageInfo(m_iCurrentPage);
                                if (oPageInfo!=null) {
                                    foreach(object page in m_oPageInfo.Values){
                                        PageInfo oInfo=(PageInfo)page;
                                        if (oInfo.StartRow>oPageInfo.EndRow) {
                                            oInfo.StartRow-=1;
                                            oInfo.EndRow-=1;
                                        }
                                    }
                                    oPageInfo.EndRow-=1;
                                }
                            }
                        }
                        break;
                    case DataRowState.Modified://行被修改
                        object[] myObj2 =row.ItemArray;

                        //提取主键值
                        DataColumn[] myDataColumns3=m_oDataTable.PrimaryKey;
                        myPri=new object[myDataColumns3.Length];
                        for (int i=0; i< myDataColumns3.Length; i++) myPri[i]=row[myDataColumns3[i].ColumnName];

                        if (myCacheTable.Rows.Contains(myPri)) {
                            DataRow myCacheRow=m_oDataCache.Rows.Find(myPri);
                            if (myCacheRow.RowState==DataRowState.Added) {
                                myCacheRow.AcceptChanges();
                            }
                        }
                        // LoadDataRow finds the cache row by primary key and overwrites it, or
                        // appends a new row at the end of the cache if the key is missing, without
                        // accepting changes. BeginLoadData and EndLoadData suspend notifications
                        // and constraint checks during the load.
                        myCacheTable.BeginLoadData();
                        myCacheTable.LoadDataRow(myObj2,false);
                        myCacheTable.EndLoadData();
                        break;
                }
            }
        }
        /// <summary>
        /// 清除所有数据
        /// </summary>
        public void ClearData() {
            // Only rows are removed, so the cache keeps its cloned columns and key. The counters
            // return to their initial values, which makes page 1 reachable again.
            if (m_oPageInfo != null) m_oPageInfo.Clear();
            if (m_oDataCache != null) m_oDataCache.Clear();
            if (m_oDataTable != null) m_oDataTable.Clear();
            m_iRecordCount = 0;
            m_iPageCount = 1;
            m_iCurrentPage = 1;

            if (AfterDataClear != null) AfterDataClear();
        }
        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData() {
            // The page index and page count are saved before ClearData resets them to 1.
            int iPageIndex=m_iCurrentPage;
            int iPageCount=m_iPageCount;
            ClearData();
            // Restoring the old page count lets MoveToPage pass its upper bound check; because the
            // page map is now empty, the page is fetched again through GetData.
            m_iPageCount=iPageCount;
            MoveToPage(iPageIndex);
        }
		
        #endregion
        #region Private Methods
        private PageInfo GetPageInfo(int pageIndex){
            // The SortedList indexer returns null for a missing key, and callers read that as
            // "page not fetched yet".
            return (PageInfo)m_oPageInfo[pageIndex];
            
        }

        private void InternalMoveToPage(int pageIndex) {
            int iStartRow, iEndRow;

            // The move is skipped silently when no table is bound, the index is outside
            // 1..PageCount, or GetData has no handler; none of these cases raise AfterPageScroll.
            if (m_oDataTable == null) return;
            if (pageIndex < 1) return;
            if (pageIndex > m_iPageCount) return;
            if (GetData == null) return;
            if (BeforePageScroll != null) {
                try {
                    // An exception from a BeforePageScroll handler cancels the move without being
                    // rethrown.
                    BeforePageScroll(this);
                } catch {
                    return;
                }
            }
            
            // Pending edits are copied to the cache before the bound table is cleared and
            // refilled, otherwise they would be lost.
            if (m_bSynchronizeCache) {
                try {
                    SyncCache();
                } catch {
                    throw;
                }
            }

            iStartRow=0;iEndRow=0;
            PageInfo pageinfo=GetPageInfo(pageIndex);
            if(pageinfo== null) {
                int iCurPage = 1;
                int iCount = 0;
                int iTemp = 1;
                int iPages = 1;

                //获取数据
                GetDataEventArgs e = new GetDataEventArgs(m_iPageSize, pageIndex);
                try {
                    GetData(e);
                } catch {
                    throw;
                }

                //返回的记录总数
                m_iRecordCount = e.RecordCount;
                //返回数据当前页码
                iCurPage = e.CurrentPage;
                //返回数据
                DataTable serverTable = e.DataTable;

                // With no rows returned the move ends here. RecordCount is already updated, but
                // the page count, the current page and the bound table are not, and
                // AfterPageScroll is not raised.
                if (serverTable == null) return;
                //返回数据行数
                iCount = serverTable.Rows.Count;
                if (iCount == 0) return;
                //计算总页数
                iTemp = m_iRecordCount / m_iPageSize;
                if (iTemp * m_iPageSize < m_iRecordCount) {
                    m_iPageCount = iTemp + 1;
                } else {
                    m_iPageCount = iTemp;
                }

                //计算返回数据中共有几页
                iTemp = iCount / m_iPageSize;
                if (iTemp * m_iPageSize < iCount) {
                    iPages = iTemp + 1;
                } else {
                    iPages = iTemp;
                }

                DataTable myServerTable=null;
                // With synchronization on, rows are imported from an accepted copy, so they enter
                // the cache as Unchanged and are not later seen as user edits; the handler's table
                // is left untouched.
                if(m_bSynchronizeCache){
                    myServerTable=serverTable.Copy();
                    myServerTable.AcceptChanges();
                }else{
                    myServerTable=serverTable;
                }

                for (int i = 0; i < iPages; i++) {
                    // Pages are numbered from the CurrentPage the handler reported, not from the
                    // requested index.
                    int iPage = iCurPage + i;
                    if (m_oDataCache == null) {
                        m_oDataCache = m_oDataTable.Clone();
                        iStartRow = 0;
                    } else {
                        // Each page is appended at the current end of the cache, so its start is
                        // the cache's row count at that moment.
                        iStartRow = m_oDataCache.Rows.Count;
                    }

                    if (i != iPages - 1) {
                        iEndRow = iStartRow + m_iPageSize - 1;
                    } else {
                        // The last page gets only the leftover rows. With 15 rows, size 10 and two
                        // pages, it starts at 10 and ends at 10 + 15 - 10 - 1 = 14.
                        iEndRow = iStartRow + iCount - (iPages - 1) * m_iPageSize - 1;
                    }

                    pageinfo = new PageInfo(iPage, iStartRow, iEndRow);
                    // SortedList.Add throws if this page index is already in the map, for example
                    // when the returned rows cover a page that was fetched earlier.
                    m_oPageInfo.Add(iCurPage + i, pageinfo);

                    // Row j of the returned table belongs to page i when j lies in [i*PageSize,
                    // (i+1)*PageSize); the check stops at the last returned row.
                    for (int j = i * m_iPageSize; j < (i + 1) * m_iPageSize; j++) {
                        if (j >= iCount) {
                            break;
                        }
                        DataRow myDataRow=myServerTable.Rows[j];
                        if (m_bCheckConfliction==false) {
                          m_oDataCache.ImportRow(myDataRow);
                        }else{
                            if (m_oDataTable.PrimaryKey==null || m_oDataTable.PrimaryKey.Length==0) {
                                m_oDataCache.ImportRow(myDataRow);
                            } else {
                                DataColumn[] myDataColumns=m_oDataTable.PrimaryKey;
                                object[] myPri=new object[myDataColumns.Length];
                                for (int iPriColumnIndex=0; iPriColumnIndex< myDataColumns.Length; iPriColumnIndex++) {
                                    myPri[iPriColumnIndex]=myDataRow[myDataColumns[iPriColumnIndex].ColumnName];
                                }
                                // A row whose key already exists in the cache overwrites the
                                // cached row where it stands instead of being appended. This page
                                // therefore ends up one row shorter, its EndRow is pulled back by
                                // one, and pages starting after its planned end shift with it.
                                if (m_oDataCache.Rows.Contains(myPri)==false) {
                                    m_oDataCache.ImportRow(myDataRow);
                                } else {
                                    DataRow myCacheRow=m_oDataCache.Rows.Find(myPri);
                                    object[] myObj =myDataRow.ItemArray;

                                    myCacheRow.ItemArray=myObj;
                                    
                                    //修正页面信息
                                    foreach(PageInfo page in m_oPageInfo.Values){
                                        if (page.StartRow>pageinfo.EndRow) {
                                            page.StartRow-=1;
                                            page.EndRow-=1;
                                        }
                                    }
                                    pageinfo.EndRow-=1;
                                }
                            }
                        }
                    }
                }
            } 

            // Read again because the fetch above may have created the entry. If the handler
            // returned a different page range, the requested page may still have none, and the
            // bound table is left as it is.
            pageinfo = GetPageInfo(pageIndex);
            if (pageinfo != null) {
                iStartRow = pageinfo.StartRow;
                iEndRow = pageinfo.EndRow;

                if (m_oDataTable != null) {
                    // The bound table is refilled from the cache range. ImportRow keeps each row's
                    // state, so rows marked Deleted are copied too and stay deleted.
                    m_oDataTable.Clear();
                    for (int i = iStartRow; i <= iEndRow; i++) {
                        DataRow myDataRow = m_oDataCache.Rows[i];
                        switch (myDataRow.RowState) {
                        case DataRowState.Added:
                        case DataRowState.Modified:
                        case DataRowState.Unchanged:
                            m_oDataTable.ImportRow(m_oDataCache.Rows[i]);
                            break;
                        case DataRowState.Deleted:
                            m_oDataTable.ImportRow(m_oDataCache.Rows[i]);
                            break;
                        case DataRowState.Detached:
                            break;
                        default :
                            break;
                        }
                    }
                }
                // Without synchronization the page is accepted, so it starts with no pending
                // changes and deleted rows drop out. With synchronization, the row states from the
                // cache are kept so GetChanges still reports them.
                if (m_bSynchronizeCache==false) {
                    m_oDataTable.AcceptChanges();
                }
				// The current page changes only when the requested page was found in the map.
				m_iCurrentPage = pageIndex;
            }
            // Raised after any move that reaches this point, even when the requested page was not
            // found.
            if (AfterPageScroll != null) AfterPageScroll(this);
        }
        #endregion

        #region Overrided Methods
        /// <summary>
        /// Only the page map and the cache held by this component are cleared; the bound table is
        /// left untouched.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    if (m_oPageInfo != null) {
                        m_oPageInfo.Clear();
                        m_oPageInfo = null;
                    }
                    if (m_oDataCache != null) {
                        m_oDataCache.Clear();
                        m_oDataCache = null;
                    }
                    
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The inclusive row range [StartRow, EndRow] of one page within the cache. The ranges are
        /// adjusted in place when rows are inserted into or removed from the cache.
        /// </summary>
        internal class PageInfo {
            private int m_iPageIndex;
            private int m_iStartRow;
            private int m_iEndRow;
            public PageInfo(int pageIndex, int startRow, int endRow) {
                this.m_iPageIndex = pageIndex;
                this.m_iStartRow = startRow;
                this.m_iEndRow = endRow;
            }

            public int PageIndex {
                get { return this.m_iPageIndex; }
                set { this.m_iPageIndex = value; }
            }
            public int StartRow {
                get { return this.m_iStartRow; }
                set { this.m_iStartRow = value; }
            }
            public int EndRow {
                get { return this.m_iEndRow; }
                set { this.m_iEndRow = value; }
            }
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        
        #endregion
    }
}
