/*
 * Keeps a list of seat records and the base grid's cells in step, so a seat-map control can edit
 * and display seating. Seats are matched to cells by position, with F_X as ColIndex and F_Y as
 * RowIndex, both counted from 1. The editing methods change SeatPicAreaSeatList and then rebuild
 * cells: add and remove write single cells, while move, copy and the price or reserve setters
 * repaint everything through InitVenueSeatPicAreaSeat. That repaint picks each cell's colour,
 * bitmap and enable flag from the seat's edit state, price code and reserve type, the current
 * user's type and the advance licences, then rebuilds the row-name ruler. InitGridCellList decides
 * which cells exist: the whole rectangle in edit mode, only seated positions otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TicketSeatControl;
using System.Drawing;
using celerity.client.mvcframework;
using celerity.client.mvcframework.Windows;
using Ticket.Model;
using PrjPlay.Model;
using Global.Common.Model;
using AlvaTor.T3Client.Prj.Properties;


namespace AlvaTor.T3Client.Prj.ClassEX
{
    /// <summary>
    /// 座位模型类
    /// </summary>
    public class SeatGridDataViewEx : SeatGridDataView
    {
        #region 成员变量
        /// <summary>
        /// 座位编辑类
        /// </summary>
        private List<Tb_PrjPlaySeatPicAreaSeat> seatPicAreaSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();
        /// <summary>
        /// 当前价格方案
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 61);
        /// <summary>
        /// 预约座位类型
        /// </summary>
        private List<Tb_SysBaseCode> mF_ReserveIdList = FwApplication.Tb_SysBaseCodeList.FindAll(l => l.F_PId == 35);

        /// <summary>
        /// 演出节目单操作人
        /// </summary>
        private Tb_SysUser mTb_SysUser = FwApplication.AppInstance.SessionContext.UserInfo;
        /// <summary>
        /// 此演出节目单团体公司预约席位
        /// </summary>
        private List<Tb_PrjPlayAdvanceLic> mAdvanceLicList = new List<Tb_PrjPlayAdvanceLic>();
        /// <summary>
        /// 销售政策
        /// </summary>
        private List<Tb_PrjPlaySalePolicy> mSalePolicyList = new List<Tb_PrjPlaySalePolicy>();
        /// <summary>
        /// 销售政策演出票种
        /// </summary>
        private List<Tb_PrjPlaySalePolicyItem> mSalePolicyItmeList = new List<Tb_PrjPlaySalePolicyItem>();
        /// <summary>
        /// 销售政策优惠授权
        /// </summary>
        private List<Tb_PrjPlaySalePolicyLic> mSalePolicyLicList = new List<Tb_PrjPlaySalePolicyLic>();
        /// <summary>
        /// 当前演出节目单涉及价格方案ID
        /// </summary>
        private List<int> mSalePolicyLicPriceIdList = new List<int>();
        /// <summary>
        /// 演出节目单山春模式:true:修改,false:查看
        /// </summary>
        private bool _PrjPlayEditMode = false;
        /// <summary>
        /// 显示附加文本方式
        /// </summary>
        private EnumInfoText _EnumInfoText = EnumInfoText.None;
        #endregion

        #region 实现默认方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sizeRowsCols">座位区域,总行数和总列数</param>
        public SeatGridDataViewEx(Size sizeRowsCols, List<Tb_PrjPlaySeatPicAreaSeat> seatPicAreaSeatList)
        {
            // The seat list is stored before SizeRowsCols is set and before the paint, because
            // both InitGridCellList and InitVenueSeatPicAreaSeat read SeatPicAreaSeatList.
            this.seatPicAreaSeatList = seatPicAreaSeatList;
            SizeRowsCols = sizeRowsCols;
            // InitVenueSeatPicAreaSeat only restyles cells already in GridCellList and adds none,
            // so positions without a cell stay unpainted.
            InitVenueSeatPicAreaSeat();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sizeRowsCols">座位区域,总行数和总列数</param>
        /// <param name="enumInfoText">座位显示内容枚举：枚举值(排号YY,座位号:XX等等)</param>
        public SeatGridDataViewEx(Size sizeRowsCols, List<Tb_PrjPlaySeatPicAreaSeat> seatPicAreaSeatList, EnumInfoText enumInfoText,bool editEnable,bool prjPlayEditMode)
        {
            // Display mode, edit flag and play-edit flag are set before the size and the first
            // paint, since InitVenueSeatPicAreaSeat reads _EnumInfoText and PrjPlayEditMode and
            // InitGridCellList reads EditEnable to choose between a full grid and seat-only cells.
            this.seatPicAreaSeatList = seatPicAreaSeatList;
            _EnumInfoText = enumInfoText;
            EditEnable = editEnable;
            _PrjPlayEditMode = prjPlayEditMode;
            SizeRowsCols = sizeRowsCols;
            InitVenueSeatPicAreaSeat();
        }

        /// <summary>
        /// Same as the five-argument constructor, except that initData false skips the first paint;
        /// cells are not painted from the seats' states until Refresh runs or SeatPicAreaSeatList
        /// is assigned.
        /// </summary>
        public SeatGridDataViewEx(Size sizeRowsCols, List<Tb_PrjPlaySeatPicAreaSeat> seatPicAreaSeatList, EnumInfoText enumInfoText, bool editEnable, bool prjPlayEditMode, bool initData)
        {
            this.seatPicAreaSeatList = seatPicAreaSeatList;
            _EnumInfoText = enumInfoText;
            EditEnable = editEnable;
            _PrjPlayEditMode = prjPlayEditMode;
            SizeRowsCols = sizeRowsCols;
            if (initData)
            {
                InitVenueSeatPicAreaSeat();
            }
        }
        #endregion

        #region  属性
        /// <summary>
        /// 座位模型类实体
        /// </summary>
        public List<Tb_PrjPlaySeatPicAreaSeat> SeatPicAreaSeatList
        {
            get { return seatPicAreaSeatList; }
            // Assigning a new list repaints every cell at once; changing the returned list in
            // place does not, so callers that add or remove through the getter must call Refresh
            // afterwards.
            set
            {
                seatPicAreaSeatList = value;
                InitVenueSeatPicAreaSeat();
            }
        }

        /// <summary>
        /// 创建座位图座位显示内容枚举：枚举值(排号YY,座位号:XX等等)
        /// </summary>
        public EnumInfoText EnumShowText
        {
            get { return _EnumInfoText; }
            // Changing the display mode does not repaint; the new mode shows only after the next
            // InitVenueSeatPicAreaSeat, for example through Refresh.
            set { _EnumInfoText = value; }
        }

        /// <summary>
        /// 演出编辑人
        /// </summary>
        public Tb_SysUser CurrentSysUser
        {
            // Starts as the session user. InitVenueSeatPicAreaSeat treats a user whose F_Type is 2
            // as an advance user and a null user as an ordinary one; a change applies on the next
            // repaint.
            get { return mTb_SysUser; }
            set { mTb_SysUser = value; }
        }
        /// <summary>
        /// 此演出节目单涉及团体预约授权
        /// </summary>
        public List<Tb_PrjPlayAdvanceLic> AdvanceLicList
        {
            // InitVenueSeatPicAreaSeat matches these licences by F_AdvanceId against a seat's
            // F_ReserveId to decide whether a reserved seat stays selectable; a new list takes
            // effect on the next repaint.
            get { return mAdvanceLicList; }
            set { mAdvanceLicList = value; }
        }
        /// <summary>
        /// 销售政策
        /// </summary>
        public List<Tb_PrjPlaySalePolicy> SalePolicyList
        {
            get { return mSalePolicyList; }
            set { mSalePolicyList = value; }
        }
        /// <summary>
        /// 销售政策演出票种
        /// </summary>
        public List<Tb_PrjPlaySalePolicyItem> SalePolicyItmeList
        {
            get { return mSalePolicyItmeList; }
            set { mSalePolicyItmeList = value; }
        }
        /// <summary>
        /// 销售政策优惠授权
        /// </summary>
        public List<Tb_PrjPlaySalePolicyLic> SalePolicyLicList
        {
            get { return mSalePolicyLicList; }
            set
            {
                // Setting the licences also rebuilds mSalePolicyLicPriceIdList: each F_PriceIdList
                // is a comma-separated string, all pieces are pooled, duplicates dropped, blanks
                // skipped and the rest parsed to int. For example "3,5," and "5" give 3 and 5.
                mSalePolicyLicList = value;
                // Cleared first so ids from an earlier assignment do not remain.
                mSalePolicyLicPriceIdList.Clear();
                List<string> mIdList = new List<string>();
                foreach (Tb_PrjPlaySalePolicyLic tb in mSalePolicyLicList)
                {
                    mIdList.AddRange(tb.F_PriceIdList.Split(',').ToList());
                }
                //去重
                mIdList = mIdList.Distinct().ToList();
                foreach (string Id in mIdList)
                {
                    if (Id.Trim().Length > 0)
                    {
                        // int.Parse throws on a non-numeric piece, leaving the id list holding
                        // only the ids parsed before it.
                        mSalePolicyLicPriceIdList.Add(int.Parse(Id));
                    }

                }
            }
        }
    
        /// <summary>
        ///  演出节目单山春模式:true:修改,false:查看
        /// </summary>
        public bool PrjPlayEditMode
        {
            get { return _PrjPlayEditMode; }
            // Read by InitVenueSeatPicAreaSeat: in edit mode reserve marks are shown to every user
            // and state-1 reserved seats are not disabled; states 2 to 5 are disabled either way.
            // The change applies on the next repaint.
            set { _PrjPlayEditMode = value; }
        }
        #endregion

        #region 方法 - 排挻方案 - 添加、修改、删除
        /// <summary>
        /// 添加排挺坐位 - 此外不重复添加
        /// </summary>
        /// <param name="tb_VenueSeatPicAreaSeat"></param>
        public bool Add_Tb_VenueSeatPicAreaSeat(Tb_PrjPlaySeatPicAreaSeat tb_VenueSeatPicAreaSeat)
        {
            // Never overwrites: a seat already at the same position makes this return false.
            return Add_Tb_VenueSeatPicAreaSeat(tb_VenueSeatPicAreaSeat, false);
        }

        /// <summary>
        /// 添加排串坐位
        /// </summary>
        /// <param name="tb_barSeatPlanRel"></param>
        /// <param name="reWrite">true:是否覆盖此外坐位, false:不覆盖此外坐位</param>
        public bool Add_Tb_VenueSeatPicAreaSeat(Tb_PrjPlaySeatPicAreaSeat tb_VenueSeatPicAreaSeat, bool reWrite)
        {

            // result ends true only when a cell exists at the position and either no seat is there
            // yet or reWrite is set.
            bool result = false;
            //获取点坐标数据在坐位图模型中的位置

            int gCellIndex = GridCellList.FindIndex(m => m.RowIndex == tb_VenueSeatPicAreaSeat.F_Y && m.ColIndex == tb_VenueSeatPicAreaSeat.F_X);
            // The seat must land on an existing cell; in view mode, where InitGridCellList creates
            // cells only for seats already present, a new position has none and the add fails.
            if (gCellIndex > -1)
            {
                // Position, not F_Id, decides whether the seat is a duplicate.
                int MIndex = SeatPicAreaSeatList.FindIndex(m => m.F_Y == tb_VenueSeatPicAreaSeat.F_Y && m.F_X == tb_VenueSeatPicAreaSeat.F_X);
                if (MIndex > -1)
                {
                    // With reWrite both the old seat record and its cell are replaced at their
                    // indexes, so the list still holds one seat for this position.
                    if (reWrite)
                    {
                        //将点的数据加入到坐位图模型中
                        GridCell gridCell = new GridCell(tb_VenueSeatPicAreaSeat.F_Id, tb_VenueSeatPicAreaSeat.F_Y, tb_VenueSeatPicAreaSeat.F_X, tb_VenueSeatPicAreaSeat.F_RowNo.ToString(), tb_VenueSeatPicAreaSeat.F_Seat.ToString(), true);

                        // The cell is written directly rather than through
                        // InitVenueSeatPicAreaSeat, so it lacks the colour, bitmap and enable
                        // settings that repaint applies until the next Refresh.
                        GridCellList[gCellIndex] = gridCell;

                        SeatPicAreaSeatList[MIndex] = tb_VenueSeatPicAreaSeat;

                        result = true;

                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    //将点的数据加入到坐位图模型中
                    GridCell gridCell = new GridCell(tb_VenueSeatPicAreaSeat.F_Id, tb_VenueSeatPicAreaSeat.F_Y, tb_VenueSeatPicAreaSeat.F_X, tb_VenueSeatPicAreaSeat.F_RowNo.ToString(), tb_VenueSeatPicAreaSeat.F_Seat.ToString(), true);

                    GridCellList[gCellIndex] = gridCell;

                    // Adds to the same list the property returns, without running the setter, so
                    // no full repaint happens.
                    seatPicAreaSeatList.Add(tb_VenueSeatPicAreaSeat);

                    result = true;

                }

            }
            else
            {
                result = false;
            }

            return result;

        }

        /// <summary>
        /// 删除排串坐位 - 还原座位图
        /// </summary>
        /// <param name="point"></param>
        public bool Remove_Tb_VenueSeatPicAreaSeat(Point point)
        {
            // Always returns true, whether or not a cell or seat existed at the point.
            bool result = true;
            //将点的数据加入到坐位图模型中
            GridCell gridCell = new GridCell(0, point.Y, point.X);

            int gCellIndex = GridCellList.FindIndex(m => m.ColIndex == point.X && m.RowIndex == point.Y);
            // A point with no cell just skips the cell reset; the seat removal below still runs.
            if (gCellIndex > -1)
                GridCellList[gCellIndex] = gridCell;

            // RemoveAll clears every seat record at this position, not only the first.
            SeatPicAreaSeatList.RemoveAll(m => m.F_X == point.X && m.F_Y == point.Y);

            return result;
        }

        /// <summary>
        /// 根据坐标获取座位对象
        /// </summary>
        /// <param name="point"></param>
        /// <param name="mMode"></param>
        /// <returns></returns>
        public GridCell GetGridCellByPoint(Point p, out Tb_PrjPlaySeatPicAreaSeat mMode)
        {
            // The seat and the cell are looked up independently, so either or both can be null
            // when nothing is at the point.
            mMode = SeatPicAreaSeatList.Find(m => m.F_X == p.X && m.F_Y == p.Y);
            return GridCellList.Find(m => m.RowIndex == p.Y && m.ColIndex == p.X);
        }
        /// <summary>
        /// 根据坐标获取座位对象
        /// </summary>
        /// <param name="point"></param>
        /// <param name="mMode"></param>
        /// <returns></returns>
        public Tb_PrjPlaySeatPicAreaSeat GetSeatByPoint(Point p)
        {
            // Returns the first seat record at the point, or null.
            return SeatPicAreaSeatList.Find(m => m.F_X == p.X && m.F_Y == p.Y);
        }
        /// <summary>
        /// 根据坐标获取座位对象
        /// </summary>
        /// <param name="point"></param>
        /// <param name="mMode"></param>
        /// <returns></returns>
        public GridCell GetGridCellByPoint(Point p)
        {
            // Null when the point has no cell, for example an empty position in view mode.
            return GridCellList.Find(m => m.RowIndex == p.Y && m.ColIndex == p.X);
        }

        #region 选座操作
        /// <summary>
        /// 查询所有选择的节点
        /// </summary>
        public List<Tb_PrjPlaySeatPicAreaSeat> SelectTb_VenueSeatPicAreaSeatList()
        {
            // Builds one new record per selected cell that has a seat, in selection order;
            // selected empty cells are skipped, so the result can be shorter than the selection.
            List<Tb_PrjPlaySeatPicAreaSeat> InfoList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            Tb_PrjPlaySeatPicAreaSeat DataNode = null;
            foreach (var gCell in SelectGridCellList)
            {
                DataNode = SeatPicAreaSeatList.Find(m => m.F_X == gCell.ColIndex && m.F_Y == gCell.RowIndex);
                if (DataNode != null)
                {
                    // These are new instances, not the stored objects; MoveSelectSeat shifts them
                    // and puts them into the stored list in place of the originals.
                    InfoList.Add(new Tb_PrjPlaySeatPicAreaSeat(DataNode));
                }
            }
            return InfoList;
        }

        /// <summary>
        /// 查询第一个选择节点
        /// </summary>
        /// <returns></returns>
        public Tb_PrjPlaySeatPicAreaSeat FirstSelectTb_VenueSeatPicAreaSeat()
        {
            Tb_PrjPlaySeatPicAreaSeat DataNode = null;
            // Returns null when nothing is selected or the first selected cell has no seat.
            if (GridCellSelectedCount > 0)
            {
                // Only the first entry of SelectGridCellList is used, in whatever order that list
                // holds.
                var gCell = SelectGridCellList[0];
                DataNode = SeatPicAreaSeatList.Find(m => m.F_X == gCell.ColIndex && m.F_Y == gCell.RowIndex);
            }
            return DataNode;
        }



        /// <summary>
        /// 取消选择的节点
        /// </summary>
        /// <param name="dictionary"></param>
        public bool RemoveAllSelect()
        {
            bool result = false;
            var tempList = SelectGridCellList;
            GridCell Info;
            int gCellIndex;
            // Each selected position is reset to an empty cell and its seat records removed, so
            // the selected seats are deleted from the model, not just deselected.
            foreach (var gCell in tempList)
            {
                //将点的数据加入到坐位图模型中
                Info = new GridCell(0, gCell.RowIndex, gCell.ColIndex);
                gCellIndex = GridCellList.FindIndex(m => m.ColIndex == gCell.ColIndex && m.RowIndex == gCell.RowIndex);
                if (gCellIndex > -1)
                    GridCellList[gCellIndex] = Info;
                SeatPicAreaSeatList.RemoveAll(m => m.F_X == gCell.ColIndex && m.F_Y == gCell.RowIndex);
            }
            // Always returns true, even with an empty selection.
            result = true;
            return result;
        }

        /// <summary>
        /// 位移选中的位置
        /// </summary>
        /// <param name="enumPostion">位移方向</param>
        /// <param name="offset">偏移量 - 单位：和节点层数有关：如：1:1个位置  2：2个位置</param>
        /// <returns>true:编织 - 界面需要重绘  false：完成 - 界面不需要重绘</returns>
        public bool MoveSelectSeat(EnumPosition enumPostion, int offset)
        {
            // result never turns false here; every failure leaves through an early return false.
            bool result = true;
            List<Tb_PrjPlaySeatPicAreaSeat> SeatList = SelectTb_VenueSeatPicAreaSeatList();
            List<Tb_PrjPlaySeatPicAreaSeat> mTempList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            // Working copy of all stored seats; selected seats are taken out of it before
            // shifting, so the collision check compares moved seats only with seats that stay put.
            List<Tb_PrjPlaySeatPicAreaSeat> mDataList = new List<Tb_PrjPlaySeatPicAreaSeat>(SeatPicAreaSeatList);
            switch (enumPostion)
            {
                case EnumPosition.Left:
                    foreach (Tb_PrjPlaySeatPicAreaSeat mMode in SeatList)
                    {
                        // Removal uses the old position, so it must come before the offset is
                        // applied.
                        mDataList.RemoveAll(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y);
                        mMode.F_X -= offset;
                        // Bounds are checked per seat as it moves; one seat leaving the grid
                        // cancels the whole move and the stored list is not reassigned.
                        if (!CheckSeatPoint(mMode))
                        {
                            return false;
                        }
                        // Collected for the collision check; nothing is written back until every
                        // seat passes.
                        mTempList.Add(mMode);
                    }
                    break;
                case EnumPosition.Up:
                    foreach (Tb_PrjPlaySeatPicAreaSeat mMode in SeatList)
                    {
                        mDataList.RemoveAll(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y);
                        mMode.F_Y -= offset;
                        if (!CheckSeatPoint(mMode))
                        {
                            return false;
                        }
                        mTempList.Add(mMode);
                    }
                    break;
                case EnumPosition.Right:
                    foreach (Tb_PrjPlaySeatPicAreaSeat mMode in SeatList)
                    {
                        mDataList.RemoveAll(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y);
                        mMode.F_X += offset;
                        if (!CheckSeatPoint(mMode))
                        {
                            return false;
                        }
                        mTempList.Add(mMode);
                    }
                    break;
                case EnumPosition.Down:
                    foreach (Tb_PrjPlaySeatPicAreaSeat mMode in SeatList)
                    {
                        mDataList.RemoveAll(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y);
                        mMode.F_Y += offset;
                        if (!CheckSeatPoint(mMode))
                        {
                            return false;
                        }
                        mTempList.Add(mMode);
                    }
                    break;
            }

            //重名检测
            foreach (var mMode in mTempList)
            {
                // Seats moved together keep their spacing, so they cannot collide with each other.
                // Example: moving (3,4) right by 2 fails if an unselected seat sits at (5,4), but
                // not if the seat at (5,4) is selected and moves too.
                if (mDataList.FindIndex(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y) > -1)
                {
                    return false;
                }
            }

            if (result)
            {
                mDataList.AddRange(mTempList);
                // Assigning through the property repaints all cells from the new list.
                SeatPicAreaSeatList = mDataList;
            }
            return result;
        }

        /// <summary>
        /// 复制位移选中的位置
        /// </summary>
        /// <param name="enumPostion">位移方向</param>
        /// <param name="offset">偏移量 - 单位：和节点层数有关：如：1:1个位置  2：2个位置</param>
        /// <returns>true:编织 - 界面需要重绘  false：完成 - 界面不需要重绘</returns>
        public bool CopySelectSeat(EnumPosition enumPostion, int offset, EnumAddType enumAddType, int addStep, int copyNum, List<Tb_PrjPlaySeatPicAreaRow> rowsList)
        {
            // result stays true unless an early return false leaves; nothing is added until every
            // copy passes.
            bool result = true;
            List<Tb_PrjPlaySeatPicAreaSeat> SeatList = SelectTb_VenueSeatPicAreaSeatList();
            List<Tb_PrjPlaySeatPicAreaSeat> mTempList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            Tb_PrjPlaySeatPicAreaRow mRow = null;
            Tb_PrjPlaySeatPicAreaRow mOldRow = null;
            // Copy i is shifted by offset*i and numbered by addStep*i. Example: a selected seat at
            // X=3 numbered 7, Right, offset 1, copyNum 2, Seat mode, addStep 1 gives seats at X=4
            // numbered 8 and X=5 numbered 9; copyNum 0 adds nothing and returns true.
            for (int i = 1; i <= copyNum; i++)
            {
                switch (enumPostion)
                {
                    case EnumPosition.Left:
                        foreach (Tb_PrjPlaySeatPicAreaSeat mModeOld in SeatList)
                        {
                            // Each copy starts from the selected record, then gets F_Id 0 and
                            // F_EditStateId 1, the state InitVenueSeatPicAreaSeat treats as
                            // selectable.
                            Tb_PrjPlaySeatPicAreaSeat mMode = new Tb_PrjPlaySeatPicAreaSeat(mModeOld);
                            mMode.F_Id = 0;
                            mMode.F_EditStateId = 1;
                            mMode.F_X -= offset * i;
                            if (!CheckSeatPoint(mMode))
                            {
                                return false;
                            }
                            switch (enumAddType)
                            {
                                case EnumAddType.Row:
                                    // Row mode needs the source seat's row in rowsList; a seat
                                    // whose F_RowId is not there aborts the whole copy.
                                    mRow = rowsList.Find(m => m.F_Id == mMode.F_RowId);
                                    if (mRow == null)
                                    {
                                        return false;
                                    }
                                    // The target row shares F_Pid and F_TopType with the source
                                    // row and has an F_No larger by addStep*i; with addStep 1,
                                    // copy 2 of a seat in row No 5 goes to row No 7, and a missing
                                    // row aborts everything.
                                    mOldRow = rowsList.Find(m => m.F_Pid == mRow.F_Pid && m.F_TopType == mRow.F_TopType && m.F_No == mRow.F_No + addStep * i);
                                    if (mOldRow == null)
                                    {
                                        return false;
                                    }
                                    // Only the row fields change in Row mode; F_Seat keeps the
                                    // source number.
                                    mMode.F_RowId = mOldRow.F_Id;
                                    mMode.F_RowName = mOldRow.F_Name;
                                    mMode.F_RowNameEn = mOldRow.F_NameEn;
                                    mMode.F_RowNo = mOldRow.F_No;
                                    break;
                                case EnumAddType.Seat:
                                    // In Seat mode the row stays the source row and only the seat
                                    // number steps.
                                    mMode.F_Seat += addStep * i;
                                    break;
                            }
                            mTempList.Add(mMode);
                        }
                        break;
                    // Same steps as Left with F_Y reduced instead of F_X.
                    case EnumPosition.Up:
                        foreach (Tb_PrjPlaySeatPicAreaSeat mModeOld in SeatList)
                        {
                            Tb_PrjPlaySeatPicAreaSeat mMode = new Tb_PrjPlaySeatPicAreaSeat(mModeOld);
                            mMode.F_Id = 0;
                            mMode.F_EditStateId = 1;
                            mMode.F_Y -= offset * i;
                            if (!CheckSeatPoint(mMode))
                            {
                                return false;
                            }
                            switch (enumAddType)
                            {
                                case EnumAddType.Row:
                                    mRow = rowsList.Find(m => m.F_Id == mMode.F_RowId);
                                    if (mRow == null)
                                    {
                                        return false;
                                    }
                                    mOldRow = rowsList.Find(m => m.F_Pid == mRow.F_Pid && m.F_TopType == mRow.F_TopType && m.F_No == mRow.F_No + addStep * i);
                                    if (mOldRow == null)
                                    {
                                        return false;
                                    }
                                    mMode.F_RowId = mOldRow.F_Id;
                                    mMode.F_RowName = mOldRow.F_Name;
                                    mMode.F_RowNameEn = mOldRow.F_NameEn;
                                    mMode.F_RowNo = mOldRow.F_No;
                                    break;
                                case EnumAddType.Seat:
                                    mMode.F_Seat += addStep * i;
                                    break;
                            }
                            mTempList.Add(mMode);
                        }
                        break;
                    // Same steps as Left with F_X increased.
                    case EnumPosition.Right:
                        foreach (Tb_PrjPlaySeatPicAreaSeat mModeOld in SeatList)
                        {
                            Tb_PrjPlaySeatPicAreaSeat mMode = new Tb_PrjPlaySeatPicAreaSeat(mModeOld);
                            mMode.F_Id = 0;
                            mMode.F_EditStateId = 1;
                            mMode.F_X += offset * i;
                            if (!CheckSeatPoint(mMode))
                            {
                                return false;
                            }
                            switch (enumAddType)
                            {
                                case EnumAddType.Row:
                                    mRow = rowsList.Find(m => m.F_Id == mMode.F_RowId);
                                    if (mRow == null)
                                    {
                                        return false;
                                    }
                                    mOldRow = rowsList.Find(m => m.F_Pid == mRow.F_Pid && m.F_TopType == mRow.F_TopType && m.F_No == mRow.F_No + addStep * i);
                                    if (mOldRow == null)
                                    {
                                        return false;
                                    }
                                    mMode.F_RowId = mOldRow.F_Id;
                                    mMode.F_RowName = mOldRow.F_Name;
                                    mMode.F_RowNameEn = mOldRow.F_NameEn;
                                    mMode.F_RowNo = mOldRow.F_No;
                                    break;
                                case EnumAddType.Seat:
                                    mMode.F_Seat += addStep * i;
                                    break;
                            }
                            mTempList.Add(mMode);
                        }
                        break;
                    // Same steps as Left with F_Y increased.
                    case EnumPosition.Down:
                        foreach (Tb_PrjPlaySeatPicAreaSeat mModeOld in SeatList)
                        {
                            Tb_PrjPlaySeatPicAreaSeat mMode = new Tb_PrjPlaySeatPicAreaSeat(mModeOld);
                            mMode.F_Id = 0;
                            mMode.F_EditStateId = 1;
                            mMode.F_Y += offset * i;
                            if (!CheckSeatPoint(mMode))
                            {
                                return false;
                            }
                            switch (enumAddType)
                            {
                                case EnumAddType.Row:
                                    mRow = rowsList.Find(m => m.F_Id == mMode.F_RowId);
                                    if (mRow == null)
                                    {
                                        return false;
                                    }
                                    mOldRow = rowsList.Find(m => m.F_Pid == mRow.F_Pid && m.F_TopType == mRow.F_TopType && m.F_No == mRow.F_No + addStep * i);
                                    if (mOldRow == null)
                                    {
                                        return false;
                                    }
                                    mMode.F_RowId = mOldRow.F_Id;
                                    mMode.F_RowName = mOldRow.F_Name;
                                    mMode.F_RowNameEn = mOldRow.F_NameEn;
                                    mMode.F_RowNo = mOldRow.F_No;
                                    break;
                                case EnumAddType.Seat:
                                    mMode.F_Seat += addStep * i;
                                    break;
                            }
                            mTempList.Add(mMode);
                        }
                        break;
                }
            }


            //重名检测
            foreach (var mMode in mTempList)
            {
                // Any copy landing on a position that already holds a stored seat cancels all
                // copies.
                if (SeatPicAreaSeatList.FindIndex(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y) > -1)
                {
                    return false;
                }
            }

            if (result)
            {
                // AddRange on the existing list does not run the property setter, so the repaint
                // is called explicitly.
                SeatPicAreaSeatList.AddRange(mTempList);
                InitVenueSeatPicAreaSeat();

            }
            return result;
        }

        /// <summary>
        /// 设置选中节点价格类型
        /// </summary>
        /// <param name="priceGrade"></param>
        public List<Tb_PrjPlaySeatPicAreaSeat> SetPriceSelectSeat(byte mF_PriceGradeId)
        {
            // emptyList collects the updated selection records and is returned to the caller.
            List<Tb_PrjPlaySeatPicAreaSeat> emptyList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            List<Tb_PrjPlaySeatPicAreaSeat> mSeatList = SelectTb_VenueSeatPicAreaSeatList();
            foreach (Tb_PrjPlaySeatPicAreaSeat mMode in mSeatList)
            {
                // The stored seat is matched by position, as the selection found it. The returned
                // list holds the updated copies.
                SeatPicAreaSeatList.Find(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y).F_PriceId = mF_PriceGradeId;
                // The returned record gets the same price id, so the caller sees the new value
                // without reading the stored list.
                mMode.F_PriceId = mF_PriceGradeId;
                emptyList.Add(mMode);
            }
            // Repaint so the new price id is shown in its colour from priceLayerList.
            InitVenueSeatPicAreaSeat();
            return emptyList;
        }

        /// <summary>
        /// 设置选中节点预约类型
        /// </summary>
        /// <param name="priceGrade"></param>
        public List<Tb_PrjPlaySeatPicAreaSeat> SetAdvanceSelectSeat(byte mF_ReserveId)
        {
            List<Tb_PrjPlaySeatPicAreaSeat> emptyList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            List<Tb_PrjPlaySeatPicAreaSeat> mSeatList = SelectTb_VenueSeatPicAreaSeatList();
            foreach (Tb_PrjPlaySeatPicAreaSeat mMode in mSeatList)
            {
                // The stored seat is matched by position, as in SetPriceSelectSeat.
                SeatPicAreaSeatList.Find(m => m.F_X == mMode.F_X && m.F_Y == mMode.F_Y).F_ReserveId = mF_ReserveId;
                // Mirrors SetPriceSelectSeat with F_ReserveId; the repaint then applies the
                // reserve mark and selectability rules.
                mMode.F_ReserveId = mF_ReserveId;
                emptyList.Add(mMode);
            }
            InitVenueSeatPicAreaSeat();
            return emptyList;
        }
        # endregion
        #endregion

        #region 方法 - 刷新界面显示
        /// <summary>
        /// 刷新界面显示
        /// </summary>
        public void Refresh()
        {
            // Reruns the full repaint after changes that do not go through the SeatPicAreaSeatList
            // setter, such as EnumShowText, CurrentSysUser, PrjPlayEditMode or AdvanceLicList.
            InitVenueSeatPicAreaSeat();
        }

        #endregion

        #region 实现接口方法
        /// <summary>
        /// Rebuilds every existing cell from the seat at its position: seated cells get id, row
        /// number and seat number, an optional reserve mark, a default active colour, and a bitmap
        /// and enable flag chosen by F_EditStateId; other cells become empty cells. The cell count
        /// never changes here, and the row ruler is rebuilt at the end.
        /// </summary>
        private void InitVenueSeatPicAreaSeat()
        {
            int gCellIndex = -1;
            bool IsAdvanceUser = false;
            string tempStr = "";
            // A null user counts as an ordinary user; only F_Type 2 marks an advance user.
            if (this.CurrentSysUser != null)
            {
                if (this.CurrentSysUser.F_Type == 2)
                {
                    IsAdvanceUser = true;
                }

            }
            // Default active colour for every cell, replaced below only by a price colour.
            Color mAdvanceColor = Color.FromArgb(-8324873);

            for (int i = 0; i < GridCellList.Count; i++)
            {
                GridCell gridCell = new GridCell();
                // Only the first seat at a position is used.
                gCellIndex = SeatPicAreaSeatList.FindIndex(m => m.F_X == GridCellList[i].ColIndex && m.F_Y == GridCellList[i].RowIndex);
                if (gCellIndex > -1)
                {
                    var mSeat = SeatPicAreaSeatList[gCellIndex];
                    gridCell = new GridCell(mSeat.F_Id, SeatPicAreaSeatList[gCellIndex].F_Y, mSeat.F_X, mSeat.F_RowNo.ToString(), mSeat.F_Seat.ToString(), true);
                    //设置座位显示
                    if (_EnumInfoText == EnumInfoText.PRNo)
                    {
                        // The reserve mark is shown only in PRNo mode, for reserved seats, and
                        // only to play editors or advance users; an unknown reserve id leaves the
                        // text unset.
                        if (mSeat.F_ReserveId != 0)
                        {
                            if (PrjPlayEditMode || IsAdvanceUser)
                            {
                                Tb_SysBaseCode mTb_SysBaseCode = mF_ReserveIdList.Find(m => m.F_CodeId == mSeat.F_ReserveId);
                                if (mTb_SysBaseCode != null)
                                {
                                    tempStr = mTb_SysBaseCode.F_CodeMark.Trim();
                                    gridCell.InfoText = tempStr;
                                }
                            }
                        }
                    }
                    //设置颜色和背景图片
                    gridCell.ActiveColor = mAdvanceColor;
                    // Edit states as handled here: 1 selectable, 2 group reservation, 3 locked, 4
                    // sold, 5 not for sale; any other value gives a disabled cell with no bitmap
                    // set.
                    switch (mSeat.F_EditStateId)
                    {
                        case 1:
                            #region 可选座位
                            //价格级别
                            if (mSeat.F_PriceId > 0)
                            {
                                // The price code's F_CodeMark holds an ARGB integer, and
                                // Convert.ToInt32 throws if it is not numeric; a price id with no
                                // code keeps the default colour.
                                Tb_SysBaseCode mTb_SysBaseCode = priceLayerList.Find(m => m.F_CodeId == mSeat.F_PriceId);
                                if (mTb_SysBaseCode != null)
                                {
                                    gridCell.ActiveColor = Color.FromArgb(Convert.ToInt32(mTb_SysBaseCode.F_CodeMark));
                                }
                            }
                            // A state-1 seat can be disabled only in view mode, and only when it
                            // carries a reserve id.
                            if (!PrjPlayEditMode)
                            {
                                if (mSeat.F_ReserveId == 0)
                                {
                                }
                                else
                                {
                                    // An advance user may select a reserved seat only when
                                    // AdvanceLicList has a licence whose F_AdvanceId equals the
                                    // seat's reserve id.
                                    if (IsAdvanceUser)
                                    {
                                        //查询是否有权限操作
                                        Tb_PrjPlayAdvanceLic mAdvanceLicMode = mAdvanceLicList.Find(m => m.F_AdvanceId == mSeat.F_ReserveId);
                                        if (mAdvanceLicMode == null)
                                        {
                                            gridCell.ActiveEnable = false;
                                            gridCell.BackBitmap = Resources.seat02;
                                        }
                                    }
                                    else
                                    {
                                        // Other users may select a reserved seat only for reserve
                                        // id 15 and only with a licence for that id; any other
                                        // reserve id is disabled with the seat02 bitmap.
                                        if (mSeat.F_ReserveId == 15)
                                        {
                                            //查询是否有权限操作
                                            Tb_PrjPlayAdvanceLic mAdvanceLicMode = mAdvanceLicList.Find(m => m.F_AdvanceId == 15);
                                            if (mAdvanceLicMode == null)
                                            {
                                                gridCell.ActiveEnable = false;
                                                gridCell.BackBitmap = Resources.seat02;
                                            }
                                        }
                                        else
                                        {
                                            gridCell.ActiveEnable = false;
                                            gridCell.BackBitmap = Resources.seat02;
                                        }
                                    }
                                }
                            }
                            #endregion
                            break;
                        case 2:
                            #region 团体预约
                            // Group-reserved seats are disabled for everyone; advance users only
                            // see a different bitmap.
                            if (IsAdvanceUser)
                            {
                                gridCell.BackBitmap = Resources.seat03;
                                gridCell.ActiveEnable = false;
                            }
                            else
                            {
                                gridCell.ActiveEnable = false;
                                gridCell.BackBitmap = Resources.seat02;
                            }
                            #endregion
                            break;
                        case 3:
                            #region 锁定坐位
                            // Locked seats are disabled regardless of user or mode.
                            gridCell.BackBitmap = Resources.seat05;
                            gridCell.ActiveEnable = false;
                            #endregion
                            break;
                        case 4:
                            #region 已售坐位
                            // Sold seats are disabled; only advance users see F_IsDonate seats
                            // with the seat04 bitmap.
                            if (IsAdvanceUser)
                            {
                                if (mSeat.F_IsDonate)
                                {
                                    gridCell.BackBitmap = Resources.seat04;
                                }
                                else
                                {
                                    gridCell.BackBitmap = Resources.seat02;
                                }
                            }
                            else
                            {
                                gridCell.BackBitmap = Resources.seat02;
                            }
                            gridCell.ActiveEnable = false;
                            #endregion
                            break;
                        case 5:
                            #region 不可售坐位
                            // Not-for-sale seats are disabled regardless of user or mode.
                            gridCell.BackBitmap = Resources.seat06;
                            gridCell.ActiveEnable = false;
                            #endregion
                            break;
                        default:
                            #region 其它状态
                            gridCell.ActiveEnable = false;
                            #endregion
                            break;
                    }

                }

                else
                {
                    // A position with no seat gets a new empty cell, so nothing from an earlier
                    // paint carries over.
                    gridCell = new GridCell(0, GridCellList[i].RowIndex, GridCellList[i].ColIndex);
                    gridCell.ActiveColor = mAdvanceColor;
                }

                // Replacing by index keeps the order and count of GridCellList unchanged.
                GridCellList[i] = gridCell;
            }
            //添加标尺显示
            InitRulerGridCellList();
        }

        /// <summary>
        /// Builds one ruler cell per grid row that has seats, in column 2 of that row, with the
        /// row's name as text. If a row mixes several names, the first is shown with an ellipsis:
        /// names A, A, B give "A…"; rows without seats get no ruler cell.
        /// </summary>
        private void InitRulerGridCellList()
        {

            // A new list each time, so ruler cells for emptied rows disappear; with no seats it
            // stays empty.
            RuleGridCellList = new List<GridCell>();
            if (SeatPicAreaSeatList.Count > 0)
            {
                GridCell gridCell = new GridCell();
                List<string> rowList = new List<string>();
                List<Tb_PrjPlaySeatPicAreaSeat> mList;
                var mainRows = base.SizeRowsCols.Height;
                // Only rows 1 to Height are scanned; seats with F_Y outside that range get no
                // ruler entry.
                for (int r = 1; r <= mainRows; r++)
                {
                    mList = SeatPicAreaSeatList.FindAll(m => m.F_Y == r);
                    if (mList.Count > 0)
                    {
                        rowList = new List<string>();
                        foreach (Tb_PrjPlaySeatPicAreaSeat node in mList)
                        {
                            rowList.Add(node.F_RowName);
                        }
                        gridCell = new GridCell(0, r, 2);
                        List<string> DistinctList = rowList.Distinct().ToList();
                        string RowName = "";
                        // Distinct keeps first-seen order, so the name shown is that of the
                        // earliest seat in SeatPicAreaSeatList for this row.
                        if (DistinctList.Count > 1)
                        {
                            RowName = DistinctList[0] + "…";
                        }
                        else if (DistinctList.Count > 0)
                        {
                            RowName = DistinctList[0];
                        }
                        gridCell.InfoText = RowName;
                        RuleGridCellList.Add(gridCell);
                    }
                }
            }
        }


        /// <summary>
        /// 检测座位的合法性
        /// </summary>
        /// <param name="mMode"></param>
        /// <returns></returns>
        private bool CheckSeatPoint(Tb_PrjPlaySeatPicAreaSeat mMode)
        {
            // Bounds are 1-based and inclusive: X must lie in 1..Width and Y in 1..Height. With
            // Width 20, X 0 and X 21 fail while 1 and 20 pass.
            bool result = true;
            if (mMode.F_X > SizeRowsCols.Width || mMode.F_X < 1)
            {
                return false;
            }
            if (mMode.F_Y > SizeRowsCols.Height || mMode.F_Y < 1)
            {
                return false;
            }
            return result;
        }

        /// <summary>
        /// 初始化节点集
        /// </summary>
        protected override void InitGridCellList()
        {
            // Replaces the whole cell list; the cells created here are the only ones
            // InitVenueSeatPicAreaSeat later paints.
            GridCellList = new List<GridCell>();

            // In edit mode every position gets a cell so seats can be added anywhere; rows are
            // outer and columns inner, so a 3-row by 4-column area gives 12 cells ordered (1,1),
            // (1,2) … (3,4).
            if (EditEnable)
            {
                GridCell gridCell = new GridCell();

                for (int j = 1; j <= SizeRowsCols.Height; j++)
                {
                    for (int i = 1; i <= SizeRowsCols.Width; i++)
                    {
                        gridCell = new GridCell(0, j, i);

                        GridCellList.Add(gridCell);

                    }
                }
            }
            else
            {
                GridCell mGridCell;
                // In view mode cells exist only for stored seats, in list order; positions without
                // seats have no cell, so Add_Tb_VenueSeatPicAreaSeat fails there and
                // GetGridCellByPoint returns null.
                foreach (Tb_PrjPlaySeatPicAreaSeat mMode in SeatPicAreaSeatList)
                {
                    mGridCell = new GridCell(mMode.F_Id, mMode.F_Y, mMode.F_X, mMode.F_RowNo.ToString(), mMode.F_Seat.ToString(), true);

                    GridCellList.Add(mGridCell);
                }

            }

        }
        #endregion


    }
}
