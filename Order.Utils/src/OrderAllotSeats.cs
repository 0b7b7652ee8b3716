/*
 * Picks seats for an order from a performance's seat map, keeping each price's seats in one block
 * and starting from the seats nearest the main stage. GetOrderAllotSeats groups the order items by
 * price, filters the usable seats, and handles each price group in turn. When a price has exactly
 * as many usable seats as tickets, it takes them all, with an optional adjacency check along one
 * row or one column. When there are more seats than tickets, GetOrderItemSeatsVer2_0 searches
 * outward from the stage using GetMinRadius, GetMxnRadius and GetDistance. One failing price group
 * empties the whole result and reports failure through isSuccess.
 */
using PrjPlay.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Order.Utils
{
    /// <summary>
    /// 订单分配座位
    /// </summary>
    public class OrderAllotSeats
    {
        /// <summary>
        /// 取得订单分配座位
        /// </summary>
        /// <param name="stageCenterPoint">主舞台中心点</param>
        /// <param name="seatList">场次座位列表</param>
        /// <param name="oItemList">订单明细列表</param>
        /// <param name="isSuccess">是否分配座位成功</param>
        /// <returns>场次座位列表</returns>
        public static List<Tb_PrjPlaySeatPicAreaSeat> GetOrderAllotSeats(Point stageCenterPoint, List<Tb_PrjPlaySeatPicAreaSeat> seatList,
                                                                      List<Order.Model.Tb_OrderItem> oItemList, List<Tb_PrjPlayAdvanceLic> mAdvanceLicList, bool isContinuousSeats, out bool isSuccess)
        {
            // Collects the chosen seats of every price group in order; it is emptied at the end if
            // any group fails, so callers never get a partial allocation.
            List<Tb_PrjPlaySeatPicAreaSeat> mOderItemSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();

            isSuccess = false;

            //统计相同价格的订单个数
            var oItemPriceList = from p in oItemList 
                                 group p by new { p.F_PriceId } into groupedTable
                                 select new { F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Count() };

            //整理可用的券
            var newPSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            // Keeps unreserved seats (F_ReserveId 0) and seats whose reservation id matches one of
            // the given advance licences; every later check works on this list.
            newPSeatList = seatList.FindAll(m => m.F_ReserveId == 0 || mAdvanceLicList.FindIndex(a => a.F_AdvanceId == m.F_ReserveId) >= 0);

            //检查座位是否够用
            bool IsSeatEnough = true;
            // Groups are handled one at a time, and the first group that cannot be seated stops
            // the loop with IsSeatEnough false.
            foreach (var item in oItemPriceList)
            {
                // A seat is usable if its state is 1, or if its state is 20 and F_UnLockTime has
                // already passed.
                List<Tb_PrjPlaySeatPicAreaSeat> priceSeatList = newPSeatList.FindAll(m => m.F_PriceId == item.F_PriceId && (m.F_EditStateId == 1 || (m.F_EditStateId == 20 && m.F_UnLockTime < DateTime.Now)));

                //票张数与座位数相等，不用判断是否连坐
                if (priceSeatList.Count < item.F_Count)
                {
                    // Fewer usable seats than tickets at this price means the whole order fails.
                    IsSeatEnough = false;
                    isSuccess = false;
                    break;
                }
                else if (priceSeatList.Count == item.F_Count)
                {
                    // With exactly as many seats as tickets there is no choice to make, so the
                    // only question is whether the fixed set is contiguous, and that is checked
                    // only when isContinuousSeats is set.
                    if (isContinuousSeats)
                    {
                        var priceSeatYGroup = from p in priceSeatList  //查询联坐之前，需判断一下是不是一排的连坐，当订单数量等于座位数量
                                              group p by new { p.F_Y } into groupedTable
                                              orderby groupedTable.Key.F_Y
                                              select new { F_Y = groupedTable.Key.F_Y, F_Count = groupedTable.Count() };

                        // All seats share one F_Y, so they lie in a single row and are checked
                        // left to right.
                        if (priceSeatYGroup.Count() == 1)
                        {
                            priceSeatList = priceSeatList.OrderBy(m => m.F_X).ToList();
                            for (int x = 0; x < priceSeatList.Count - 1; x++)
                            {
                                int minX = priceSeatList[x].F_X;
                                int maxX = priceSeatList[x + 1].F_X;

                                // A gap larger than 1 only fails if seatList, which holds every
                                // seat of the session and not just the usable ones, has a seat
                                // between the two; e.g. X 3 and 5 fail when a seat exists at X 4,
                                // but pass when nothing is stored there.
                                int resultMinus = Math.Abs(maxX - minX);
                                //相邻的两点在2步数以上，算出座位不可用
                                if (resultMinus != 1 && seatList.FindIndex(m => m.F_Y == priceSeatYGroup.First().F_Y && m.F_X > minX && m.F_X < maxX) >= 0)
                                {
                                    // The inner break ends only the adjacency loop; the check
                                    // below then leaves the group loop.
                                    IsSeatEnough = false;
                                    break;
                                }
                            }
                            if (!IsSeatEnough)
                            {
                                isSuccess = false;
                                break;
                            }
                        }
                        else
                        {
                            // Seats in several rows are tested as a single column instead; if they
                            // share neither one row nor one column, no adjacency check runs and
                            // the seats are accepted.
                            var priceSeatXGroup = from p in priceSeatList  //查询联坐之前，需判断一下是不是一列的连坐，当订单数量等于座位数量
                                                  group p by new { p.F_X } into groupedTable
                                                  select new { groupedTable.Key.F_X, F_Count = groupedTable.Count() };

                            if (priceSeatXGroup.Count() == 1)
                            {
                                // Same gap rule as the row case, applied to F_Y within the single
                                // column.
                                priceSeatList = priceSeatList.OrderBy(m => m.F_Y).ToList();
                                for (int y = 0; y < priceSeatList.Count - 1; y++)
                                {
                                    int minY = priceSeatList[y].F_Y;
                                    int maxY = priceSeatList[y + 1].F_Y;
                                    int resultMinus = Math.Abs(maxY - minY);
                                    //相邻的两点在2步数以上，算出座位不可用
                                    if (resultMinus != 1 && seatList.FindIndex(m => m.F_X == priceSeatXGroup.First().F_X && m.F_Y > minY && m.F_Y < maxY) >= 0)
                                    {
                                        IsSeatEnough = false;
                                        break;
                                    }
                                }
                                if (!IsSeatEnough)
                                {
                                    isSuccess = false;
                                    break;
                                }
                            }
                        }
                        // The seats passed, so they are this price's share of the result.
                        mOderItemSeatList.AddRange(priceSeatList);
                    }
                    else
                    {
                        // The free seats of this price are added to the result, and the next
                        // price is looked at.
                        isSuccess = true;
                        mOderItemSeatList.AddRange(priceSeatList);
                    }
                }
                else
                {
                    //不判断相邻的两个点的原因是，我选这几个座位时候，已经是按连坐分配的
                    //所以已经价格已经确定不会分配到不可用的座位
                    //至于超出座位数不可用的问题，后面分配的时候已经过滤了
                    bool isSelectSeatSuccessForOrderItem = false;
                    // With more seats than tickets a choice is needed, so the search helper gets
                    // the whole seat list (to detect seats that break a run) and only this price's
                    // usable seats as candidates.
                    mOderItemSeatList.AddRange(GetOrderItemSeatsVer2_0(stageCenterPoint, seatList, priceSeatList, item.F_PriceId, item.F_Count, out isSelectSeatSuccessForOrderItem));

                    if (!isSelectSeatSuccessForOrderItem)
                    {
                        IsSeatEnough = false;
                        break;
                    }
                }
            }
            // The result is decided only by IsSeatEnough, which overrides any isSuccess value set
            // inside the loop.
            if (IsSeatEnough)
            {
                isSuccess = true;
            }
            else
            {
                isSuccess = false;
                // Seats already added for earlier price groups are discarded so a failed order
                // returns an empty list.
                mOderItemSeatList.Clear();
            }

            return mOderItemSeatList;
        }
        /// <summary>
        /// 取得订单分配座位
        /// </summary>
        /// <param name="stageCenterPoint">主舞台中心点</param>
        /// <param name="seatList">场次座位列表</param>
        /// <param name="priceSeatList">场次价格的座位列表</param>
        /// <param name="oItemF_PriceId">订单价格ID</param>
        /// <param name="oItemCount">订单个数</param>
        /// <param name="isSelectSeatSuccess">是否选座成功</param>
        /// <returns>场次座位列表</returns>
        private static List<Tb_PrjPlaySeatPicAreaSeat> GetOrderItemSeatsVer2_0(Point stageCenterPoint, List<Tb_PrjPlaySeatPicAreaSeat> seatList, List<Tb_PrjPlaySeatPicAreaSeat> priceSeatList, int oItemF_PriceId, int oItemCount, out bool isSelectSeatSuccess)
        {
            // Holds the run being built in the current row; it is cleared whenever a run is broken
            // or a new row or pass starts.
            List<Tb_PrjPlaySeatPicAreaSeat> mOderItemSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();

            int stageX = stageCenterPoint.X;
            int stageY = stageCenterPoint.Y;

            // Callers reach this method only when priceSeatList has more seats than oItemCount (at
            // least 1), so the First and Last calls below always have elements.
            isSelectSeatSuccess = false;

            //根据Y坐标排序
            var priceSeatYGroup = from p in priceSeatList
                                  group p by new { p.F_Y } into groupedTable
                                  orderby groupedTable.Key.F_Y
                                  select new { F_Y = groupedTable.Key.F_Y, F_Count = groupedTable.Count() };

            //根据X坐标排序
            var priceSeatXGroup = from p in priceSeatList
                                  group p by new { p.F_X } into groupedTable
                                  orderby groupedTable.Key.F_X
                                  select new { F_X = groupedTable.Key.F_X, F_Count = groupedTable.Count() };

            //一排
            int PriceSeatYFirst = priceSeatXGroup.First().F_X;
            // PriceSeatYFirst and PriceSeatYLast take the smallest and largest X of the
            // candidates, while PriceSeatXFirst and PriceSeatXLast below take the smallest and
            // largest Y.
            int PriceSeatYLast = priceSeatXGroup.Last().F_X;

            //一列
            int PriceSeatXFirst = priceSeatYGroup.First().F_Y;
            int PriceSeatXLast = priceSeatYGroup.Last().F_Y;

            //选择起始点方向
            StateDirection stateDirection = StateDirection.Top;

            //从最内圈颁奖的离主舞台最网的圈
            int r = GetMinRadius(stageCenterPoint, PriceSeatYFirst, PriceSeatYLast, PriceSeatXFirst, PriceSeatXLast, out stateDirection);

            //最大圈不会超过这个半径
            int maxR = GetMxnRadius(stageCenterPoint, PriceSeatYFirst, PriceSeatYLast, PriceSeatXFirst, PriceSeatXLast);

            // r starts at the box edge nearest the stage and grows by 1 until it passes the
            // farthest box corner; the direction returned by GetMinRadius is not read afterwards.
            while (r <= maxR)
            {
                // Candidates are limited to a square of half-width r around the stage centre; the
                // Euclidean check further down narrows this to a circle.
                List<Tb_PrjPlaySeatPicAreaSeat> radiusFilterSeatList = priceSeatList.FindAll(m => m.F_Y >= stageY - r && m.F_Y <= stageY + r && m.F_X <= stageX + r && m.F_X >= stageX - r);
                // Too few candidates inside the square means no run can be long enough yet, so the
                // radius grows without scanning rows.
                if (radiusFilterSeatList.Count < oItemCount)
                {
                    r++;
                    continue;
                }

                //根据Y坐标排序(同一元素(返回值)在源序列均保持原始的顺序)
                priceSeatYGroup = from p in radiusFilterSeatList
                                  group p by new { p.F_Y } into groupedTable
                                  orderby groupedTable.Key.F_Y
                                  select new { F_Y = groupedTable.Key.F_Y, F_Count = groupedTable.Count() };

                //根据X坐标排序
                priceSeatXGroup = from p in radiusFilterSeatList
                                  group p by new { p.F_X } into groupedTable
                                  orderby groupedTable.Key.F_X
                                  select new { F_X = groupedTable.Key.F_X, F_Count = groupedTable.Count() };

                //一排
                PriceSeatYFirst = priceSeatXGroup.First().F_X;
                // The bounds are recomputed from the seats inside the square, so each row scan
                // covers only the part of the map within reach at this radius.
                PriceSeatYLast = priceSeatXGroup.Last().F_X;

                //一列
                PriceSeatXFirst = priceSeatYGroup.First().F_Y;
                PriceSeatXLast = priceSeatYGroup.Last().F_Y;

                // Rows are tried from the smallest Y up, and the first row that yields oItemCount
                // seats is used.
                for (int y = PriceSeatXFirst; y <= PriceSeatXLast; y++)
                {
                    //分配某个位置离主舞台范围，表示在主舞台左侧上下坐标
                    if (stageX > PriceSeatYFirst && stageX < PriceSeatYLast)
                    {
                        //每次点都清除一下
                        mOderItemSeatList.Clear();

                        // Integer half of the ticket count; e.g. 4 tickets with stageX 10 start
                        // the first scan at X 8 and the second at X 12.
                        int oItemXCount = oItemCount / 2;
                        for (int x = stageX - oItemXCount; x <= PriceSeatYLast; x++)
                        {
                            Tb_PrjPlaySeatPicAreaSeat pSeat = radiusFilterSeatList.Find(m => m.F_X == x && m.F_Y == y);
                            if (pSeat == null)
                            {
                                // A missing candidate before any seat is collected is just
                                // skipped, so the run starts at the first candidate found.
                                if (mOderItemSeatList.Count == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    // After a run has started, a position holding a non-candidate
                                    // seat (taken, other price, or outside the square) breaks the
                                    // run, while a position with no seat at all, such as a gap in
                                    // the map, is passed over and keeps it.
                                    Tb_PrjPlaySeatPicAreaSeat pSeatAll = seatList.Find(m => m.F_X == x && m.F_Y == y);
                                    if (pSeatAll == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        mOderItemSeatList.Clear();
                                        continue;
                                    }
                                }
                            }

                            // A candidate inside the square but beyond ceiling distance r is
                            // skipped without breaking the run.
                            int resultDistanceSeat = GetDistance(stageCenterPoint, new Point(x, y));
                            if (resultDistanceSeat > r)
                            {
                                continue;
                            }
                            mOderItemSeatList.Add(pSeat);
                            // The run is complete as soon as it reaches the ticket count, so the
                            // first qualifying stretch from the start position wins.
                            if (mOderItemSeatList.Count == oItemCount)
                            {
                                isSelectSeatSuccess = true;
                                break;
                            }
                        }
                        //第一步如果没选上的话，走下一步
                        if (!isSelectSeatSuccess)
                        {
                            // When the rightward scan found nothing, the same row is scanned
                            // leftward from stageX plus the half count down to the smallest X.
                            mOderItemSeatList.Clear();
                            //从最外面开始安排
                            for (int x = stageX + oItemXCount; x >= PriceSeatYFirst; x--)
                            {
                                Tb_PrjPlaySeatPicAreaSeat pSeat = radiusFilterSeatList.Find(m => m.F_X == x && m.F_Y == y);
                                if (pSeat == null)
                                {
                                    if (mOderItemSeatList.Count == 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        Tb_PrjPlaySeatPicAreaSeat pSeatAll = seatList.Find(m => m.F_X == x && m.F_Y == y);
                                        if (pSeatAll == null)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            mOderItemSeatList.Clear();
                                            continue;
                                        }
                                    }
                                }

                                int resultDistanceSeat = GetDistance(stageCenterPoint, new Point(x, y));
                                if (resultDistanceSeat > r)
                                {
                                    continue;
                                }
                                mOderItemSeatList.Add(pSeat);
                                if (mOderItemSeatList.Count == oItemCount)
                                {
                                    isSelectSeatSuccess = true;
                                    break;
                                }
                            }
                        }
                    }
                    //分配某个位置在主舞台右侧上下坐标
                    else if (stageX >= PriceSeatYLast)
                    {
                        mOderItemSeatList.Clear();
                        //从最外面开始安排
                        for (int x = PriceSeatYLast; x >= PriceSeatYFirst; x--)
                        {
                            Tb_PrjPlaySeatPicAreaSeat pSeat = radiusFilterSeatList.Find(m => m.F_X == x && m.F_Y == y);
                            if (pSeat == null)
                            {
                                if (mOderItemSeatList.Count == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    Tb_PrjPlaySeatPicAreaSeat pSeatAll = seatList.Find(m => m.F_X == x && m.F_Y == y);
                                    if (pSeatAll == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        mOderItemSeatList.Clear();
                                        continue;
                                    }
                                }
                            }

                            int resultDistanceSeat = GetDistance(stageCenterPoint, new Point(x, y));
                            if (resultDistanceSeat > r)
                            {
                                continue;
                            }
                            mOderItemSeatList.Add(pSeat);
                            if (mOderItemSeatList.Count == oItemCount)
                            {
                                isSelectSeatSuccess = true;
                                break;
                            }
                        }
                    }
                    //分配某个位置在主舞台左侧上下坐标
                    else if (stageX <= PriceSeatYFirst)
                    {
                        mOderItemSeatList.Clear();
                        for (int x = PriceSeatYFirst; x <= PriceSeatYLast; x++)
                        {
                            Tb_PrjPlaySeatPicAreaSeat pSeat = radiusFilterSeatList.Find(m => m.F_X == x && m.F_Y == y);
                            if (pSeat == null)
                            {
                                if (mOderItemSeatList.Count == 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    Tb_PrjPlaySeatPicAreaSeat pSeatAll = seatList.Find(m => m.F_X == x && m.F_Y == y);
                                    if (pSeatAll == null)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        mOderItemSeatList.Clear();
                                        continue;
                                    }
                                }
                            }

                            int resultDistanceSeat = GetDistance(stageCenterPoint, new Point(x, y));
                            if (resultDistanceSeat > r)
                            {
                                continue;
                            }
                            mOderItemSeatList.Add(pSeat);
                            if (mOderItemSeatList.Count == oItemCount)
                            {
                                isSelectSeatSuccess = true;
                                break;
                            }
                        }
                    }
                    // Stops scanning further rows once a run is complete.
                    if (isSelectSeatSuccess)
                    {
                        break;
                    }
                }

                if (isSelectSeatSuccess)
                {
                    break;
                }
                // No row gave a run at this radius, so the square and circle grow by one step and
                // the scan repeats.
                r++;
            }

            if (!isSelectSeatSuccess)
            {
                // A leftover partial run is dropped so a failure returns an empty list.
                mOderItemSeatList.Clear();
            }

            return mOderItemSeatList;
        }
        /// <summary>
        /// 取得舞台周围那个最近的
        /// </summary>
        /// <param name="statePoint">主舞台坐标</param>
        /// <param name="minX">最小X坐标</param>
        /// <param name="maxX">最大X坐标</param>
        /// <param name="minY">最小Y坐标</param>
        /// <param name="maxY">最大Y坐标</param>
        /// <param name="stateDirection">起点来自哪个方向</param>
        /// <returns>最小半径</returns>
        public static int GetMinRadius(Point statePoint, int minX, int maxX, int minY, int maxY, out StateDirection stateDirection)
        {
            int result = 1;

            // Only the first matching case applies; every branch overwrites both the direction and
            // the result.
            stateDirection = StateDirection.Top;

            //在上方的位置(这样X坐标不会影响Y判断的结果，就这样决定)
            if (statePoint.Y < minY && statePoint.X > minX && statePoint.X < maxX)
            {
                // All comparisons are strict, so a stage lying exactly on a box edge line matches
                // none of the side cases and ends in None.
                stateDirection = StateDirection.Top;
                // Distance from the stage straight down to the first row; e.g. stage (10, 2) with
                // X 5..15 and Y 6..20 gives Top and 4.
                result = minY - statePoint.Y;
            }
            //在左方的位置
            else if (statePoint.X < minX && statePoint.Y > minY && statePoint.Y < maxY)
            {
                stateDirection = StateDirection.Left;
                // Stage left of the box within its Y span; the radius is the horizontal distance
                // to the smallest X.
                result = minX - statePoint.X;
            }
            //在右方的位置
            else if (statePoint.X > maxX && statePoint.Y > minY && statePoint.Y < maxY)
            {
                stateDirection = StateDirection.Right;
                // Stage right of the box; the radius is the distance back to the largest X.
                result = statePoint.X - maxX;
            }
            //在下方的位置
            else if (statePoint.Y > maxY && statePoint.X > minX && statePoint.X < maxX)
            {
                stateDirection = StateDirection.Buttom;
                // Stage below the box, that is, at a larger Y than the last row.
                result = statePoint.Y - maxY;
            }
            //在中间的位置
            else if (statePoint.Y > minY && statePoint.Y < maxY && statePoint.X > minX && statePoint.X < maxX)
            {
                stateDirection = StateDirection.Center;
                // For the centre and no-match cases the search starts from radius 0, which is never
                // beyond the farthest corner.
                result = 0;
            }
            else
            {
                // A diagonal position, such as beside a corner, or a position on a box edge gives
                // no direction.
                stateDirection = StateDirection.None;
                result = 0;
            }

            return result;
        }
        /// <summary>
        /// 取得最大半径颁奖座位列离主舞台距离
        /// </summary>
        /// <param name="statePoint">主舞台坐标</param>
        /// <param name="minX">最小X坐标</param>
        /// <param name="maxX">最大X坐标</param>
        /// <param name="minY">最小Y坐标</param>
        /// <param name="maxY">最大Y坐标</param>
        /// <returns>最大半径</returns>
        public static int GetMxnRadius(Point statePoint, int minX, int maxX, int minY, int maxY)
        {
            // Returns the largest ceiling distance to the four box corners; e.g. stage (0,0) with
            // X 3..6 and Y 4..8 gives corners 5, 9, 8 and 10, so 10.
            int rMax = GetDistance(statePoint, new Point(minX, minY));

            int r = GetDistance(statePoint, new Point(minX, maxY));

            if (r > rMax)
            {
                rMax = r;
            }
            r = GetDistance(statePoint, new Point(maxX, minY));
            if (r > rMax)
            {
                rMax = r;
            }
            r = GetDistance(statePoint, new Point(maxX, maxY));
            if (r > rMax)
            {
                rMax = r;
            }

            return rMax;
        }
        /// <summary>
        /// 取得两点之间的距离
        /// </summary>
        /// <param name="p1">点1</param>
        /// <param name="p2">点2</param>
        /// <returns>距离</returns>
        public static int GetDistance(Point p1, Point p2)
        {
            // Euclidean distance rounded up to a whole step; e.g. (0,0) to (1,1) is about 1.41,
            // which becomes 2, so a diagonal neighbour only counts at radius 2.
            double distance = Math.Ceiling(Math.Sqrt(Math.Pow(Math.Abs(p1.X - p2.X), 2) + Math.Pow(Math.Abs(p1.Y - p2.Y), 2)));

            // The value is already whole after Math.Ceiling, so the conversion only changes its
            // type.
            return Convert.ToInt32(distance);
        }
    }
}
