using System;
using System.Data;

namespace celerity.client.mvcframework.Windows.Controls
{
    /// <summary>
    /// Asks the handler of PagedDataTable.GetData for one page: the handler fills DataTable,
    /// RecordCount (all records) and CurrentPage (the page it returned).
    /// </summary>
    public class GetDataEventArgs : EventArgs
    {
        private readonly int m_PageSize;
        private readonly int m_PageIndex;

        public GetDataEventArgs(int pageSize, int pageIndex)
        {
            m_PageSize = pageSize;
            m_PageIndex = pageIndex;
            this.CurrentPage = pageIndex;
        }

        public int PageSize
        {
            get { return m_PageSize; }
        }

        public int PageIndex
        {
            get { return m_PageIndex; }
        }

        public int RecordCount { get; set; }

        public int CurrentPage { get; set; }

        public DataTable DataTable { get; set; }
    }
}
