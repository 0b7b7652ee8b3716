/*
 * A WinForms user control that shows a stage drawing held in a DrawStage, rendering it into a
 * bitmap that becomes the control's background. Its placement is kept in two forms: pixels on the
 * control, and a rectangle in grid cells (SeatPicGridRect) measured by SeatGridSize.
 * InitStageControlGridRect converts pixels to cells, and InitStageControlLocation converts cells
 * back to pixels and snaps the control to them. The isInitSize flag is raised around programmatic
 * resizing so the SizeChanged handler does not recompute cells from a half-updated size. Editing
 * works only while EditModel is true: double-click opens a property dialog, and a mouse-up after
 * an edit re-snaps the control to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Venue.Draw.StageObjects;
using Venue.Draw.StageObjects.Editors;
using System.Drawing.Design;
namespace Venue.Draw
{
    public partial class StageControl : UserControl
    {
        private IContainer components = null;
        private DrawStage _darwStage = new DrawStage();
        /// <summary>
        /// True while the control resizes itself, so StageControl_SizeChanged skips turning the
        /// intermediate pixel size into grid cells.
        /// </summary>
        private bool isInitSize = false;
        private bool isEventSize = false;
        private bool editModel = false;
        /// <summary>
        /// Pixel size of one grid cell; a zero width or height turns off conversion in both
        /// directions.
        /// </summary>
        private Size seatGridSize;
        public StageControl()
        {
            InitializeComponent();
            // Tag carries the edited flag that IsEdit reads; it starts false and becomes true
            // after a dialog is accepted.
            this.Tag = false;
            _darwStage = new DrawStage();
            _darwStage.Rect = new Rectangle(0, 0, this.Width, this.Height);
            _darwStage.LabelText = "";
            _darwStage.Picture = Properties.Resources.StageDirection1;
        }
        /// <summary>
        /// 是否编辑过
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsEdit
        {
            get
            {
                // A null Tag converts to false.
                bool isEdit = Convert.ToBoolean(this.Tag);

                return isEdit;
            }
            set
            {
                this.Tag = value;
            }
        }
        /// <summary>
        /// 是否编辑模式
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool EditModel
        {
            get
            {
                return editModel;
            }
            set
            {
                editModel = value;
            }
        }
        /// <summary>
        /// 设置位图和信息
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DrawStage DarwStage
        {
            get
            {
                if (_darwStage != null)
                {
                    // When the stage still holds the default direction picture and StageDirection
                    // is 0, the getter clears Picture before returning it, so reading this
                    // property can change the stage.
                    if (_darwStage.Picture == Properties.Resources.StageDirection1 && _darwStage.StageDirection == 0)
                    {
                        _darwStage.Picture = null;
                    }
                }
                return _darwStage;
            }
            set
            {
                // Reflash resizes the control from the new stage's Rect, so SizeChanged must not
                // rewrite the grid rectangle meanwhile.
                isInitSize = true;
                _darwStage = value;
                Reflash();
                isInitSize = false;
            }
        }
        /// <summary>
        /// 位置和大小（以分区表格表示）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Rectangle SeatPicGridRect
        {
            // Goes through the DarwStage getter, so it shares that getter's side effect on
            // Picture.
            get { return this.DarwStage.SeatPicGridRect; }
            set { this.DarwStage.SeatPicGridRect = value; }
        }
        /// <summary>
        /// 分区表格大小
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size SeatGridSize
        {
            get { return seatGridSize; }
            set
            {
                seatGridSize = value;
                // A new cell size immediately re-snaps the control's size and location to the
                // grid.
                isInitSize = true;
                InitStageControlLocation();
                isInitSize = false;
            }
        }
        private void StageControl_Load(object sender, EventArgs e)
        {

        }

        private void StageControl_DoubleClick(object sender, EventArgs e)
        {
            if (!editModel)
                return;
            if (_darwStage == null)
            {
                _darwStage = new DrawStage();
                _darwStage.LabelText = "";
                _darwStage.Picture = Properties.Resources.StageDirection1;
            }
            // The dialog starts from the control's current on-screen pixel size.
            _darwStage.Rect = new Rectangle(0, 0, this.Width, this.Height);
            frmStageControlAttribute frmStageControlAtt = new frmStageControlAttribute(_darwStage);
            frmStageControlAtt.ShowDialog();
            // On OK the dialog's stage replaces the current one, and the control takes its pixel
            // size. The grid rectangle is then recomputed from that size and the current location
            // before redrawing.
            if (frmStageControlAtt.DialogResult == DialogResult.OK)
            {
                isInitSize = true;
                _darwStage = frmStageControlAtt.DrawStage;
                this.Width = _darwStage.Rect.Width;
                this.Height = _darwStage.Rect.Height;
                InitStageControlGridRect();
                Reflash();
                isInitSize = false;
                this.Tag = true;
            }
        }

        private void StageControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (!editModel)
                return;
            // Only after an accepted edit: the grid rectangle is recomputed from wherever the user
            // left the control, then the control is snapped back to whole cells.
            if (IsEdit)
            {
                InitStageControlGridRect();
                isInitSize = true;
                InitStageControlLocation();
                isInitSize = false;
            }
        }

        private void StageControl_SizeChanged(object sender, EventArgs e)
        {
            // Resizes from outside the control's own updates refresh the grid rectangle.
            if (!isInitSize)
                InitStageControlGridRect();
        }
        /// <summary>
        /// 初始化以分区表格表示的位置大小
        /// </summary>
        private void InitStageControlGridRect()
        {
            if (_darwStage != null)
            {
                // Rect keeps its X and Y and takes only the current pixel size.
                _darwStage.Rect = new Rectangle(_darwStage.Rect.X, _darwStage.Rect.Y, this.Width, this.Height);
                if (seatGridSize.Width > 0 && seatGridSize.Height > 0)
                {
                    // Pixels are divided by the cell size and rounded. For example, X 95 with
                    // 20-pixel cells gives 4.75, which becomes 5; 4.5 would become 4, because
                    // Convert.ToInt32 rounds halves to even.
                    int x = Convert.ToInt32((Math.Round(Convert.ToDouble(this.Location.X) / Convert.ToDouble(seatGridSize.Width), 2)));
                    int y = Convert.ToInt32((Math.Round(Convert.ToDouble(this.Location.Y) / Convert.ToDouble(seatGridSize.Height), 2)));
                    int width = Convert.ToInt32((Math.Round(Convert.ToDouble(this.Width) / Convert.ToDouble(seatGridSize.Width), 2)));
                    int height = Convert.ToInt32((Math.Round(Convert.ToDouble(this.Height) / Convert.ToDouble(seatGridSize.Height), 2)));
                    _darwStage.SeatPicGridRect = new Rectangle(x, y, width, height);
                }
            }
        }
        /// <summary>
        /// 初始化位置大小
        /// </summary>
        private void InitStageControlLocation()
        {
            if (_darwStage != null)
            {
                // A stage with no grid rectangle yet gets one from its current pixels first.
                if (SeatPicGridRect.Width == 0 || SeatPicGridRect.Height == 0)
                    InitStageControlGridRect();
                if (SeatPicGridRect.Width > 0 && SeatPicGridRect.Height > 0 && seatGridSize.Width > 0 && seatGridSize.Height > 0)
                {
                    // For example, grid rect (3,2,5,4) with 20x10 cells gives a 100x40 control at
                    // (60,20), before the parent offset is added.
                    this.Width = SeatPicGridRect.Width * seatGridSize.Width;
                    this.Height = SeatPicGridRect.Height * seatGridSize.Height;
                    Point ptLocation = new Point(seatGridSize.Width * SeatPicGridRect.X, seatGridSize.Height * SeatPicGridRect.Y);
                    int seatStartY = 0;
                    int seatStartX = 0;
                    if (this.Parent != null)
                    {
                        // Adding the parent's DisplayRectangle origin lines cell 0 up with the
                        // parent's display area, which shifts when the parent scrolls.
                        seatStartY = this.Parent.DisplayRectangle.Y;
                        seatStartX = this.Parent.DisplayRectangle.X;
                    }
                    Point ptSeatLocation = new Point(ptLocation.X + seatStartX, ptLocation.Y + seatStartY);
                    this.Location = ptSeatLocation;
                    // Reflash sizes the control from Rect, so Rect takes the snapped size first.
                    _darwStage.Rect = new Rectangle(_darwStage.Rect.X, _darwStage.Rect.Y, this.Width, this.Height);
                    Reflash();
                }
            }
        }

        private void Reflash()
        {
            if (_darwStage != null)
            {
                // The control is resized to Rect, the stage is drawn into a new bitmap of that
                // size made compatible with the control's Graphics, and that bitmap becomes the
                // background.
                this.Width = _darwStage.Rect.Width;
                this.Height = _darwStage.Rect.Height;
                Graphics g = this.CreateGraphics();
                Image mapBitmap = new Bitmap(this.Width, this.Height, g);
                Graphics mapGraphic = Graphics.FromImage(mapBitmap);
                _darwStage.Draw(mapGraphic);
                this.BackgroundImage = mapBitmap;
                mapGraphic.Dispose();
            }
        }
        /// <summary>
        /// 销毁时释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; everything else goes through the
            // base UserControl.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
