/*
 * Draws a scaled preview of a printed page as a grid of cells taken from a DocumentPrintEngine,
 * and lets the user toggle cells with a left click and move between pages. Painting the pCells
 * panel computes zoom factors, cell sizes and separators and stores them in fields, which
 * RectFromCell and hit testing then reuse, so a paint must happen before clicks map to the right
 * cells. currentPage picks the slice of PrintEngine.Cells shown, and the page buttons and the
 * engine's ParametersChanged event change it through SetPagesStatus, which updates the label and
 * buttons and redraws.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.InteropServices;

namespace MapDraw.Printing {
	[ComVisible(true)]
	public class CellsSelector : UserControl {
		private System.Windows.Forms.Button btPrevious;
		private System.Windows.Forms.Button btNext;
		private System.Windows.Forms.Label lCurrentPage;
		private System.Windows.Forms.Panel pCells;
		private DocumentPrintEngine _printEngine;
		/// <summary>
		/// Cell size, separators and zoom factors in panel pixels, written by pCells_Paint and read
		/// by RectFromCell.
		/// </summary>
		private int cellHeight;
		private int cellWidth;
		private int rowsSep;
		private int colsSep;
		private double zoomFactorX = 1.0;
		private double zoomFactorY = 1.0;
		/// <summary>
		/// Zero-based page index; page n shows cells from n*DocumentsPerPage up to but excluding
		/// (n+1)*DocumentsPerPage.
		/// </summary>
		private int currentPage = 0;

		protected override void Dispose( bool disposing ){
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Désigner Generated Code
		private void InitializeComponent(){
			this.btPrevious = new System.Windows.Forms.Button();
			this.btNext = new System.Windows.Forms.Button();
			this.lCurrentPage = new System.Windows.Forms.Label();
			this.pCells = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// btPrevious
			// 
			this.btPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btPrevious.Enabled = false;
			this.btPrevious.Image = global::MapDraw.Properties.Resources.arrow_left_green;
			this.btPrevious.Location = new System.Drawing.Point(43, 2);
			this.btPrevious.Name = "btPrevious";
			this.btPrevious.Size = new System.Drawing.Size(37, 23);
			this.btPrevious.TabIndex = 0;
			this.btPrevious.UseVisualStyleBackColor = true;
			this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);

			// 
			// btNext
			// 
			this.btNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btNext.Enabled = false;
			this.btNext.Image = global::MapDraw.Properties.Resources.arrow_right_green;
			this.btNext.Location = new System.Drawing.Point(160, 2);
			this.btNext.Name = "btNext";
			this.btNext.Size = new System.Drawing.Size(37, 23);
			this.btNext.TabIndex = 1;
			this.btNext.UseVisualStyleBackColor = true;
			this.btNext.Click += new System.EventHandler(this.btNext_Click);

			// 
			// lCurrentPage
			// 
			this.lCurrentPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lCurrentPage.AutoSize = true;
			this.lCurrentPage.ForeColor = System.Drawing.Color.White;
			this.lCurrentPage.Location = new System.Drawing.Point(90, 7);
			this.lCurrentPage.Name = "lCurrentPage";
			this.lCurrentPage.Size = new System.Drawing.Size(58, 13);
			this.lCurrentPage.TabIndex = 2;
			this.lCurrentPage.Text = "Page 1/1";
			// 
			// pCells
			// 
			this.pCells.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.pCells.BackColor = System.Drawing.Color.White;
			this.pCells.Location = new System.Drawing.Point(13, 36);
			this.pCells.Name = "pCells";
			this.pCells.Size = new System.Drawing.Size(238, 333);
			this.pCells.TabIndex = 3;
			// 
			// CellsSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.pCells);
			this.Controls.Add(this.lCurrentPage);
			this.Controls.Add(this.btNext);
			this.Controls.Add(this.btPrevious);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "CellsSelector";
			this.Size = new System.Drawing.Size(265, 389);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor
		/// </summary>
		public CellsSelector() {
			InitializeComponent();

			this.SetStyle(ControlStyles.UserPaint| ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// pCells exists only after InitializeComponent, so its handlers are hooked here.
			this.pCells.Paint += new PaintEventHandler(pCells_Paint);
			this.pCells.MouseClick += new MouseEventHandler(pCells_MouseClick);
		}

		private void pCells_MouseClick(object sender, MouseEventArgs e) {
			if (e.Button != MouseButtons.Left)
				return;
			Cell cell = GetCellFromPoint(e.X, e.Y);
			if (cell == null)
				return;
			cell.Selected = !cell.Selected;
			Redraw();
		}

		private Cell GetCellFromPoint(int x, int y) {
			if (PrintEngine == null || PrintEngine.Count == 0)
				return null;
			// With DocumentsPerPage 6 and currentPage 1 this checks indices 6 to 11, returning
			// null once the index reaches Count.
			for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage; i++) {
				if (i >= PrintEngine.Count)
					return null;
				Cell cell = PrintEngine.Cells[i];
				if(RectFromCell(cell).Contains(new Point(x, y)))
					return cell;
			}
			return null;
		}

		private void pCells_Paint(object sender, PaintEventArgs e) {
			if (PrintEngine == null || PrintEngine.Format == null || PrintEngine.Columns == 0 || PrintEngine.Rows == 0)
				return;
			// 3.7795275590551185 equals 96 / 25.4, the same millimetre-to-pixel factor
			// RectFromCell writes out.
			double mmPerInch = 3.7795275590551185;
			double occupationFactor = 0.96;
			double pageWidth = pCells.Width;
			// PaperSize is in hundredths of an inch, so times 96 / 100 gives pixels at 96 per
			// inch; a width of 827 gives 793.92 and, in a 238-pixel panel, zoomFactorX of about
			// 0.2998.
			double paperWidth = (96.0 * PrintEngine.Format.PageSettings.PaperSize.Width) / 100.0;
			zoomFactorX = pageWidth / paperWidth;
			double pageHeight = pCells.Height;
			double paperHeight = (96.0 * PrintEngine.Format.PageSettings.PaperSize.Height) / 100.0;
			zoomFactorY = pageHeight / paperHeight;
			
			// The paper size less margins is scaled, shrunk to 96 % and split evenly over the
			// rows; with margins of 100 and 3 columns the width case below gives (827 - 200) *
			// 0.2998 * 0.96 / 3, about 60 pixels per cell.
			cellHeight =
				Convert.ToInt32(
				(PrintEngine.Format.PageSettings.PaperSize.Height - PrintEngine.Format.PageSettings.Margins.Top - PrintEngine.Format.PageSettings.Margins.Bottom)
				* zoomFactorY * occupationFactor / PrintEngine.Rows);
			cellWidth =
				Convert.ToInt32(
				(PrintEngine.Format.PageSettings.PaperSize.Width - PrintEngine.Format.PageSettings.Margins.Left - PrintEngine.Format.PageSettings.Margins.Right)
				* zoomFactorX * occupationFactor / PrintEngine.Columns);

			rowsSep = Convert.ToInt32(PrintEngine.Format.RowsSepHeight * zoomFactorY * mmPerInch);
			colsSep = Convert.ToInt32(PrintEngine.Format.ColumnsSepWidth * zoomFactorX * mmPerInch);


			Rectangle rect = PrintEngine.Format.PrintableArea;
			rect.X = Convert.ToInt32(rect.X * mmPerInch * zoomFactorX);
			rect.Y = Convert.ToInt32(rect.Y * zoomFactorY * mmPerInch);
			// The outline spans the cells only, without separators.
			rect.Height = cellHeight * PrintEngine.Rows;
			rect.Width = cellWidth * PrintEngine.Columns;

			e.Graphics.DrawRectangle(new Pen(Brushes.Gray), rect);

			if (PrintEngine.Count == 0)
				return;
			for (int i = currentPage * PrintEngine.DocumentsPerPage; i < (currentPage + 1) * PrintEngine.DocumentsPerPage; i++) {
				if (i >= PrintEngine.Count)
					return;
				DrawCell(e, PrintEngine.Cells[i]);
			}
		}

		internal void Redraw() {
			using (Graphics g = pCells.CreateGraphics())
				pCells_Paint(pCells, new PaintEventArgs(g, pCells.ClientRectangle));
			pCells.Refresh();
		}

		private void DrawCell(PaintEventArgs e, Cell cell) {
			Rectangle rect = RectFromCell(cell);
			e.Graphics.DrawRectangle(new Pen(Brushes.Gray), rect);
			if (cell.Selected) {
				e.Graphics.FillRectangle(new SolidBrush(Color.Blue), new Rectangle(rect.X + 1, rect.Y + 1, rect.Width - 1, rect.Height - 1));
			}
		}

		private Rectangle RectFromCell(Cell cell) {
			// Position comes from the cell's Row and Column times cell size plus separator from
			// the last paint, offset by the printable area.
			return new Rectangle() {
				X = cell.Column * (cellWidth + colsSep) + Convert.ToInt32(PrintEngine.Format.PrintableArea.X * 96 / 25.4 * zoomFactorX),
				Y = cell.Row * (cellHeight + rowsSep) + Convert.ToInt32(PrintEngine.Format.PrintableArea.Y * 96 / 25.4 * zoomFactorY),
				Width = cellWidth,
				Height = cellHeight
			};
		}

		/// <summary>
		/// Associated <see cref="DocumentPrintEngine"/>
		/// </summary>
		public DocumentPrintEngine PrintEngine {
			get {
				return _printEngine;
			}
			set {
				// Subscribes only on a real change, so assigning the same engine again adds no
				// second handler.
				if (_printEngine != value) {
					_printEngine = value;
					if (_printEngine != null)
						_printEngine.ParametersChanged += new EventHandler(_printEngine_ParametersChanged);
				}
			}
		}

		private void _printEngine_ParametersChanged(object sender, EventArgs e) {
			// New parameters can change the page count, so the view goes back to the first page.
			currentPage = 0;
			SetPagesStatus();
			Redraw();
		}

		private void btNext_Click(object sender, EventArgs e) {
			currentPage++;
			SetPagesStatus();
		}

		private void SetPagesStatus() {
			int curPage = currentPage + 1;
			// With no pages the label shows 0/0 and Next stays disabled.
			if (PrintEngine.PagesCount == 0)
				curPage = 0;
			lCurrentPage.Text = String.Format("Page {0}/{1}  ", curPage.ToString(), PrintEngine.PagesCount.ToString());
			if (curPage >= PrintEngine.PagesCount)
				btNext.Enabled = false;
			else
				btNext.Enabled = true;
			if (currentPage > 0)
				btPrevious.Enabled = true;
			else
				btPrevious.Enabled = false;
			Redraw();
		}

		private void btPrevious_Click(object sender, EventArgs e) {
			currentPage--;
			SetPagesStatus();
		}
	}
}
