/*
 * Hosts a document canvas inside a scrolling panel between a top and a left ruler, sizes the
 * canvas from the document's dimensions and the zoom, and centres it in the panel. Zoom, document,
 * tool and tool parameter pass straight through to the DrawArea, so that control holds the state
 * and this one lays it out. There are two sizing modes: a fixed dpi-based rate, and an actual-size
 * mode that uses pixels-per-millimetre rates measured from the display by MillimetersToPixelsRate.
 * The rate and mode properties push their values to both rulers and the canvas. A Resize or a Zoom
 * change re-runs the centring and resets the rulers' margins.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using MapDraw;
using MapDraw.Tools;
using MapDraw.Core;

namespace MapDraw.Controls
{
	/// <summary>
	/// 文档区域
	/// </summary>
    [ComVisible(true)]
    public class DocumentArea : System.Windows.Forms.UserControl
    {
        #region 动态库
        [DllImport("gdi32.dll")]
        private static extern int GetDeviceCaps(IntPtr hdc, int Index);
        [DllImport("User32.dll")]
        private static extern IntPtr GetDC(IntPtr Hwnd);
        [DllImport("User32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern IntPtr GetDesktopWindow();
        #endregion 

        /// <summary>
        /// Canvas that holds the document and the active tool; most public properties below forward
        /// to it.
        /// </summary>
        private DrawArea drawArea1;
        private HRuler hRuler1;
        private HRuler hRuler2;
        private System.Windows.Forms.Panel panel1;

        #region 组件设计器生成的代码

		/// <summary>
		/// 释放资源
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// 初始化控件
		/// </summary>
		private void InitializeComponent()
		{
            MapDraw.Tools.ToolPointer toolPointer1 = new MapDraw.Tools.ToolPointer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.drawArea1 = new MapDraw.Controls.DrawArea();
            this.hRuler2 = new MapDraw.Controls.HRuler();
            this.hRuler1 = new MapDraw.Controls.HRuler();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.drawArea1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(20, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(631, 415);
            this.panel1.TabIndex = 5;
            // 
            // drawArea1
            // 
            this.drawArea1.ActiveTool = toolPointer1;
            this.drawArea1.BackColor = System.Drawing.Color.White;
            this.drawArea1.DrawNetRectangle = false;
            this.drawArea1.Location = new System.Drawing.Point(32, 18);
            this.drawArea1.Name = "drawArea1";
            this.drawArea1.NetRectangle = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.drawArea1.Size = new System.Drawing.Size(576, 382);
            this.drawArea1.TabIndex = 2;
            this.drawArea1.Zoom = 1F;
            // 
            // hRuler2
            // 
            this.hRuler2.BackColor = System.Drawing.Color.White;
            this.hRuler2.Direction = MapDraw.Controls.Ruler.RulerDirection.Vertical;
            this.hRuler2.Dock = System.Windows.Forms.DockStyle.Left;
            this.hRuler2.ExtraLeftMargin = 20;
            this.hRuler2.Location = new System.Drawing.Point(0, 18);
            this.hRuler2.MaxLength = 30;
            this.hRuler2.Name = "hRuler2";
            this.hRuler2.RulerMargin = 20;
            this.hRuler2.Size = new System.Drawing.Size(20, 415);
            this.hRuler2.TabIndex = 4;
            this.hRuler2.ZoomFactor = 1;
            // 
            // hRuler1
            // 
            this.hRuler1.BackColor = System.Drawing.Color.White;
            this.hRuler1.Direction = MapDraw.Controls.Ruler.RulerDirection.Horizontal;
            this.hRuler1.Dock = System.Windows.Forms.DockStyle.Top;
            this.hRuler1.ExtraLeftMargin = 20;
            this.hRuler1.Location = new System.Drawing.Point(0, 0);
            this.hRuler1.MaxLength = 30;
            this.hRuler1.Name = "hRuler1";
            this.hRuler1.RulerMargin = 20;
            this.hRuler1.Size = new System.Drawing.Size(651, 18);
            this.hRuler1.TabIndex = 3;
            this.hRuler1.ZoomFactor = 1;
            // 
            // DocumentArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.hRuler2);
            this.Controls.Add(this.hRuler1);
            this.Name = "DocumentArea";
            this.Size = new System.Drawing.Size(651, 433);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region 公共属性

        /// <summary>
        /// Dots per inch for the default mode; CenterDrawingArea turns it into pixels per
        /// millimetre as dpi / 25.4, about 3.937 at 100.
        /// </summary>
        private int dpi = 100;
        /// <summary>
        /// 是否按备置文件真实比例尺显示，取决于当前制图规范的选择及视图比例
        /// </summary>
        private bool isViewActualSize = false;
        /// <summary>
        /// 放大比例，默认为显示器像素与1mm比率
        /// </summary>
        double widthRate = 1;
        /// <summary>
        /// 放大比例，默认为显示器像素与1mm比率
        /// </summary>
        double heightRate = 1;

        /// <summary>
        /// Reference dots per inch for turning measured rates into widthZoom and heightZoom; a
        /// measured rate equal to 100 / 25.4 ≈ 3.937 gives a zoom of 1.
        /// </summary>
        double dpiX = 100;
        double dpiY = 100;
        /// <summary>
        /// 放大比例，默认为显示器像素与1mm比率
        /// </summary>
        float widthZoom = 1f;
        /// <summary>
        /// 放大比例，默认为显示器像素与1mm比率
        /// </summary>
        float heightZoom = 1f;
        /// <summary>
        /// 获取毫米到像素的比率
        /// </summary>
        public void MillimetersToPixelsRate() {
            // The metrics come from a temporary Panel's device context, so each rate is pixels
            // divided by millimetres; 1920 pixels over 344 mm gives widthRate ≈ 5.581. If the
            // device reports 0 mm, the double division yields infinity rather than throwing. Only
            // the rulers receive the new rates here; the canvas gets the derived zooms later
            // through IsViewActualSize, WidthRate, HeightRate or DrawAreaControl.
            Panel PanelObj = new Panel();
            Graphics graphicsObj = Graphics.FromHwnd(PanelObj.Handle);
            IntPtr hdcObj = graphicsObj.GetHdc();
            int LineX = GetDeviceCaps(hdcObj, 4);     // 横向尺寸（毫米HORZSIZE=4）
            int PixX = GetDeviceCaps(hdcObj, 8);      // 横向分辨率（像素HORZRES=8）
            int LineY = GetDeviceCaps(hdcObj, 6);      // 纵向尺寸（毫米VERTSIZE=6）
            int PixY = GetDeviceCaps(hdcObj, 10);     // 纵向分辨率（像素VERTRES=10）
            widthRate = (double)PixX / (double)LineX;
            heightRate = (double)PixY / (double)LineY;
            graphicsObj.ReleaseHdc(hdcObj);

            // The zoom is the measured rate over the reference rate dpiX / 25.4: 5.581 / 3.937 ≈
            // 1.418.
            widthZoom = Convert.ToSingle((widthRate) / ((dpiX * 1.0) / 25.4f));
            heightZoom = Convert.ToSingle((heightRate) / ((dpiY * 1.0) / 25.4f));

            // The rulers take the raw pixels-per-millimetre rates, not the zoom factors.
            hRuler1.WidthRate = this.widthRate;
            hRuler1.HeightRate = this.heightRate;
            hRuler2.WidthRate = this.widthRate;
            hRuler2.HeightRate = this.heightRate;
        }
        #endregion

        #region 构造函数和重载

        public DocumentArea()
        {
            InitializeComponent();
            CenterDrawingArea();
            // The offsets depend on panel1's size, which follows this control through its Fill
            // docking.
            Resize +=  new EventHandler(DocumentArea_Resize);
        }

        private void DocumentArea_Resize(object sender, EventArgs e)
        {
            CenterDrawingArea();
        }

        /// <summary>
        /// 在控件中定位居中绘图区。
        /// 同时设置两个标尺相对于绘图区起始原点坐标的偏移量
        /// </summary>
        /// <remarks></remarks>
        private void CenterDrawingArea()
        {
            // Sizes the canvas as rate × document size × Zoom, then centres it. Actual-size mode
            // uses the measured widthRate and heightRate; otherwise both axes use dpi / 25.4, so a
            // document 210 wide at dpi 100 and Zoom 1 becomes 210 × 3.937 ≈ 827 pixels.
            // Document.Width is therefore taken as millimetres.
            double rate;
            try
            {
                if (isViewActualSize)
                {
                    //真实比例
                    drawArea1.Size = new Size(Convert.ToInt32(widthRate * this.Document.Width * this.Zoom), Convert.ToInt32(heightRate * this.Document.Height * this.Zoom));
                }
                else
                {
                    rate = 0.03937007874015748 * dpi;
                    //adjust draw area size
                    drawArea1.Size = new Size(Convert.ToInt32(rate * this.Document.Width * this.Zoom), Convert.ToInt32(rate * this.Document.Height * this.Zoom));
                }
            }
            catch (Exception) {
                // Any exception while sizing falls back to the dpi rate and clears
                // isViewActualSize directly, without the ruler and canvas updates that the
                // IsViewActualSize setter makes.
                isViewActualSize = false;
                rate = 0.03937007874015748 * dpi;
                //adjust draw area size
                drawArea1.Size = new Size(Convert.ToInt32(rate * this.Document.Width * this.Zoom), Convert.ToInt32(rate * this.Document.Height * this.Zoom));


            }
            //centralization
            drawArea1.Left = Convert.ToInt32((panel1.Width - drawArea1.Width) / 2);
            // Centring uses integer division of the spare space, so a 631-wide panel and a
            // 576-wide canvas give Left 27. When the canvas is larger than the panel, the offsets
            // are negative.
            drawArea1.Top = Convert.ToInt32((panel1.Height - drawArea1.Height) / 2);  
            // The top ruler also spans the left ruler's column, so its origin is the canvas offset
            // plus that ruler's width. The left ruler starts below the top ruler, so it needs only
            // the canvas top.
            hRuler1.RulerMargin = drawArea1.Left + hRuler2.Width;
            hRuler2.RulerMargin = drawArea1.Top;
        }

        #endregion

        #region 方法重载

        #endregion

        #region 事件

        #endregion

        #region MapDraw
        /// <summary>
        /// 文档
        /// </summary>
        public MapDraw.Core.Document Document { 
            // Setting the document does not resize the canvas until the next resize or Zoom
            // change.
            get { return drawArea1.Document; }
            set { drawArea1.Document = value; }
        }
        /// <summary>
        /// 工具对象参数
        /// </summary>
        public object ObjParam
        {
            get { return drawArea1.ObjParam; }
            set { drawArea1.ObjParam = value; }
        }
        /// <summary>
        /// 工具
        /// </summary>
        public MapDraw.Tools.Tool ActiveTool
        {
            get { return drawArea1.ActiveTool; }
            set { drawArea1.ActiveTool = value; }
        }
        /// <summary>
        /// 视图比例尺
        /// </summary>
        public float Zoom
        {
            get { return drawArea1.Zoom; }
            set
            {
                // The canvas zoom must be set first, because CenterDrawingArea reads Zoom back
                // from drawArea1.
                drawArea1.Zoom = value;
                CenterDrawingArea();
                hRuler1.ZoomFactor = value;
                hRuler2.ZoomFactor = value;
                Refresh();
            }
        }
        /// <summary>
        /// 画布(绘制控件)
        /// </summary>
        public DrawArea DrawAreaControl
        {
            get { return drawArea1; }
            // Pushes the current zoom factors into the newly assigned canvas instance.
            set { drawArea1 = value;
            drawArea1.WidthZoom = widthZoom;
            drawArea1.HeightZoom = heightZoom;
            }
        }
        /// <summary>
        /// 是否按备置文件真实比例尺显示，取决于当前制图规范的选择及视图比例
        /// </summary>
        public bool IsViewActualSize
        {
            get { return isViewActualSize; }
            set { isViewActualSize = value;
            // Turning actual size on syncs the rulers to the measured rates and the canvas to the
            // derived zooms. Turning it off resets the canvas zooms to 1 and leaves the ruler
            // rates unchanged. The canvas size follows on the next CenterDrawingArea call.
            if (isViewActualSize)
            {
                hRuler1.HeightRate = this.heightRate;
                hRuler2.HeightRate = this.heightRate;
                hRuler1.WidthRate = this.widthRate;
                hRuler2.WidthRate = this.widthRate;
                drawArea1.WidthZoom = this.widthZoom;
                drawArea1.HeightZoom = this.heightZoom;
            }
            else {
                drawArea1.WidthZoom = 1;
                drawArea1.HeightZoom = 1;
                
            }
            hRuler1.IsViewActualSize = value;
            hRuler2.IsViewActualSize = value;
            }
        }

        public double WidthRate
        {
            get { return widthRate; }
            // Recomputes widthZoom with the same formula as MillimetersToPixelsRate and pushes it
            // to the canvas even while actual-size mode is off.
            set { widthRate = value;
            widthZoom = Convert.ToSingle((widthRate) / ((dpiX * 1.0) / 25.4f));
            hRuler1.WidthRate = this.widthRate;
            hRuler2.WidthRate = this.widthRate;
            drawArea1.WidthZoom = this.widthZoom;
            }
        }
        public double HeightRate
        {
            get { return heightRate; }
            set { heightRate = value;
            heightZoom = Convert.ToSingle((heightRate) / ((dpiY * 1.0) / 25.4f));
            hRuler1.HeightRate = this.heightRate;
            hRuler2.HeightRate = this.heightRate;
            drawArea1.HeightZoom = this.heightZoom;
            }
        }
        #endregion

    }
}
