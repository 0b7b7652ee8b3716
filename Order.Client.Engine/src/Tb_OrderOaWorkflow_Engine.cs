/*
 * Client-side access to OA workflow records through the gateway service. Each call packs a
 * MessageObject with ActionId Tb_OrderOaWorkflow, a FunctionId naming the operation and, where
 * needed, a FunctionIdCode or integer storSeq that picks a variant. It sends the message with
 * GateWayClient.Services and unpacks BizObject when the reply is Success, or Error_Code otherwise.
 * The short overloads forward to the full ones and throw away the status outputs. The two Dto
 * methods call GetDataSet and split the multi-table reply into workflows, orders and, for
 * SelectList2Dto, order items and play seating lists. Every method is static and no state is
 * shared between calls.
 */
using System;
using System.Collections.Generic;

using Order.Model;
using Global.Common.Model;
using Ticket.GateWayClient;
using PrjPlay.Model;

namespace Order.Client.Engine
{
    /// <summary>
    /// OA流程
    /// </summary>
    public class Tb_OrderOaWorkflow_Engine
    {
        #region GetDataSet
        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals only receive the outputs of the full overload, so a caller of this form
            // gets null on a gateway failure and never sees the error code.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway replies Success, so null is the failure result for
            // callers that ignore isSuccess.
            System.Data.DataSet objResult = null;
            try
            {
                // Both outputs are reset at the start, so on a non-success reply isSuccess is
                // false and msgCode holds only the gateway's error code.
                isSuccess = false;
                msgCode = "";

                // In the request envelope, BizObject is the payload, ActionId routes to the OA
                // workflow handler, FunctionId names the operation, and FunctionIdCode carries the
                // caller's code for which data set to run.
                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = parameter;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq goes through as a string code. SelectAll and SelectList instead
                // turn an integer storSeq into one of their numbered FunctionId values.
                objParameter.FunctionIdCode = storSeq;
                // This is a single synchronous round trip; everything below reads the envelope it
                // returns.
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects the handler to return a DataSet. Any other type throws
                    // InvalidCastException, which the catch below reports and rethrows.
                    objResult = (System.Data.DataSet)objReturn.BizObject;
                }
                else
                {
                    // On any result other than Success, objResult stays null and isSuccess stays
                    // false; only the gateway's code is passed back.
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report names the operation with storSeq appended, e.g.
                // GetDataSet_selectlist2, so it shows which variant failed. The exception is then
                // rethrown, so callers still receive it.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return objResult;
        }
        #endregion GetDataSet

        #region SelectAll 获取包含所有的记录，返回对象列表
        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // An empty RequestParameter with storSeq 0 selects the plain SelectAll function with
            // no filter values.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards to the full overload and discards the status outputs.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success.
            List<Tb_OrderOaWorkflow> objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = parameter;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                // Only storSeq 0 to 9 is mapped. 0 sends SelectAll and n sends SelectAll_n, e.g. 3
                // sends SelectAll_3. Any other value matches no case and this method sets no
                // FunctionId.
                switch (storSeq)
                {
                    case 0:
                        objParameter.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        objParameter.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload must be a List<Tb_OrderOaWorkflow>. A mismatch throws in
                    // the cast and is reported and rethrown by the catch.
                    objResult = (List<Tb_OrderOaWorkflow>)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Unlike the string codes used by GetDataSet and Update, the integer storSeq is
                // formatted into the report name, e.g. SelectAll_3.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return objResult;
        }
        #endregion SelectAll

        #region SelectList  动态获取包含符合条件的记录，返回对象列表

