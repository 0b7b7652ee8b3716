using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MapDraw.Objects;
using MapDraw.Core;
using MapDraw.Tools;
using System.Runtime.InteropServices;

namespace MapDraw.Controls {
	[ComVisible(true)]
	public class DrawArea : Control {
		#region Fields
		private Document document;
		private object objParam;
		private Tool activeTool;
		private float _zoom = 1.0f;
		private float widthZoom = 1.0f;
		private float heightZoom = 1.0f;
		private Rectangle netRectangle;
		private bool drawNetRectangle = false;
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public DrawArea() {
			InitializeComponent();
			Initialize();
		}
		#endregion
		#region Properties
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Never)]
		public Rectangle NetRectangle {
			get {
				return netRectangle;
			}
			set {
				netRectangle = value;
			}
		}

		[Browsable(true), EditorBrowsable(EditorBrowsableState.Never)]
		public bool DrawNetRectangle {
			get { return drawNetRectangle; }
			set { drawNetRectangle = value; }
		}
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Never)]
		public Tool ActiveTool {
			get {
				return activeTool;
			}
			set {
				activeTool = value;
			}
		}
		/// <summary>
		/// The document to edit
		/// </summary>
		[Browsable(true), ReadOnly(true)]
		public Document Document {
			get {
				return document;
			}
			set {
				document = value;
			}
		}

		/// <summary>
		/// Zoom factor
		/// </summary>
		public float Zoom {
			get {
				return _zoom;
			}
			set {
				_zoom = value;
			}
		}

		/// <summary>
		/// Zoom factor for width
		/// </summary>
		public float WidthZoom {
			get {
				return widthZoom;
			}
			set {
				widthZoom = value;
			}
		}

		/// <summary>
		/// Zoom factor for height
		/// </summary>
		public float HeightZoom {
			get {
				return heightZoom;
			}
			set {
				heightZoom = value;
			}
		}

		/// <summary>
		/// The parameter of the current active tool.
		/// </summary>
		public object ObjParam {
			get {
				return objParam;
			}
			set {
				objParam = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// When a paint action occurs, scale the graphics with current zoom factor
		/// then call the document.Draw method to render it.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrawArea_Paint(object sender, PaintEventArgs e) {
			// Drawing happens in document units; the transform maps them to screen pixels, e.g.
			// Zoom 2 with widthZoom 1.5 draws 3 pixels per unit across.
			e.Graphics.ScaleTransform(Zoom * widthZoom, Zoom * heightZoom);
			if (Document != null) {
				document.Items.Draw(e.Graphics);
			}
			DrawNetSelection(e.Graphics);
		}
		/// <summary>
		/// When mouse is down, resends a new mouse event scaled with the current
		/// zooms factor, then call the OnMouseDown method of the current active tool.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrawArea_MouseDown(object sender, MouseEventArgs e) {
			// Only the left button drives tools; the right button selects the item under the
			// cursor for a context menu.
			if (e.Button == MouseButtons.Left) {
				ActiveTool.OnMouseDown(this, GetScaledMouseEvent(e));
			}
			else if (e.Button == MouseButtons.Right)
				OnContextMenu(e);
		}
		/// <summary>
		/// Gets a <see cref="MouseEventArgs"/> instance scaled with the current zoom factor.
		/// </summary>
		/// <param name="e">A standard <see cref="MouseEventArgs"/></param>
		/// <returns></returns>
		private MouseEventArgs GetScaledMouseEvent(MouseEventArgs e) {
			// Divides by the same factors as the paint transform so tools receive document
			// coordinates, e.g. X 300 at combined zoom 3 becomes 100.
			return new MouseEventArgs(
				e.Button,
				e.Clicks,
				Convert.ToInt32(e.X / (Zoom * widthZoom)),
				Convert.ToInt32(e.Y / (Zoom * heightZoom)),
				Convert.ToInt32(e.Delta / (Zoom * widthZoom)));
		}
		/// <summary>
		/// When mouse moves over the screen, resends a new mouse event scaled with the current
		/// zooms factor, then call the OnMouseMove method of the current active tool.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrawArea_MouseMove(object sender, MouseEventArgs e) {
			// Moves with no button pressed still reach the tool, so it can update hover cursors.
			if (e.Button == MouseButtons.Left || e.Button == MouseButtons.None)
				ActiveTool.OnMouseMove(this, GetScaledMouseEvent(e));
			else
				this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// When mouse button is up, resends a new mouse event scaled with the current
		/// zooms factor, then call the OnMouseUp method of the current active tool.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrawArea_MouseUp(object sender, MouseEventArgs e) {
			if (e.Button == MouseButtons.Left)
				ActiveTool.OnMouseUp(this, GetScaledMouseEvent(e));
		}
		/// <summary>
		/// When key are down performs some actions :
		/// -Suppr : Delete selected items (if any)
		/// -Escape : Unselects all elements
		/// -Ctrl - A : Selects all
		/// -Arrows : Moves one unit in the desired direction
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DrawArea_KeyDown(object sender, KeyEventArgs e) {
			if (Document == null)
				return;
			bool needRefresh = false;
			switch (e.KeyData) {
				case Keys.Delete:
					Document.DeleteSelection();
					needRefresh = true;
					break;
				case Keys.Escape:
					Document.Items.UnselectAll();
					needRefresh = true;
					break;
				// Matches only Ctrl+A exactly, because KeyData includes modifier bits.
				case Keys.Control | Keys.A:
					if (e.Control) {
						Document.Items.SelectAll();
						needRefresh = true;
					}
					break;

				// Arrow moves refresh and set the dirty flag inside DrawArea_KeyMove, so
				// needRefresh stays false here.
				case Keys.Down:
					DrawArea_KeyMove(0, 1);
					break;
				case Keys.Up:
					DrawArea_KeyMove(0, -1);
					break;
				case Keys.Left:
					DrawArea_KeyMove(-1, 0);
					break;
				case Keys.Right:
					DrawArea_KeyMove(1, 0);
					break;
			}
			if(needRefresh)
				Refresh();
		}

		private void DrawArea_DoubleClick(object sender, EventArgs e) {
			ActiveTool.OnDoubleClick(this, e);
		}

		/// <summary>
		/// Moves selected items one unit in the desired direction
		/// </summary>
		/// <param name="dx">Direction along x</param>
		/// <param name="dy">Direction along y</param>
		private void DrawArea_KeyMove(int dx, int dy) {
			// Each selected item moves one document unit, so on screen a step is Zoom times the
			// axis zoom in pixels.
			int count = Document.Items.SelectionCount;
			for (int i = 0; i < count; i++) {
				Document.Items.GetSelectedObject(i).Move(dx, dy);
			}
			Cursor = Cursors.SizeAll;
			Document.SetDirtyFlag(true);
			Refresh();
		}
		/// <summary>
		/// Initializes the control
		/// </summary>
		public void Initialize() {
			// Double buffering with all painting in WM_PAINT avoids flicker while tools repaint
			// during drags.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

			activeTool = new ToolPointer();
			document = new Document();
		}
		/// <summary>
		/// If DrawNetRectangle is true draws the NetRectangle using a selection style.
		/// </summary>
		/// <param name="g">The graphics context to use</param>
		public void DrawNetSelection(Graphics g) {
			if (!DrawNetRectangle)
				return;
			ControlPaint.DrawFocusRectangle(g, NetRectangle, Color.Black, Color.Transparent);
		}

		private void OnContextMenu(MouseEventArgs e) {
			// Same conversion as GetScaledMouseEvent so the hit test runs in document coordinates.
			Point p = new Point(Convert.ToInt32(e.X / (Zoom * widthZoom)), Convert.ToInt32(e.Y / (Zoom * heightZoom)));
			int count = Document.Items.Count;
			DrawObject o = null;
			// The first item hit in list order wins when items overlap.
			for (int i = 0; i < count; i++) {
				if (Document.Items[i].HitTest(p) == HitResult.Hit) {
					o = Document.Items[i];
					break;
				}
			}
			if (o != null) {
				// Right-clicking an item outside the current selection replaces the selection;
				// right-clicking a selected item keeps it.
				if (!o.Selected)
					Document.Items.UnselectAll();
				o.SetSelectedState(true);
			}
			else {
				Document.Items.UnselectAll();
			}
			Refresh();
		}

		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// DrawArea
			// 
			this.BackColor = System.Drawing.Color.White;
			this.Size = new System.Drawing.Size(736, 321);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawArea_Paint);
			this.DoubleClick += new System.EventHandler(this.DrawArea_DoubleClick);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DrawArea_KeyDown);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DrawArea_MouseUp);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
