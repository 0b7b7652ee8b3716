/*
 * Lays copies of a document out as a grid of cells across printed pages and prints them. Recompute
 * derives rows and columns from the printable area in millimetres, the document size and the gaps.
 * It then makes one Cell per row of the bound data source, or per copy when nothing is bound.
 * PrintDocument events drive a print run: BeginPrint resets the counter and leaves design mode,
 * each PrintPage draws at most one page of cells, and EndPrint restores design mode. The document
 * must be set before printing, since the handlers use it without null checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MapDraw.Core;

namespace MapDraw.Printing
{
    /// <summary>
    /// 纸上的一个票面位置。Selected 的格子才打印。
    /// </summary>
    [ComVisible(true)]
    public class Cell
    {
        private int _row;
        private int _column;
        private int _page;
        /// <summary>
        /// Cells start selected, so everything prints unless the user clears some cells.
        /// </summary>
        private bool _selected = true;

        public Cell(int page, int row, int column)
        {
            _page = page;
            _row = row;
            _column = column;
        }

        public int Page { get { return _page; } }
        public int Row { get { return _row; } }
        public int Column { get { return _column; } }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }
    }

    /// <summary>
    /// 纸张设置与票面间距（毫米）
    /// </summary>
    [ComVisible(true)]
    public class PrintFormat
    {
        private PageSettings _pageSettings;
        /// <summary>
        /// Both gaps start at zero, so cells touch each other until gaps are set.
        /// </summary>
        private double _rowsSepHeight = 0;
        private double _columnsSepWidth = 0;

        public PrintFormat(PageSettings pageSettings)
        {
            _pageSettings = pageSettings;
        }

        public PageSettings PageSettings
        {
            get { return _pageSettings; }
            set { _pageSettings = value; }
        }

        /// <summary>
        /// 行间距（毫米）
        /// </summary>
        public double RowsSepHeight
        {
            get { return _rowsSepHeight; }
            set { _rowsSepHeight = value; }
        }

        /// <summary>
        /// 列间距（毫米）
        /// </summary>
        public double ColumnsSepWidth
        {
            get { return _columnsSepWidth; }
            set { _columnsSepWidth = value; }
        }

        /// <summary>
        /// 页边距以内的可打印区域（毫米）
        /// </summary>
        public Rectangle PrintableArea
        {
            get
            {
                Margins m = _pageSettings.Margins;
                PaperSize p = _pageSettings.PaperSize;
                // Margins and PaperSize are in hundredths of an inch. Widths are converted from
                // the difference: paper 827, margins 100 each gives left 25 mm and width
                // (827-200)*0.254 = 159.258, rounded to 159.
                return new Rectangle(ToMillimeters(m.Left), ToMillimeters(m.Top),
                    ToMillimeters(p.Width - m.Left - m.Right), ToMillimeters(p.Height - m.Top - m.Bottom));
            }
        }

        /// <summary>
        /// 百分之一英寸换算为毫米
        /// </summary>
        internal static int ToMillimeters(int hundredthsOfInch)
        {
            // Convert.ToInt32 rounds to the nearest integer, with ties to even; 100 becomes 25.4
            // and then 25.
            return Convert.ToInt32(hundredthsOfInch * 0.254);
        }
    }

    /// <summary>
    /// 把文档按格子排满纸张打印：绑定数据源时每条记录一个格子，否则按份数
    /// </summary>
    [ComVisible(true)]
    public class DocumentPrintEngine
    {
        private Document _document;
        private PrintDocument printDocument = new PrintDocument();
        private PrintFormat _format;
        private List<Cell> _cells = new List<Cell>();
        private int _copies = 1;
        private int _rows;
        private int _columns;
        /// <summary>
        /// Index of the next cell to print; it carries over between the PrintPage calls of one run.
        /// </summary>
        private int printedCells;

        public event EventHandler ParametersChanged;

        public DocumentPrintEngine()
        {
            printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
            printDocument.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
            printDocument.EndPrint += new PrintEventHandler(printDocument_EndPrint);
        }

        public Document Document
        {
            get { return _document; }
            set
            {
                _document = value;
                // Reads value.Name without a check, so setting Document to null throws.
                printDocument.DocumentName = value.Name;
                Recompute();
            }
        }

        public PrintFormat Format
        {
            get
            {
                // Created on first use from the default page settings. The printer dialog sets it
                // back to null so that the next read wraps the new settings.
                if (_format == null)
                    _format = new PrintFormat(printDocument.DefaultPageSettings);
                return _format;
            }
        }

        public PrinterSettings PrinterSettings
        {
            get { return printDocument.PrinterSettings; }
        }

        /// <summary>
        /// 未绑定数据源时打印的份数
        /// </summary>
        public int Copies
        {
            get { return _copies; }
            set { _copies = value; Recompute(); }
        }

        public int Rows { get { return _rows; } }
        public int Columns { get { return _columns; } }
        public int DocumentsPerPage { get { return _rows * _columns; } }
        public List<Cell> Cells { get { return _cells; } }
        public int Count { get { return _cells.Count; } }

        public int PagesCount
        {
            get
            {
                if (DocumentsPerPage == 0) return 0;
                // Ceiling division: 10 cells at 4 per page gives (10+3)/4 = 3 pages.
                return (Count + DocumentsPerPage - 1) / DocumentsPerPage;
            }
        }

        /// <summary>
        /// 按纸张和票面尺寸重新排格子，并通知界面
        /// </summary>
        public void Recompute()
        {
            // The cells are rebuilt as new objects that are all selected, so any deselection made
            // earlier is lost whenever Recompute runs.
            _cells.Clear();
            _rows = 0;
            _columns = 0;
            // With no document, or with a zero width or height, rows, columns and cells stay
            // empty, but ParametersChanged still fires.
            if (_document != null && _document.Width > 0 && _document.Height > 0)
            {
                Rectangle area = Format.PrintableArea;
                // n cells with n-1 gaps fit while n*w + (n-1)*gap <= area, which means n <=
                // (area+gap)/(w+gap). For example, area 190, width 60 and gap 5 give 195/65 = 3
                // columns. The grid never drops below one cell, even when the document is larger
                // than the area.
                _columns = Math.Max(1, (int)((area.Width + Format.ColumnsSepWidth) / (_document.Width + Format.ColumnsSepWidth)));
                _rows = Math.Max(1, (int)((area.Height + Format.RowsSepHeight) / (_document.Height + Format.RowsSepHeight)));
                // When data is bound, there is one cell per data row and Copies is ignored.
                int count = _document.IsDataBound() ? _document.DataSource.RowsCount : _copies;
                for (int i = 0; i < count; i++)
                {
                    // Cells fill each page row by row. With 3 columns and 6 cells per page, i = 7
                    // lands on page 1, slot 1, row 0, column 1.
                    int inPage = i % DocumentsPerPage;
                    _cells.Add(new Cell(i / DocumentsPerPage, inPage / _columns, inPage % _columns));
                }
            }
            if (ParametersChanged != null)
                ParametersChanged(this, EventArgs.Empty);
        }

        public void Print()
        {
            printDocument.Print();
        }

        /// <summary>
        /// 打印对话框：选择打印机、份数和要打印的格子
        /// </summary>
        public DialogResult ShowDialog()
        {
            using (Form form = new Form())
            {
                form.Text = "打印";
                form.ClientSize = new Size(400, 420);
                form.StartPosition = FormStartPosition.CenterParent;
                CellsSelector selector = new CellsSelector();
                selector.Location = new Point(5, 5);
                selector.PrintEngine = this;
                Label lCopies = new Label();
                lCopies.Text = "份数";
                lCopies.Location = new Point(285, 10);
                lCopies.AutoSize = true;
                NumericUpDown nudCopies = new NumericUpDown();
                nudCopies.Location = new Point(285, 30);
                nudCopies.Width = 100;
                nudCopies.Minimum = 1;
                nudCopies.Maximum = 10000;
                nudCopies.Value = _copies;
                // Copies only matters when no data source is bound, so the box is disabled in that
                // case.
                nudCopies.Enabled = !(_document != null && _document.IsDataBound());
                // Every change goes through the Copies setter, which runs Recompute and resets the
                // cell selection.
                nudCopies.ValueChanged += delegate { Copies = Convert.ToInt32(nudCopies.Value); };
                Button btnPrinter = new Button();
                btnPrinter.Text = "打印机...";
                btnPrinter.Location = new Point(285, 70);
                btnPrinter.Click += delegate
                {
                    PrintDialog dlg = new PrintDialog();
                    dlg.Document = printDocument;
                    if (dlg.ShowDialog(form) == DialogResult.OK)
                    {
                        // Dropping the format makes the grid follow the newly chosen paper; the
                        // new format's gaps start at zero again.
                        _format = null;
                        Recompute();
                    }
                };
                Button btnPrint = new Button();
                btnPrint.Text = "打印";
                btnPrint.Location = new Point(285, 350);
                btnPrint.DialogResult = DialogResult.OK;
                Button btnCancel = new Button();
                btnCancel.Text = "取消";
                btnCancel.Location = new Point(285, 385);
                btnCancel.DialogResult = DialogResult.Cancel;
                form.Controls.AddRange(new Control[] { selector, lCopies, nudCopies, btnPrinter, btnPrint, btnCancel });
                form.AcceptButton = btnPrint;
                form.CancelButton = btnCancel;
                // Builds the grid before the form is shown, so the selector opens on current cells
                // that are all selected.
                Recompute();
                DialogResult result = form.ShowDialog();
                // Printing starts after the form has closed and uses the cell selection made in
                // it.
                if (result == DialogResult.OK)
                    Print();
                return result;
            }
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            printedCells = 0;
            // The document stays out of design mode for the whole run and is switched back in
            // EndPrint.
            _document.DesignMode = false;
        }

        private void printDocument_EndPrint(object sender, PrintEventArgs e)
        {
            _document.DesignMode = true;
            // The data source is advanced by PrintPage during the run and closed here once the run
            // ends.
            if (_document.IsDataBound())
                _document.DataSource.EndInitialize();
        }

        /// <summary>
        /// 每页画满一页的格子；位置按毫米换算为百分之一英寸（打印 Graphics 的默认单位）
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = Format.PrintableArea;
            // Stops at the end of this page or at the last cell, whichever comes first.
            int last = Math.Min(printedCells + DocumentsPerPage, Count);
            for (int i = printedCells; i < last; i++)
            {
                Cell cell = _cells[i];
                if (cell.Selected)
                {
                    // Millimetres divided by 0.254 give hundredths of an inch. For example, area.X
                    // 25, column 1, width 60 and gap 5 give 90 mm, which is about 354.3.
                    float x = (float)((area.X + cell.Column * (_document.Width + Format.ColumnsSepWidth)) / 0.254);
                    float y = (float)((area.Y + cell.Row * (_document.Height + Format.RowsSepHeight)) / 0.254);
                    // Save and Restore return to the page's own transform before the next cell, so
                    // translations do not add up.
                    GraphicsState state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(x, y);
                    _document.Items.Draw(e.Graphics);
                    e.Graphics.Restore(state);
                }
                // The data source advances for every cell, selected or not, so record i always
                // belongs to cell i, and skipped cells use up their records.
                if (_document.IsDataBound())
                    _document.DataSource.MoveNext();
            }
            printedCells = last;
            // The print system asks for another page as long as unprinted cells remain.
            e.HasMorePages = printedCells < Count;
        }
    }
}
