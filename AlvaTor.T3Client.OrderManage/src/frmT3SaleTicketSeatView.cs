/*
 * Shows one performance's seating: an area map in the right-hand panel, the seat grid of one area
 * on the left, a price legend, and a table of selected seats with count and money totals. Data
 * arrives through OnLookupReturn, one object per call, dispatched on its exact runtime type; each
 * branch stores the object in a field, and most then rebuild their matching view. The calls must
 * come in order. The seat picture must come before the area list, because InitEditorsAreas reads
 * vSPMode. The area list must come before the single area, whose highlight needs
 * drawArea1.Document. The single area must come before the seat list, because InitEditorsSeats
 * reads vSPAMode. Prices must be loaded before any selected seats are bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using celerity.client.mvcframework.Windows;
using Ticket.GateWayClient;


using Global.Common.Model;
using PrjPlay.Model;
using Ticket.Model;
using Venue.Model;

using MapDraw.Core;
using MapDraw.Objects;
using MapDraw.Tools;
using MapDraw.Controls;

using TicketSeatControl;

using Venue.Draw;
using Venue.Draw.StageObjects;

using AlvaTor.T3Client.Prj.ClassEX;
using celerity.client.mvcframework.Windows.Controls;
using DevExpress.XtraEditors;

using Ticket.Utils;

namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleTicketSeatView : celerity.client.mvcframework.Windows.Controls.Form
    {
        /// <summary>
        /// Setting this stores the id and recolours the map through the three-argument overload
        /// with 0 as the new id, so the checked id decides which area is outlined;
        /// drawArea1.Document must already be set.
        /// </summary>
        public int CheckMouseObjectId
        {
            get { return checkMouseObjectId; }
            set
            {
                checkMouseObjectId = value;
                drawArea1MouseOnObjectBoundary(0, 0, checkMouseObjectId);
            }
        }
        /// <summary>
        /// Returns the play last received through OnLookupReturn, or the empty Tb_PrjPlay created
        /// with the form if none has arrived.
        /// </summary>
        public Tb_PrjPlay Tb_PrjPlay
        {
            get
            {
                return this.prjPlayMode;
            }
        }
        /// <summary>
        /// The paint styles give double-buffered owner painting to reduce flicker while the grid
        /// and map redraw; Load sets them again.
        /// </summary>
        public frmT3SaleTicketSeatView()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitRightTagProperty();
        }

        private void InitRightTagProperty()
        {
        }

        /// <summary>
        /// Filled by Execute from the second parameter of the "ordermanage.saleticketseatview"
        /// action.
        /// </summary>
        string strNextAction = "";
        Tb_PrjPlay prjPlayMode = new Tb_PrjPlay();
        Tb_PrjPlaySeatPic vSPMode = null;
        List<Tb_PrjPlaySeatPicArea> mAreaList = new List<Tb_PrjPlaySeatPicArea>();

        Tb_PrjPlaySeatPicArea vSPAMode = null;
        List<Tb_PrjPlaySeatPicAreaSeat> mSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();
        /// <summary>
        /// Replaced by either SelectSeatsView overload; InitSelectSeats re-sorts it and binds a
        /// copy to dataGridViewSelectSeats.
        /// </summary>
        List<Tb_PrjPlaySeatPicAreaSeat> selectSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();

        /// <summary>
        /// Field initialisers run when the form is constructed, so FwApplication.Tb_SysBaseCodeList
        /// must already be loaded by then.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 61);//票价等级
        List<Tb_PrjPlayPrice> mPriceList = new List<Tb_PrjPlayPrice>();
        List<Tb_SysBaseCode> mF_ReserveIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 35);

        List<Tb_PrjPlaySeatInfoExName> exNameList = null;
        List<Tb_PrjPlaySeatInfoExValue> exValueList = null;
        List<Tb_PrjPlaySeatPicAreaRow> areaRowList = null;

        List<Tb_PrjPlaySaleLic> mSaleLicList = new List<Tb_PrjPlaySaleLic>();
        /// <summary>
        /// Attached to the seat data view inside InitEditorsSeats, so it only takes effect if it
        /// arrives before the seat list.
        /// </summary>
        List<Tb_PrjPlayAdvanceLic> mAdvanceLicList = new List<Tb_PrjPlayAdvanceLic>();

        List<Tb_PrjPlaySalePolicy> mSalePolicyList = new List<Tb_PrjPlaySalePolicy>();
        List<Tb_PrjPlaySalePolicyItem> mSalePolicyItmeList = new List<Tb_PrjPlaySalePolicyItem>();
        List<Tb_PrjPlaySalePolicyLic> mSalePolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();
        List<int> mSalePolicyLicPriceIdList = new List<int>();

        int mOrderNo = 0;

        Point onMousePoint = new Point(0, 0);
        bool onMouseSeat = false;
        /// <summary>
        /// Full local path of the area map background, built as StartupPath\images\ plus the file
        /// name from vSPMode.
        /// </summary>
        string mBackGroundPicFile = "";

        Dictionary<string, Command> Commands;
        /// <summary>
        /// Id of the map item outlined in red; set from vSPAMode.F_Id when an area arrives.
        /// </summary>
        private int checkMouseObjectId = 0;
        Document currentDocument;
        /// <summary>
        /// Rebuilt by InitEditorsAreas; its DocumentPicAreaList becomes drawArea1's document.
        /// </summary>
        DrawMapSeatPicArea modeDrawMapSeatPicArea = new DrawMapSeatPicArea();
        ToolSelectedPointer toolselectPointer = new ToolSelectedPointer();

        /// <summary>
        /// Moves the pointer image onto a seat and fills the info panel. Grid coordinates are
        /// 1-based and mapped to the cell centre with integer division. For example, with 15x15
        /// cells, seat (3,2) gives X = 15*2+7 = 37 and Y = 15*1+7 = 22, before topY is added.
        /// </summary>
        public void MousePointSeatInfoView(Point seatPoint, Tb_PrjPlaySeatPicAreaSeat seatMode,
            string F_VenueSeatPicAreaId, string F_Ex1Name, string F_Ex1ValueEx, string F_Ex2Name, string F_Ex2ValueEx, string F_RowName, 
            string F_Seat, string F_Desc, string F_IsAddSeat, string F_PriceId, string F_PriceIdDesc)
        {
            Point mousePoint = new Point(
                seatGrid1.CellSize.Width * (seatPoint.X - 1) + seatGrid1.CellSize.Width / 2,
                seatGrid1.CellSize.Height * (seatPoint.Y - 1) + seatGrid1.CellSize.Height / 2
                );
            // topY is the same offset given to seatGrid1.Top, so the pointer stays aligned with
            // the grid.
            mousePoint.Y = mousePoint.Y + topY;

            // The pointer is shown even when seatMode is null; only the info panel is hidden in
            // that case.
            pictureBoxMousePoint.Visible = true;
            pictureBoxMousePoint.Location = mousePoint;

            this.lblF_Desc.Text = F_Desc;
            this.lblF_Ex1Name.Text = F_Ex1Name;
            this.lblF_Ex1ValueEx.Text = F_Ex1ValueEx;
            this.lblF_Ex2Name.Text = F_Ex2Name;
            this.lblF_Ex2ValueEx.Text = F_Ex2ValueEx;
            this.lblF_IsAddSeat.Text = F_IsAddSeat;
            this.lblF_PriceId.Text = F_PriceId;
            this.lblF_PriceIdDesc.Text = F_PriceIdDesc;
            this.lblF_RowName.Text = F_RowName;
            this.lblF_Seat.Text = F_Seat;
            this.lblF_VenueSeatPicAreaId.Text = F_VenueSeatPicAreaId;

            // F_Ex1ValueEx and F_Ex2ValueEx are trimmed without a null check, so a non-null seat
            // must carry non-null strings there. Blank values grey out their label pair.
            if (seatMode != null)
            {
                if (seatMode.F_Ex1ValueEx.Trim().Length > 0)
                {
                    lblF_Ex1Name.Enabled = true;
                    lblF_Ex1ValueEx.Enabled = true;
                }
                else
                {
                    lblF_Ex1Name.Enabled = false;
                    lblF_Ex1ValueEx.Enabled = false;
                }
                if (seatMode.F_Ex2ValueEx.Trim().Length > 0)
                {
                    lblF_Ex2Name.Enabled = true;
                    lblF_Ex2ValueEx.Enabled = true;
                }
                else
                {
                    lblF_Ex2Name.Enabled = false;
                    lblF_Ex2ValueEx.Enabled = false;
                }

                // The panel starts 25 px below the point, the pointer image's height.
                int px = mousePoint.X;
                int py = mousePoint.Y + 25;

                // Flips the panel to the left of the point when it would overflow Panel1. For
                // example, with a client width of 780, X = 600 and panel width 249: 849 > 780, so
                // px = 351.
                if (mousePoint.X + this.gpCPointSeatInfo.Width > splitContainerControl1.Panel1.ClientSize.Width)
                {
                    px = px - this.gpCPointSeatInfo.Width;
                }
                // Flips the panel above the point, ending 5 px over it. For example, with Y = 500,
                // panel height 194 and client height 626: 694 > 626, so py = 500+25-30-194 = 301.
                if (mousePoint.Y + this.gpCPointSeatInfo.Height > splitContainerControl1.Panel1.ClientSize.Height)
                {
                    py = py - 30 - this.gpCPointSeatInfo.Height;
                }

                this.gpCPointSeatInfo.Location = new Point(px, py);
                this.gpCPointSeatInfo.Refresh();


                this.gpCPointSeatInfo.Visible = true;
            }
            else
            {
                this.gpCPointSeatInfo.Visible = false;
            }
        }
        /// <summary>
        /// Only stores the list and updates the count label; the table is not rebound, so its rows
        /// and the money total keep their previous values.
        /// </summary>
        public void SelectSeatsView(List<Tb_PrjPlaySeatPicAreaSeat> seatsList)
        {
            selectSeatList = seatsList;
            this.lblF_TotalCount.Text = selectSeatList.Count.ToString() + "张";
        }
        /// <summary>
        /// Gives the grid a new data view and takes its selected seats. Rebinding the table
        /// triggers dataGridViewSelectSeats_DataBindingComplete, which fills the icons, prices and
        /// money total; the count label is updated last.
        /// </summary>
        public void SelectSeatsView(AlvaTor.T3Client.Prj.ClassEX.SeatGridDataViewEx dataViewEx)
        {
            this.seatGrid1.DataView = dataViewEx;
            this.selectSeatList = dataViewEx.SelectTb_VenueSeatPicAreaSeatList();
            InitSelectSeats();
            this.lblF_TotalCount.Text = selectSeatList.Count.ToString() + "张";
        }

        private void InitSelectSeats()
        {
            // Sorts by row, then column, with the id breaking ties. For example, seats at (x5,y2),
            // (x1,y3) and (x2,y2) end up as (2,2), (5,2), (1,3).
            var queryMode = (from c in selectSeatList orderby c.F_Y, c.F_X, c.F_Id select c);
            selectSeatList = queryMode.ToList();

            // With auto-generation off, only the designed columns appear; F_Id is bound by
            // DataPropertyName and the other cells are filled in the binding-complete handler.
            dataGridViewSelectSeats.AutoGenerateColumns = false;
            dataGridViewSelectSeats.DataSource = selectSeatList.ToList();
        }

        private void InitEditorsAreas()
        {
            // Requires vSPMode and its F_BackGroundPic to be non-null. A blank name clears any
            // earlier background image.
            if (vSPMode.F_BackGroundPic.Trim().Length > 0)
            {
                mBackGroundPicFile = Application.StartupPath + "\\images\\" + vSPMode.F_BackGroundPic;
                SetBackGroundPic();
            }
            else
            {
                drawArea1.BackgroundImage = null;
            }

            // The new document is sized to drawArea1's current size and replaces the old one, so
            // the area highlight has to be reapplied; that happens when the single area arrives.
            modeDrawMapSeatPicArea = new DrawMapSeatPicArea(mAreaList, vSPMode, this.drawArea1.Size);
            this.drawArea1.Document = modeDrawMapSeatPicArea.DocumentPicAreaList;
            this.drawArea1.Refresh();
        }

        private void InitEditorsPrice()
        {
            // Subtracting the grade ids sorts the prices in ascending grade order.
            mPriceList.Sort((sM, bM) => sM.F_PriceGradeId - bM.F_PriceGradeId);

            dataGridViewPrice.AutoGenerateColumns = false;
            dataGridViewPrice.DataSource = mPriceList.ToList();
            // The scroll bars are off, so the grid is sized to show every row: a 25 px header plus
            // 20 px per row, for example 25+4*20 = 105 px for four prices.
            dataGridViewPrice.Height = dataGridViewPrice.ColumnHeadersHeight + dataGridViewPrice.RowTemplate.Height * mPriceList.Count;
        }

        private void InitEditorsPrjPlay()
        {
            if (prjPlayMode != null)
            {
                // Find returns null when the play's venue is missing from
                // FwApplication.Tb_VenueList, so the venue must be present for this line to
                // succeed.
                this.lblF_PrjInfo.Text = FwApplication.Tb_VenueList.Find(m => m.F_Id == this.prjPlayMode.F_VenueId).F_Name + " - " + prjPlayMode.F_PerformDate.ToString("yyyy-MM-dd HH:mm") + " - " + prjPlayMode.F_PrjName;
                this.Text = prjPlayMode.F_PrjName + " - " + prjPlayMode.F_PerformDate.ToString("yyyy-MM-dd HH:mm");
            }
        }

        int topY = 0;
        private void InitEditorsSeats()
        {
            // Starts from a 3x3 grid when there are no seats. Otherwise the grid spans the
            // furthest seat plus spare cells, capped by the area's column and row counts; for
            // example, a max F_X of 20 gives 23, which is cut to 22 when F_ColCount is 22.
            int seatCols = 3;
            int seatRows = 3;
            if (mSeatList.Count > 0)
            {
                seatCols = mSeatList.Max(m => m.F_X) + 3;
                seatRows = mSeatList.Max(m => m.F_Y) + 3;
            }

            if (vSPAMode.F_ColCount < seatCols)
            {
                seatCols = vSPAMode.F_ColCount;
            }
            if (vSPAMode.F_RowCount < seatRows)
            {
                seatRows = vSPAMode.F_RowCount;
            }
            
            // The view labels the cells with F_Price, and the advance licence list is attached
            // here at construction time.
            SeatGridDataViewEx seatViewEx = new SeatGridDataViewEx(
                new Size(seatCols, seatRows), mSeatList, 
                Prj.ClassEX.EnumInfoText.F_Price,false,false,false){
                    AdvanceLicList = mAdvanceLicList
            };



            seatViewEx.Refresh();

            seatGrid1.DataView = seatViewEx;

            // InitSeatGridExtentsView reads seatGrid1.SizeRowsCols, so it runs after the new data
            // view is assigned.
            InitSeatGridExtentsView();

            InitStageInfo();
        }

        private void InitSeatGridExtentsView()
        {

            Size dgSize = this.splitContainerControl1.Panel1.Size;

            // Cells are kept square by taking the smaller of the per-column width and per-row
            // height. For example, an 780x626 panel with 22 columns and 15 rows gives 35 and 41,
            // so cells are 35x35. The row and column counts must be non-zero.
            int dgWidth = dgSize.Width / seatGrid1.SizeRowsCols.Width;
            int dgHeight = dgSize.Height  / seatGrid1.SizeRowsCols.Height;

            int dgMinSize = dgWidth;
            if (dgMinSize > dgHeight)
            {
                dgMinSize = dgHeight;
            }

            seatGrid1.CellSize = new Size(dgMinSize, dgMinSize);
            seatGrid1.Top = this.topY;
        }

        /// <summary>
        /// Shows the area name and deserialises the stored stage drawing into stageControl1. On a
        /// null value or a failed read, F_StageObject becomes an empty array, which InitStageInfo
        /// and Load treat as having no saved stage.
        /// </summary>
        private void IniViewStageDirectionImg()
        {
            this.lblSeatPicAreaInfo.Text = vSPAMode.F_Name;

            if (vSPAMode.F_StageObject != null)
            {
                if (vSPAMode.F_StageObject.Length > 0)
                {
                    try
                    {
                        System.IO.Stream stStageBytes = new System.IO.MemoryStream(vSPAMode.F_StageObject);
                        System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        stageControl1.DarwStage = (DrawStage)formatter.Deserialize(stStageBytes);

                        stStageBytes.Close();
                    }
                    catch
                    {
                        vSPAMode.F_StageObject = new byte[] { };
                    }
                }
            }
            else
            {
                vSPAMode.F_StageObject = new byte[] { };
            }
        }

        /// <summary>
        /// 初始化 舞台信息
        /// </summary>
        private void InitStageInfo()
        {
            // With no saved stage, the default drawing from a fresh StageControl is copied and
            // centred over the grid at the top. For example, (770-105)/2 = 332.5, which
            // Convert.ToInt32 rounds to the even value 332.
            if (vSPAMode.F_StageObject != null)
            {
                if (vSPAMode.F_StageObject.Length == 0)
                {
                    StageControl stageControl = new StageControl();
                    stageControl1.DarwStage = stageControl.DarwStage;
                    this.stageControl1.Location = new Point(Convert.ToInt32(Math.Round(Convert.ToDouble(this.seatGrid1.Width - stageControl1.Width) / 2.0, 2)), 0);
                    stageControl.Dispose();
                }
            }
            // Runs in every case, so the stage scales to the current cell size.
            stageControl1.SeatGridSize = seatGrid1.CellSize;
        }
        /// <summary>
        /// 设置背景图片
        /// </summary>
        private void SetBackGroundPic()
        {
            // Tries three sources in turn: the cached local file, then FTP, then the gateway
            // service by file id. When the file is missing and F_BackGroundPicID is 0 or less,
            // nothing changes and any earlier image stays.
            if (File.Exists(mBackGroundPicFile))
            {
                try
                {
                    drawArea1.BackgroundImage = Image.FromFile(mBackGroundPicFile);
                    drawArea1.BackgroundImageLayout = ImageLayout.Zoom;
                }
                catch (Exception error)
                {
                    // The cached file is deleted after a failed load, so the next call fetches it
                    // again instead of reusing an unreadable file.
                    File.Delete(mBackGroundPicFile);
                    FwApplication.ShowCustError(error.Message);
                }
            }
            else
            {
                if (vSPMode.F_BackGroundPicID > 0)
                {
                    string strRemoteFileName = "images/" + vSPMode.F_BackGroundPic;
                    // The relative "images/..." path is used both as the remote name and as the
                    // local name.
                    if (!GetFileFromFtp(strRemoteFileName, Application.StartupPath, strRemoteFileName))
                    {
                        MessageObject objSend = new MessageObject();
                        Tb_SysFileSet modeSysFileSet = new Tb_SysFileSet();
                        objSend.BizObject = this.vSPMode.F_BackGroundPicID;
                        objSend.ActionId = EnumActionId.Tb_SysFileSet;
                        objSend.FunctionId = EnumFunctionId.GetSingleObject;
    
                        // BizObject carries the file id, and the action and function ids request a
                        // single Tb_SysFileSet. A result other than Success loads nothing and
                        // shows no message.
                        MessageObject messageObject = GateWayClient.Services(objSend);
                        if (messageObject.EnumResult == EnumRequestResult.Success)
                        {
                            modeSysFileSet = (Tb_SysFileSet)messageObject.BizObject;
                            mBackGroundPicFile = Application.StartupPath + "\\images\\" + vSPMode.F_BackGroundPic;
                            // The returned F_FileContent bytes are written to the images folder,
                            // then loaded from there.
                            FileStream fileStreamCreateFile = File.Create(mBackGroundPicFile);
                            BinaryWriter binaryWriterFile = new BinaryWriter(fileStreamCreateFile);
                            binaryWriterFile.Write(modeSysFileSet.F_FileContent);
                            fileStreamCreateFile.Flush();
                            fileStreamCreateFile.Close();
                            binaryWriterFile.Close();

                            drawArea1.BackgroundImage = Image.FromFile(mBackGroundPicFile);
                            drawArea1.BackgroundImageLayout = ImageLayout.Zoom;
                        }
                    }
                    else
                    {
                        mBackGroundPicFile = Application.StartupPath + "\\images\\" + vSPMode.F_BackGroundPic;
                        drawArea1.BackgroundImage = Image.FromFile(mBackGroundPicFile);
                        drawArea1.BackgroundImageLayout = ImageLayout.Zoom;
                    }
                }
            }
        }
        /// <summary>
        /// Splits AutoUpdateURL on ':' into host and port, so "host:2121" connects to port 2121,
        /// and a value without a colon uses port 21. The port text must be numeric for
        /// Convert.ToInt32.
        /// </summary>
        private bool GetFileFromFtp(string strRemoteFileName, string strFolder, string strLocalFileName)
        {
            bool bRet = false;
            string ftpHost = AppConfig.AutoUpdateURL;
            int ftpPort = 21;
            if (AppConfig.AutoUpdateURL.Contains(':'))
            {
                string[] arrTemp = AppConfig.AutoUpdateURL.Split(':');
                ftpHost = arrTemp[0];
                ftpPort = Convert.ToInt32(arrTemp[1]);
            }

            FTP fb = new FTP(ftpHost, "", AppConfig.AutoUpdateUser, AppConfig.AutoUpdatePwd, ftpPort);
            if (!fb.Connected)
            {
                MessageBox.Show("无法连接远程服务器，无法更新程序", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return bRet;
            }
            // Success is judged only by whether the local file exists afterwards.
            fb.Get(strRemoteFileName, strFolder, strLocalFileName);
            if (File.Exists(strLocalFileName))
            {
                bRet = true;
            }
            return bRet;
        }

        /// <summary>
        /// 图元显示区域
        /// </summary>
        private void drawArea1MouseOnObjectBoundary(int OldObjectId, int NewObjectId)
        {
            int n = drawArea1.Document.Items.Count;
            if (OldObjectId > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (drawArea1.Document.Items[i].ObjectId == OldObjectId)
                    {
                        drawArea1.Document.Items[i].Color = Color.Transparent;

                        break;
                    }
                }
            }

            if (NewObjectId > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (drawArea1.Document.Items[i].ObjectId == NewObjectId)
                    {
                        drawArea1.Document.Items[i].Color = Color.Red;
                        drawArea1.Document.Items[i].PenWidth = 3;

                        break;
                    }
                }
            }
            drawArea1.Refresh();
        }
        /// <summary>
        /// Every item is recoloured on each call: items matching the new or checked id become red
        /// with width 3, and all others become transparent.
        /// </summary>
        private void drawArea1MouseOnObjectBoundary(int OldObjectId, int NewObjectId, int CheckObjectId)
        {
            int n = drawArea1.Document.Items.Count;

            for (int i = 0; i < n; i++)
            {
                if (drawArea1.Document.Items[i].ObjectId == NewObjectId || drawArea1.Document.Items[i].ObjectId == CheckObjectId)
                {
                    drawArea1.Document.Items[i].Color = Color.Red;
                    drawArea1.Document.Items[i].PenWidth = 3;
                }
                else
                {
                    drawArea1.Document.Items[i].Color = Color.Transparent;
                }
            }
            drawArea1.Refresh();
        }

        private void dataGridViewPrice_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < dataGridViewPrice.RowCount; i++)
            {
                // The cast unboxes, so F_PriceGradeId must be a byte-typed value. Grade 3, for
                // example, loads img\3.png.
                byte F_PriceGradeId = (byte)dataGridViewPrice.Rows[i].Cells["F_PriceGradeId"].Value;
                // Reading the bytes into a MemoryStream first means the bitmap does not depend on
                // the icon file staying open.
                Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(Application.StartupPath + "\\img\\" + F_PriceGradeId + ".png")));
                dataGridViewPrice.Rows[i].Cells["F_Name"].Value = bitmap;
            }
        }

        private void dataGridViewSelectSeats_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            decimal money = new decimal(0);
            for (int i = 0; i < dataGridViewSelectSeats.RowCount; i++)
            {
                // Each row's hidden F_Id links it back to its seat; the seat's F_PriceId selects
                // both the sm icon and the price whose F_PriceGradeId matches.
                int seatId = (int)dataGridViewSelectSeats.Rows[i].Cells["F_Id"].Value;
                Tb_PrjPlaySeatPicAreaSeat seat = selectSeatList.Find(m => m.F_Id == seatId);
                Bitmap bitmap = new Bitmap(new MemoryStream(File.ReadAllBytes(Application.StartupPath + "\\img\\sm" + seat.F_PriceId + ".png")));
                dataGridViewSelectSeats.Rows[i].Cells["F_PriceId"].Value = bitmap;
                Tb_PrjPlayPrice priceMode = mPriceList.Find(m => m.F_PriceGradeId == seat.F_PriceId);
                // The matching price must exist in mPriceList, so prices have to be loaded before
                // seats are bound.
                money = money + priceMode.F_Price;
                dataGridViewSelectSeats.Rows[i].Cells["F_Price"].Value = Convert.ToInt32(priceMode.F_Price);

                string seatString = "";

                // The seat text joins the non-blank extension values, the row name, the seat
                // number and "号". For example, Ex1 "A", a blank Ex2, row "3排" and seat "12" give
                // "A3排12号".
                if (seat.F_Ex1ValueEx.Trim().Length > 0)
                {
                    seatString = seat.F_Ex1ValueEx;
                }
                if (seat.F_Ex2ValueEx.Trim().Length > 0)
                {
                    seatString += seat.F_Ex2ValueEx;
                }

                seatString += seat.F_RowName;
                seatString = seatString + seat.F_Seat + "号";


                dataGridViewSelectSeats.Rows[i].Cells["F_Seat"].Value = seatString;
            }

            // With no rows the total reads "0元". Convert.ToInt32 rounds halves to even, so 120.5
            // shows as 120.
            this.lblF_TotalMoney.Text = Convert.ToInt32((money)).ToString() + "元";
        }

        private void frmSaleTicketSeatView_Load(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            this.gpCPointSeatInfo.Visible = false;

            // The grid is made read-only here, overriding its design-time edit setting, and shows
            // prices as cell text.
            this.seatGrid1.EditEnable = false;
            this.seatGrid1.ShowText = SeatGrid.EnumShowText.F_Price;

            // The stage is centred over the grid unless an area with non-empty saved stage bytes
            // is already loaded.
            if (vSPAMode != null)
            {
                if (vSPAMode.F_StageObject != null)
                {
                    if (vSPAMode.F_StageObject.Length == 0)
                    {
                        this.stageControl1.Location = new Point(Convert.ToInt32(Math.Round(Convert.ToDouble(this.seatGrid1.Width - stageControl1.Width) / 2.0, 2)), 0);
                    }
                }
                else
                {
                    this.stageControl1.Location = new Point(Convert.ToInt32(Math.Round(Convert.ToDouble(this.seatGrid1.Width - stageControl1.Width) / 2.0, 2)), 0);
                }
            }
            else
            {
                this.stageControl1.Location = new Point(Convert.ToInt32(Math.Round(Convert.ToDouble(this.seatGrid1.Width - stageControl1.Width) / 2.0, 2)), 0);
            }

            stageControl1.SeatGridSize = this.seatGrid1.CellSize;
        }

        /// <summary>
        /// When the action matches and the first parameter is a string, the second parameter is
        /// stored both as strNextAction and as ModuleCode. The return value is null in every case.
        /// </summary>
        public override object Execute(string strAction, object[] objParam)
        {
            if (strAction == "ordermanage.saleticketseatview")
            {
                if (objParam != null)
                {
                    if (objParam[0] != null)
                    {
                        if (objParam[0].GetType().Equals(typeof(string)))
                        {
                            strNextAction = (string)objParam[1];

                            if (objParam[1].GetType().Equals(typeof(string)))
                            {
                                base.ModuleCode = (string)objParam[1];
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Matching uses the exact runtime type, so a subclass of a listed type falls through
        /// unhandled. The seat picture is stored without rebuilding any view.
        /// </summary>
        public override void OnLookupReturn(object objResult)
        {
            if (objResult != null)
            {
                if (objResult.GetType().Equals(typeof(Tb_PrjPlay)))
                {
                    prjPlayMode = (Tb_PrjPlay)objResult;
                    this.InitEditorsPrjPlay();
                }
                else if (objResult.GetType().Equals(typeof(List<Tb_PrjPlayPrice>)))
                {
                    mPriceList = (List<Tb_PrjPlayPrice>)objResult;
                    this.InitEditorsPrice();
                }
                else if (objResult.GetType().Equals(typeof(Tb_PrjPlaySeatPic)))
                {
                    vSPMode = (Tb_PrjPlaySeatPic)objResult;
                }
                else if (objResult.GetType().Equals(typeof(List<Tb_PrjPlaySeatPicArea>)))
                {
                    mAreaList = (List<Tb_PrjPlaySeatPicArea>)objResult;
                    this.InitEditorsAreas();
                }
                else if (objResult.GetType().Equals(typeof(Tb_PrjPlaySeatPicArea)))
                {
                    // Selecting an area outlines it on the map and loads its stage drawing before
                    // its seats arrive.
                    vSPAMode = (Tb_PrjPlaySeatPicArea)objResult;
                    checkMouseObjectId = vSPAMode.F_Id;
                    drawArea1MouseOnObjectBoundary(0, 0, checkMouseObjectId);
                    IniViewStageDirectionImg();
                }
                else if (objResult.GetType().Equals(typeof(List<Tb_PrjPlayAdvanceLic>)))
                {
                    mAdvanceLicList = (List<Tb_PrjPlayAdvanceLic>)objResult;
                }
                else if (objResult.GetType().Equals(typeof(List<Tb_PrjPlaySeatPicAreaSeat>)))
                {
                    // Rebuilding the grid also recomputes cell size and places the stage.
                    mSeatList = (List<Tb_PrjPlaySeatPicAreaSeat>)objResult;
                    InitEditorsSeats();
                }
            }

        }
    }
}
