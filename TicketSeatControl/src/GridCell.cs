using System.Drawing;

namespace TicketSeatControl
{
    /// <summary>
    /// One cell of the seat grid. RowIndex and ColIndex are 1-based. A seat cell carries its id,
    /// row number and seat number; a blank cell has id 0 and is not active. ActiveColor fills the
    /// cell, BackBitmap (a seat state) is drawn over it, InfoText is the data view's label.
    /// </summary>
    public class GridCell
    {
        private int _Id = 0;
        private int _RowIndex = 0;
        private int _ColIndex = 0;
        private string _RowText = string.Empty;
        private string _SeatText = string.Empty;
        private string _InfoText = string.Empty;
        private Color _ActiveColor = Color.Empty;
        private bool _ActiveEnable = false;
        private Bitmap _BackBitmap = null;

        public GridCell()
        {
        }

        public GridCell(int id, int rowIndex, int colIndex)
        {
            _Id = id;
            _RowIndex = rowIndex;
            _ColIndex = colIndex;
        }

        public GridCell(int id, int rowIndex, int colIndex, string rowText, string seatText, bool activeEnable)
            : this(id, rowIndex, colIndex)
        {
            _RowText = rowText;
            _SeatText = seatText;
            _ActiveEnable = activeEnable;
        }

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int RowIndex
        {
            get { return _RowIndex; }
            set { _RowIndex = value; }
        }

        public int ColIndex
        {
            get { return _ColIndex; }
            set { _ColIndex = value; }
        }

        /// <summary>
        /// Row number of the seat, as text.
        /// </summary>
        public string RowText
        {
            get { return _RowText; }
            set { _RowText = value; }
        }

        /// <summary>
        /// Seat number, as text.
        /// </summary>
        public string SeatText
        {
            get { return _SeatText; }
            set { _SeatText = value; }
        }

        public string InfoText
        {
            get { return _InfoText; }
            set { _InfoText = value; }
        }

        public Color ActiveColor
        {
            get { return _ActiveColor; }
            set { _ActiveColor = value; }
        }

        /// <summary>
        /// True when a seller may pick the seat.
        /// </summary>
        public bool ActiveEnable
        {
            get { return _ActiveEnable; }
            set { _ActiveEnable = value; }
        }

        public Bitmap BackBitmap
        {
            get { return _BackBitmap; }
            set { _BackBitmap = value; }
        }
    }
}