        /// <summary>
        /// 分页获取对象列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="totalCount"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards with the same paging values and discards isSuccess and msgCode.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 分页获取对象列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="totalCount"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Both results are set before the try, and totalCount is only replaced on success. A
            // failed reply therefore returns null with a count of 0.
            List<Tb_OrderOaWorkflow> objResult = null;
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";


                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = parameter;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                // Paging travels in the envelope fields here. The Dto methods instead write row
                // bounds into the RequestParameter.
                objParameter.PageIndex = pageIndex;
                objParameter.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, onto SelectList and SelectList_1 to
                // SelectList_9. For example, storSeq 5 sends SelectList_5.
                switch (storSeq)
                {
                    case 0:
                        objParameter.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        objParameter.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        objParameter.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        objParameter.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        objParameter.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        objParameter.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        objParameter.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        objParameter.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        objParameter.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        objParameter.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objResult = (List<Tb_OrderOaWorkflow>)objReturn.BizObject;
                    // The count comes from the reply envelope's TotalCount, not from the length of
                    // the returned list.
                    totalCount = objReturn.TotalCount;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return objResult;
        }

        #endregion SelectList



        #region 组装Tb_OrderOaWorkflow_Dto


        /// <summary>
        /// 分页获取对象列表(包含Tb_Order实体）
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow_Dto> SelectListDto(int pageIndex, int pageSize, RequestParameter parameter, string storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // The result list starts empty, not null. A failed reply or a zero count returns an
            // empty list; only an exception leaves the method without one.
            List<Tb_OrderOaWorkflow_Dto> list = new List<Tb_OrderOaWorkflow_Dto>();
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                // Row numbers are 1-based and pageIndex is 0-based, e.g. pageIndex 2 with pageSize
                // 10 gives StartRow 21. The keys are set on the caller's RequestParameter,
                // replacing those of an earlier page call.
                parameter["@StartRow"] = (pageIndex * pageSize + 1);
                // With pageIndex 2 and pageSize 10 this gives EndRow 31, which is (2+1)*10+1.
                parameter["@EndRow"] = ((pageIndex + 1) * pageSize + 1);

                // The caller's isSuccess and msgCode go straight to GetDataSet, so a gateway
                // failure returns here with that error code and an empty list.
                System.Data.DataSet dataset1 = GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
                if(isSuccess)
                {
                    // Table 1, row 0, column 0 holds the count. If that table or row is missing,
                    // the indexer throws, and the catch reports and rethrows the error.
                    totalCount = Convert.ToInt32(dataset1.Tables[1].Rows[0][0]);
                    // An optional second column in the count row replaces msgCode even when the
                    // call succeeded. Callers can therefore get a message alongside a successful
                    // result.
                    if (dataset1.Tables[1].Columns.Count > 1)
                    {
                        msgCode = dataset1.Tables[1].Rows[0][1].ToString();
                    }
                    // With a count of 0, tables 0 and 2 are never read, so the reply only needs
                    // the count table in that case.
                    if (totalCount > 0)
                    {
                        List<Tb_Order> orderList = new List<Tb_Order>();
                        List<Tb_OrderOaWorkflow> oaflowList = new List<Tb_OrderOaWorkflow>();
                        // Table 0 holds the workflow rows and sets the order of the Dtos. The
                        // empty lists made above are replaced by the parsed ones.
                        oaflowList = Tb_OrderOaWorkflow_Engine.GetListFromDataTable(dataset1.Tables[0]);
                        // Table 2 holds the orders that the workflow rows refer to, parsed by
                        // Tb_Order_Engine.
                        orderList = Tb_Order_Engine.GetListFromDataTable(dataset1.Tables[2]);
                        foreach (Tb_OrderOaWorkflow oaflow in oaflowList)
                        {
                            // Find returns the first order whose F_Id equals the workflow's
                            // F_OrderId, or null when none matches, and that null is passed into
                            // the Dto. Each lookup scans the whole order list.
                            Tb_Order order = orderList.Find(m => m.F_Id == oaflow.F_OrderId);
                            // Each workflow row produces one Dto, whether or not an order was
                            // found for it.
                            Tb_OrderOaWorkflow_Dto eftDto = new Tb_OrderOaWorkflow_Dto(oaflow, order);
                            list.Add(eftDto);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The report uses the SelectList_ prefix with the string code appended.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 分页获取对象列表(包含Tb_Order、Tb_OrderItem实体)
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow_Dto> SelectList2Dto(int pageIndex, int pageSize, RequestParameter parameter,out List<Tb_OrderItem> outItemList, out List<Tb_PrjPlay> outPrjPlayList, out List<Tb_PrjPlaySeatPicArea> outTb_PrjPlaySeatPicAreaList, out List<Tb_PrjPlaySeatPicAreaSeat> outTb_PrjPlaySeatPicAreaSeatList, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderOaWorkflow_Dto> list = new List<Tb_OrderOaWorkflow_Dto>();
            // All four extra outputs start as empty lists, so callers get non-null lists even on
            // failure or a zero count.
            outItemList = new List<Tb_OrderItem>();
            outPrjPlayList = new List<Tb_PrjPlay>();
            outTb_PrjPlaySeatPicAreaList = new List<Tb_PrjPlaySeatPicArea>();
            outTb_PrjPlaySeatPicAreaSeatList = new List<Tb_PrjPlaySeatPicAreaSeat>();
            // This fixed code goes to the gateway as FunctionIdCode through GetDataSet and selects
            // the wider reply that includes tables 3 to 6.
            string storSeq = "selectlist2";
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                // The same 1-based row window as SelectListDto is computed and set on the
                // caller's parameter object.
                parameter["@StartRow"] = (pageIndex * pageSize + 1);
                parameter["@EndRow"] = ((pageIndex + 1) * pageSize + 1);

                // Failure handling matches SelectListDto: the outputs come straight from
                // GetDataSet, and a non-success reply leaves every list empty.
                System.Data.DataSet dataset1 = GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
                if (isSuccess)
                {
                    // Tables 0 to 2 have the same layout as in SelectListDto: workflows, count
                    // with optional message, and orders.
                    totalCount = Convert.ToInt32(dataset1.Tables[1].Rows[0][0]);
                    if (dataset1.Tables[1].Columns.Count > 1)
                    {
                        msgCode = dataset1.Tables[1].Rows[0][1].ToString();
                    }
                    if (totalCount > 0)
                    {
                        List<Tb_Order> orderList = new List<Tb_Order>();
                        List<Tb_OrderOaWorkflow> oaflowList = new List<Tb_OrderOaWorkflow>();
                        oaflowList = Tb_OrderOaWorkflow_Engine.GetListFromDataTable(dataset1.Tables[0]);
                        orderList = Tb_Order_Engine.GetListFromDataTable(dataset1.Tables[2]);
                        foreach (Tb_OrderOaWorkflow oaflow in oaflowList)
                        {
                            // Matched the same way as in SelectListDto; a workflow with no
                            // matching order gets a null order in its Dto.
                            Tb_Order order = orderList.Find(m => m.F_Id == oaflow.F_OrderId);
                            Tb_OrderOaWorkflow_Dto eftDto = new Tb_OrderOaWorkflow_Dto(oaflow, order);
                            list.Add(eftDto);
                        }
                        //获取订单详情、场次数据
                        outItemList = Tb_OrderItem_Engine.GetListFromDataTable(dataset1.Tables[3]);
                        // Tables 3 to 6 are parsed only when the count is above 0. They are
                        // returned as separate lists rather than attached to the Dtos, so callers
                        // must match them by their own keys. Each table is parsed by the engine
                        // for its own type.
                        outPrjPlayList = PrjPlay.Client.Engine.Tb_PrjPlay_Engine.GetListFromDataTable(dataset1.Tables[4]);
                        outTb_PrjPlaySeatPicAreaList = PrjPlay.Client.Engine.Tb_PrjPlaySeatPicArea_Engine.GetListFromDataTable(dataset1.Tables[5]);
                        outTb_PrjPlaySeatPicAreaSeatList = PrjPlay.Client.Engine.Tb_PrjPlaySeatPicAreaSeat_Engine.GetListFromDataTable(dataset1.Tables[6]);
                    }
                }
            }
            catch (Exception ex)
            {
                // The report name uses the fixed code, giving SelectList_selectlist2.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return list;
        }

        #endregion 组装Tb_OrderOaWorkflow_Dto

        #region GetSingleObject  根据ID获取单个对象

        /// <summary>
        /// 根据ID获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_OrderOaWorkflow GetSingleObject(int f_Id)
        {
            // Forwards and discards the status outputs; a failure returns null.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据ID获取单个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static Tb_OrderOaWorkflow GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderOaWorkflow objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                // The payload is the bare integer id, not a RequestParameter, so the handler reads
                // the key directly.
                objParameter.BizObject = f_Id;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.GetSingleObject;
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On success the payload is cast to a single Tb_OrderOaWorkflow.
                    objResult = (Tb_OrderOaWorkflow)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report includes the requested id, e.g. GetSingleObject(42).
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return objResult;
        }


        #endregion GetSingleObject



        #region Save 保存一个对象

        /// <summary>
        /// 保存一个对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_OrderOaWorkflow obj)
        {
            // Forwards and discards the status outputs, so a failed save returns 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存一个对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_OrderOaWorkflow obj, out bool isSuccess, out string msgCode)
        {
            // The result is 0 unless the reply is Success, in which case it is the integer the
            // handler returns.
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = obj;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.Save;
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs the payload to be a boxed int exactly. Any other type,
                    // including another numeric type, throws InvalidCastException, which is
                    // reported and rethrown.
                    objResult = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report identifies the object by its F_Id.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return objResult;
        }

        /// <summary>
        /// 保存对象（或List）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The payload and the result are both untyped. The caller's functionIdCode picks the
            // server routine, and the caller must cast the result to whatever that routine
            // returns.
            object objResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = obj;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.SaveList;
                // Unlike Save, this passes a code through FunctionIdCode, so one SaveList function
                // can serve several save variants.
                objParameter.FunctionIdCode = functionIdCode;
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objResult = objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report includes functionIdCode so it shows which save variant failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", String.Format("Tb_OrderOaWorkflow_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return objResult;
        }

        #endregion Save

        #region Delete 删除一个对象

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            // Forwards and discards the status outputs, so a failed delete returns 0.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";


                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                // The id goes to the handler as a string; the int overloads below convert to this
                // form first.
                objParameter.BizObject = strId;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.Delete;
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is unboxed as an int, with the same exact-type rule as Save.
                    objResult = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.Delete({0})", strId));
                throw ex;
            }
            return objResult;
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {

            // The id is turned into a string and sent through the string overload, so Delete(7)
            // and Delete("7") build the same request.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除一个对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {

            // Same conversion as above, but it keeps isSuccess and msgCode for the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion Delete 删除一个对象

        #region Update 更新一个记录

        /// <summary>
        /// 更新一个对象
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards and discards the status outputs, so a failed update returns 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新一个对象
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int objResult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objParameter = new MessageObject();
                MessageObject objReturn = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();
                objParameter.BizObject = parameter;
                objParameter.ActionId = Global.Common.Model.EnumActionId.Tb_OrderOaWorkflow;
                objParameter.FunctionId = EnumFunctionId.Update;
                // The string storSeq selects which update routine the handler runs. The values to
                // change travel in the RequestParameter payload.
                objParameter.FunctionIdCode = storSeq;
                objReturn = GateWayClient.Services(objParameter);
                result = objReturn.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On success the payload is unboxed as an int; on failure the result stays 0
                    // with the error code in msgCode.
                    objResult = (int)objReturn.BizObject;
                }
                else
                {
                    msgCode = objReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", String.Format("Tb_OrderOaWorkflow_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return objResult;
        }

        #endregion Update 更新一个记录 

        #region GetListFromDataTable
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<Tb_OrderOaWorkflow> GetListFromDataTable(System.Data.DataTable dt)
        {
            // An empty table gives an empty list rather than null.
            List<Tb_OrderOaWorkflow> objList = new List<Tb_OrderOaWorkflow>();
            try
            {
                // The Tb_OrderOaWorkflow(DataRow) constructor builds one object per row, keeping
                // row order. The Dto methods rely on that order to keep the workflow order from
                // table 0.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_OrderOaWorkflow(dr));
                }
            }
            catch (Exception ex)
            {
                // A failure in any row, or a null table, is reported and rethrown, so no partial
                // list is returned.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_OrderOaWorkflow", "Tb_OrderOaWorkflow_Engine.GetListFromDataTable()");
                throw ex;
            }
            return objList;
        }
        #endregion
    }
}
