/*
 * Declares the contract for a paged data view. Handlers supply each page through GetData, are told
 * before and after a page scroll with the PagedDataTable involved, and learn when the table is
 * detached. Callers move by first, previous, next, last or an explicit page, and can clear or
 * refresh the data.
 */
namespace celerity.client.mvcframework.Windows.Controls.Interface {
    public delegate void GetDataEventHandler(GetDataEventArgs e);
    public delegate void BeforePageScrollEventHandler(PagedDataTable dataTable);
    public delegate void AfterPageScrollEventHandler(PagedDataTable dataTable);
    public delegate void AfterDataClearEventHandler();
    public delegate void DataTableDetachedEventHandler();


    public interface IPaged {
        #region Events
        event GetDataEventHandler GetData;
        event BeforePageScrollEventHandler BeforePageScroll;
        event AfterPageScrollEventHandler AfterPageScroll;
        event DataTableDetachedEventHandler DataTableDetached;
        #endregion

        #region Propertys
        int CurrentPage { get; set; }
        int RecordCount { get; }
        int PageCount { get; }
        int PageSize { get; set; }

        #endregion

        #region Methods

        void MoveToFirstPage();
        void MoveToPrevPage();
        void MoveToNextPage();
        void MoveToLastPage();
        void MoveToPage(int page);

        void ClearData();
        void RefreshData();
        #endregion
    }
}
