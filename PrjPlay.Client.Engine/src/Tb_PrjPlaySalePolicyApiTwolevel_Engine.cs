/*
 * Sends second-level sales-policy requests to the gateway and converts the replies for callers.
 * Each method fills a new MessageObject with a payload, the action id and a function id, plus a
 * procedure code or paging values where it takes them. It then makes one synchronous
 * GateWayClient.Services call and, on Success, casts reply.BizObject to the expected type. On any
 * other result it leaves the return value at null or 0 and hands back reply.Error_Code. The
 * shorter overloads drop the status outputs, so their callers see a failure only as null or 0, and
 * GetDataSet works on DataTable rows locally with no gateway call.
 */
using System;
using System.Collections.Generic;
using Global.Common.Model;
using PrjPlay.Model;
using PrjPlay.Utils;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Client-side wrapper for the gateway calls on second-level sales-policy records. Every call
    /// sends a MessageObject tagged with the Tb_PrjPlaySalePolicyApiTwolevel action and a function id. Gateway failures
    /// come back through isSuccess/msgCode, not exceptions. Local exceptions are e-mailed and then
    /// rethrown.
    /// </summary>
    public class Tb_PrjPlaySalePolicyApiTwolevel_Engine
    {
        #region 取得 DataSet

        /// <summary>
        /// 取得 DataSet
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <returns>DataSet</returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Discards the status outputs, so a null result can mean a gateway failure or a null
            // payload, and the caller cannot tell which.
            bool isSuccess = false;
            string msgCode = "";
            
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得 DataSet
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>DataSet</returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success.
            System.Data.DataSet listResult = null;

            try
            {
                // The out parameters are assigned first because every normal return path needs
                // them set; the exception path rethrows and never returns.
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The string storSeq goes in FunctionIdCode while FunctionId stays GetDataSet, so
                // the procedure is chosen by that code rather than by an enum member.
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.GetDataSet;
                request.FunctionIdCode = storSeq;

                // Blocking call; an exception from it, like one from the cast below, lands in the
                // catch.
                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                result = reply.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the gateway put a DataSet in the payload; any other type
                    // throws InvalidCastException, which is e-mailed and rethrown.
                    listResult = (System.Data.DataSet)reply.BizObject;
                }
                else
                {
                    // Only non-Success replies reach here: msgCode carries the gateway's error
                    // code and the method still returns null.
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                // The report's context text includes storSeq (for example GetDataSet_5), so it
                // shows which procedure code failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", String.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.GetDataSet_{0}", storSeq));
                throw exp;
            }

            return listResult;
        }

        #endregion
        #region 取得所有資料表資料

        /// <summary>
        /// 取得所有資料表資料
        /// </summary>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> SelectAll()
        {
            // Sends an empty parameter object with storSeq 0, which selects the plain SelectAll
            // function, and discards the status.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得所有資料表資料
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Discards the status, so a null list means either a failure or a null payload.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得所有資料表資料
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <param name="isSuccess">是否成功換取</param>
        /// <param name="msgCode">回應代碼</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success.
            List<Tb_PrjPlaySalePolicyApiTwolevel> listResult = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The parameter object is sent as is; this method only chooses the function id.
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;

                // Maps 0–9 to SelectAll and SelectAll_1 through SelectAll_9, so 3 sends
                // SelectAll_3. Any other number matches no case, and the request keeps whatever
                // FunctionId a new MessageObject starts with.
                switch (storSeq)
                {
                    case 0: request.FunctionId = EnumFunctionId.SelectAll; break;
                    case 1: request.FunctionId = EnumFunctionId.SelectAll_1; break;
                    case 2: request.FunctionId = EnumFunctionId.SelectAll_2; break;
                    case 3: request.FunctionId = EnumFunctionId.SelectAll_3; break;
                    case 4: request.FunctionId = EnumFunctionId.SelectAll_4; break;
                    case 5: request.FunctionId = EnumFunctionId.SelectAll_5; break;
                    case 6: request.FunctionId = EnumFunctionId.SelectAll_6; break;
                    case 7: request.FunctionId = EnumFunctionId.SelectAll_7; break;
                    case 8: request.FunctionId = EnumFunctionId.SelectAll_8; break;
                    case 9: request.FunctionId = EnumFunctionId.SelectAll_9; break;
                }

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                result = reply.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a List of records in the payload; a different type throws and goes
                    // to the catch.
                    listResult = (List<Tb_PrjPlaySalePolicyApiTwolevel>)reply.BizObject;
                }
                else
                {
                    // On failure the list stays null and msgCode holds the gateway's code.
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", String.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.SelectAll_{0}", storSeq));
                throw exp;
            }

            return listResult;
        }

        #endregion
        #region 取得限定筆數資料表資料

        /// <summary>
        /// 取得限定筆數資料表資料
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <param name="totalCount">資料表之記錄總筆數</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel 物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Discards isSuccess and msgCode but still hands back totalCount.
            bool isSuccess = false;
            string msgCode = "";
            
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得限定筆數資料表資料
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <param name="totalCount">資料表之記錄總筆數</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel 物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyApiTwolevel> listResult = null;
            // Assigned before the try, so it is 0 whenever the method returns without Success.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                // The paging values are forwarded as given, with no range check here.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                // Same 0–9 mapping as SelectAll, onto SelectList and SelectList_1 through
                // SelectList_9; other numbers match no case.
                switch (storSeq)
                {
                    case 0: request.FunctionId = EnumFunctionId.SelectList; break;
                    case 1: request.FunctionId = EnumFunctionId.SelectList_1; break;
                    case 2: request.FunctionId = EnumFunctionId.SelectList_2; break;
                    case 3: request.FunctionId = EnumFunctionId.SelectList_3; break;
                    case 4: request.FunctionId = EnumFunctionId.SelectList_4; break;
                    case 5: request.FunctionId = EnumFunctionId.SelectList_5; break;
                    case 6: request.FunctionId = EnumFunctionId.SelectList_6; break;
                    case 7: request.FunctionId = EnumFunctionId.SelectList_7; break;
                    case 8: request.FunctionId = EnumFunctionId.SelectList_8; break;
                    case 9: request.FunctionId = EnumFunctionId.SelectList_9; break;
                }

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                result = reply.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    listResult = (List<Tb_PrjPlaySalePolicyApiTwolevel>)reply.BizObject;
                    // TotalCount is copied only on Success; after any other result totalCount
                    // stays 0.
                    totalCount = reply.TotalCount;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", String.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.SelectList_{0}",storSeq));
                throw exp;
            }

            return listResult;
        }

        #endregion
        #region 取得指定索引之資料表資料

        /// <summary>
        /// 取得指定索引之資料表資料
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件</returns>
        public static Tb_PrjPlaySalePolicyApiTwolevel GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the status, so a missing record and a failed call can both come back as null.
            return GetSingleObject(
                f_Id
                , out isSuccess
                , out msgCode
                );
        }

        /// <summary>
        /// 取得指定索引之資料表資料
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件</returns>
        public static Tb_PrjPlaySalePolicyApiTwolevel GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success.
            Tb_PrjPlaySalePolicyApiTwolevel Mode = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The id alone is the payload, boxed as an int.
                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.GetSingleObject;

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                result = reply.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply is cast to a single record; a null payload gives null.
                    Mode = (Tb_PrjPlaySalePolicyApiTwolevel)reply.BizObject;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", string.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.GetSingleObject({0})", f_Id));
                throw exp;
            }

            return Mode;
        }

        #endregion
        #region 儲存資料表資料

        /// <summary>
        /// 儲存新增或編輯的資料表資料
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyApiTwolevel</param>
        /// <returns>結果訊息</returns>
        public static int Save(Tb_PrjPlaySalePolicyApiTwolevel obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Save(
                obj
                , out isSuccess
                , out msgCode
            );
        }

        /// <summary>
        /// 儲存新增或編輯的資料表資料
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyApiTwolevel</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>結果訊息</returns>
        public static int Save(Tb_PrjPlaySalePolicyApiTwolevel obj, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the gateway reports Success.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The whole record is the payload. The int from a Success reply is passed back
                // unchanged, and any other result returns 0.
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.Save;

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                enumResult = reply.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the payload must be a boxed int, not a long or a string, or
                    // InvalidCastException is thrown and mailed.
                    result = (int)reply.BizObject;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", string.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.Save({0})", obj.F_Id));
                throw exp;
            }

            return result;
        }

        /// <summary>
        /// Untyped batch save: both payload and result are plain objects, and functionIdCode picks
        /// the gateway operation as in GetDataSet. Callers must cast the result themselves, and
        /// there is no overload without the status outputs.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.SaveList;
                request.FunctionIdCode = functionIdCode;

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                enumResult = reply.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                     // Returned as is with no cast, so a wrong payload type surfaces in the caller
                     // rather than here.
                     result = reply.BizObject;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_Order", "Tb_PrjPlaySalePolicyApiTwolevel_Engine.SaveList.functionIdCode:" + functionIdCode);
                throw exp;
            }

            return result;
        }

        #endregion
        #region 刪除指定索引之資料表資料

        /// <summary>
        /// 刪除指定索引之資料表資料
        /// </summary>
        /// <param name="strId">索引字串</param>
        /// <returns>是否刪除成功</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 刪除指定索引之資料表資料
        /// </summary>
        /// <param name="strId">索引字串</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>是否刪除成功</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Starts at 0, the value any non-Success reply returns.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The id is sent as a string, which the int overloads produce with ToString, so 42
                // becomes "42".
                request.BizObject = strId;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.Delete;

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                enumResult = reply.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast of the reply; the gateway must return a boxed int or the cast
                    // throws and is mailed.
                    result = (int)reply.BizObject;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", string.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.Delete({0})", strId));
                throw exp;
            }

            return result;
        }

        /// <summary>
        /// 刪除指定索引之資料表資料
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <returns>是否刪除成功</returns>
        public static int Delete(int f_Id)
        {
            // Goes through the string overload that discards the status, so failure shows only as
            // 0.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 刪除指定索引之資料表資料
        /// </summary>
        /// <param name="f_Id">F_Id</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>是否刪除成功</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Keeps the status outputs by delegating to the string overload that takes them.
            return Delete(f_Id.ToString(),out isSuccess, out msgCode);
        }
        #endregion
        #region Update

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>
        /// <returns>結果訊息</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Discards the status, so a 0 result can come from success or failure.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="parameter">查詢條件物件</param>
        /// <param name="storSeq">SP 代號</param>        
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">回應代號</param>
        /// <returns>結果訊息</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject reply = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // As in GetDataSet, the string storSeq travels in FunctionIdCode with FunctionId
                // fixed to Update.
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicyApiTwolevel;
                request.FunctionId = EnumFunctionId.Update;
                request.FunctionIdCode = storSeq;

                reply = Ticket.GateWayClient.GateWayClient.Services(request);
                enumResult = reply.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int; any other type throws and is mailed.
                    result = (int)reply.BizObject;
                }
                else
                {
                    msgCode = reply.Error_Code;
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", String.Format("Tb_PrjPlaySalePolicyApiTwolevel_Engine.Update_{0}", storSeq));
                throw exp;
            }

            return result;
        }
        #endregion
        #region GetListFromDataTable

        /// <summary>
        /// GetListFromDataTable
        /// </summary>
        /// <param name="dt">System.Data.DataTable</param>
        /// <returns>Tb_PrjPlaySalePolicyApiTwolevel物件 集合</returns>
        public static List<Tb_PrjPlaySalePolicyApiTwolevel> GetListFromDataTable(System.Data.DataTable dt)
        {
            // Created before the loop, so an empty table gives an empty list and the method never
            // returns null.
            var modeList = new List<Tb_PrjPlaySalePolicyApiTwolevel>();

            try
            {
                // Each row becomes one record through the record type's DataRow constructor. A
                // null table or any row that fails to convert throws, is mailed and rethrown, so
                // no partial list is returned.
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    modeList.Add(new Tb_PrjPlaySalePolicyApiTwolevel(dr));
                }
            }
            catch (Exception exp)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(exp, "Tb_PrjPlaySalePolicyApiTwolevel", "Tb_PrjPlaySalePolicyApiTwolevel_Engine.GetListFromDataTable()");
                throw exp;
            }

            return modeList;
        }
        #endregion
    }
}
