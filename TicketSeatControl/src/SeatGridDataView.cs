using System.Collections.Generic;
using System.Drawing;

namespace TicketSeatControl
{
    /// <summary>
    /// The data behind a SeatGrid: its cells, the row-ruler cells and the cells the user has
    /// selected. Setting SizeRowsCols builds the cells again through InitGridCellList, which a
    /// data view of real seats overrides, and clears the selection.
    /// </summary>
    public class SeatGridDataView
    {
        private Size _SizeRowsCols = new Size(0, 0);
        private bool _EditEnable = false;
        private List<GridCell> _GridCellList = new List<GridCell>();
        private List<GridCell> _RuleGridCellList = new List<GridCell>();
        private List<GridCell> _SelectGridCellList = new List<GridCell>();

        public SeatGridDataView()
        {
        }

        /// <summary>
        /// Width is the number of columns, Height the number of rows.
        /// </summary>
        public Size SizeRowsCols
        {
            get { return _SizeRowsCols; }
            set
            {
                _SizeRowsCols = value;
                _SelectGridCellList = new List<GridCell>();
                InitGridCellList();
            }
        }

        /// <summary>
        /// In edit mode every position has a cell; read it in InitGridCellList.
        /// </summary>
        public bool EditEnable
        {
            get { return _EditEnable; }
            set { _EditEnable = value; }
        }

        public List<GridCell> GridCellList
        {
            get { return _GridCellList; }
            set { _GridCellList = value; }
        }

        public List<GridCell> RuleGridCellList
        {
            get { return _RuleGridCellList; }
            set { _RuleGridCellList = value; }
        }

        public List<GridCell> SelectGridCellList
        {
            get { return _SelectGridCellList; }
            set { _SelectGridCellList = value; }
        }

        public int GridCellSelectedCount
        {
            get { return _SelectGridCellList.Count; }
        }

        /// <summary>
        /// The cell at a 1-based row and column, or null.
        /// </summary>
        public GridCell GetGridCell(int rowIndex, int colIndex)
        {
            return _GridCellList.Find(m => m.RowIndex == rowIndex && m.ColIndex == colIndex);
        }

        public bool IsSelected(int rowIndex, int colIndex)
        {
            return _SelectGridCellList.FindIndex(m => m.RowIndex == rowIndex && m.ColIndex == colIndex) > -1;
        }

        public void SelectGridCell(GridCell gridCell)
        {
            if (!IsSelected(gridCell.RowIndex, gridCell.ColIndex))
                _SelectGridCellList.Add(gridCell);
        }

        public void UnSelectGridCell(GridCell gridCell)
        {
            _SelectGridCellList.RemoveAll(m => m.RowIndex == gridCell.RowIndex && m.ColIndex == gridCell.ColIndex);
        }

        public void UnSelectAll()
        {
            _SelectGridCellList.Clear();
        }

        /// <summary>
        /// One blank cell for every position, row by row.
        /// </summary>
        protected virtual void InitGridCellList()
        {
            _GridCellList = new List<GridCell>();
            for (int r = 1; r <= _SizeRowsCols.Height; r++)
            {
                for (int c = 1; c <= _SizeRowsCols.Width; c++)
                {
                    _GridCellList.Add(new GridCell(0, r, c));
                }
            }
        }
    }
}
