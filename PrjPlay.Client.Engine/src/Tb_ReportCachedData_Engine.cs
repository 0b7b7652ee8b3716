/*
 * Sends reads and writes on cached report data through the gateway client as request messages and
 * returns the typed payload from each response. Each operation has a short overload that hides the
 * status, plus a full overload that reports isSuccess and msgCode through out parameters; the
 * short overloads only forward to the full ones. Every full overload fills ActionId, FunctionId
 * and any code or paging values, calls G_Client.Services once, and reads BizObject only when the
 * result is Success, otherwise copying Error_Code. A non-Success result gives null or 0 rather
 * than an exception, while an exception raised on the way is reported through
 * ExceptionUtil.SendExptionEmail and rethrown. GetListFromDataTable works locally on a DataTable
 * and never calls the gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;
using M_Class = PrjPlay.Model.Tb_ReportCachedData;
using G_Client = Ticket.GateWayClient.GateWayClient;
using Global.Common.Model;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// cache 報表數據引擎
    /// </summary>
    public class Tb_ReportCachedData_Engine
    {
        /// <summary>
        /// Discards the status, so a null return can mean a non-Success result or a null payload;
        /// use the full overload when the caller must tell these apart.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 呼叫 sp  filter
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success, which is what the caller receives on
            // failure.
            DataSet ds = null;
            try
            {
                // The out values are set inside the try; the catch always rethrows, so no path
                // returns normally with them unassigned.
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                // This instance is only a placeholder; the object returned by G_Client.Services
                // replaces it before any field is read.
                MessageObject response = new MessageObject(); ;
                // The result starts as None, so only an explicit Success from the gateway sets
                // isSuccess.
                EnumRequestResult result = EnumRequestResult.None;

                // The caller's parameter is passed unchanged as the payload, and nothing here
                // checks its contents.
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                //設定activity名稱
                request.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll, the query here is chosen by the caller's string code, which is
                // sent beside a fixed GetDataSet function id.
                request.FunctionIdCode = storSeq;

                // This is the only remote step; any exception it raises skips the result check and
                // goes straight to the catch block.
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload casts to a null DataSet without error, but a payload of
                    // another type throws InvalidCastException, which the catch block reports and
                    // rethrows.
                    ds = (DataSet)response.BizObject;
                }
                else
                {
                    // msgCode is filled only on this branch, so after a Success it stays an empty
                    // string.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The tag joins the method name and the code, so storSeq "R2" is reported as
                // Tb_ReportCachedData_Engine.GetDataSet_R2.
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.GetDataSet_{0}", storSeq));
                // Because of the rethrow, the caller never sees the out values or the return value
                // from this call.
                throw ex;
            }

            return ds;
        }

        #region public static List<M_Class> SelectAll()

        /// <summary>
        /// 查詢全部資料
        /// <returns>List < M_Class ></returns>
        /// </summary>
        public static List<M_Class> SelectAll()
        {
            // With no arguments, an empty RequestParameter and storSeq 0 are used, and storSeq 0
            // maps to EnumFunctionId.SelectAll in the switch below.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int SquenceWord = 0;
            return SelectAll(parameter, SquenceWord, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Forwards to the full overload and drops isSuccess and msgCode, so failure looks the same
        /// as a null payload.
        /// </summary>
        public static List<M_Class> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查詢全部資料
        /// <returns>List < M_Class ></returns>
        /// </summary>
        public static List<M_Class> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Returned as null whenever the result is not Success.
            List<M_Class> dataM_Class = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                //依 functionId 撈取對應 sp
                switch (storSeq)
                {
                    // Only the values 0 to 9 match a case; any other storSeq leaves FunctionId at
                    // whatever a newly built MessageObject holds, and the request is still sent.
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The same single gateway round trip as in GetDataSet; the function id chosen
                // above is the only thing that varies between reports.
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<M_Class> or null; any other type throws here and
                    // is handled by the catch block.
                    dataM_Class = (List<M_Class>)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The tag records storSeq as given, so storSeq 4 appears as SelectAll_4, and an
                // out-of-range value such as 12 appears as SelectAll_12.
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }

            return dataM_Class;
        }

        #endregion

        #region public static List<M_Class> SelectList(int pageIndex, int pageSize, RequestParameter parameter, out int totalCount)

        /// <summary>
        ///  分頁查詢列表
        /// </summary>
        /// <param name="pageIndex">目前頁碼,從 1 起算</param>
        /// <param name="pageSize">每頁顯示筆數,每頁固定幾筆</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="totalCount"> 資料總筆數 單位:筆</param>
        /// <returns>List < M_Class ></returns>
        public static List<M_Class> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only the status values are discarded here; totalCount is still passed back to the
            // caller.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        ///  分頁查詢列表
        /// </summary>
        /// <param name="pageIndex">目前頁碼,從 1 起算</param>
        /// <param name="pageSize">每頁顯示筆數,每頁固定幾筆</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="totalCount"> 資料總筆數 單位:筆</param>
        /// <returns>List < M_Class ></returns>
        public static List<M_Class> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<M_Class> dataM_Class = null;
            // totalCount is set before the try, so it stays 0 whenever the result is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                // pageIndex and pageSize are forwarded without checks; the doc comment above says
                // pages count from 1.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;
                // This mapping mirrors the one in SelectAll, with each entry using the paged form
                // of the same report. For example, storSeq 3 sends SelectAll_3 from SelectAll and
                // SelectList_3 from here. Keep the two switches in step when adding a report.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    dataM_Class = (List<M_Class>)response.BizObject;
                    // totalCount comes from the response and is separate from the list length. For
                    // example, if TotalCount is 45 and pageSize is 20, the caller needs 3 pages,
                    // and the last page holds 5 rows.
                    totalCount = response.TotalCount;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The tag uses the same storSeq numbering as the switch, so a failure in storSeq 3
                // is reported as SelectList_3.
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.SelectList_{0}", storSeq));
                throw ex;
            }

            return dataM_Class;
        }

        #endregion

        #region public static M_Class GetSingleObject(int f_Id)

        /// <summary>
        ///  依查詢條件取得單筆資料
        /// </summary>
        /// <returns>M_Class</returns>
        public static M_Class GetSingleObject(int f_Id)
        {
            // Forwards to the full overload and hides whether a null result came from a failure.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        ///  依查詢條件取得單筆資料
        /// </summary>
        /// <returns>M_Class</returns>
        public static M_Class GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            M_Class data = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                // Unlike the list queries, the payload is the bare integer id boxed as an object,
                // not a RequestParameter.
                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                request.FunctionId = EnumFunctionId.GetSingleObject;
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is cast to a single model; data stays null on any non-Success
                    // result.
                    data = (M_Class)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The id is put into the tag, so id 7 is reported as GetSingleObject(7).
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }

            return data;
        }

        #endregion

        #region public static int Save(M_Class obj)

        /// <summary>
        ///  保存或更新資料
        /// </summary>
        /// <param name="obj">M_Class</param>
        /// <returns>新增或更新的數量</returns>
        public static int Save(M_Class obj)
        {
            // Returns only the count, so a failure and a save that affected 0 rows both return 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        ///  保存或更新資料
        /// </summary>
        /// <param name="obj">M_Class</param>
        /// <returns>新增或更新的數量</returns>
        public static int Save(M_Class obj, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the gateway reports Success.
            int effect = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                // No code here chooses between insert and update; the whole object is sent under
                // the single Save function id.
                request.FunctionId = EnumFunctionId.Save;
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // An unboxing cast to int only succeeds when the payload is a boxed int; a
                    // null payload or any other numeric type throws here and goes to the catch
                    // block.
                    effect = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The failure tag records the object's F_Id, for example Save(15).
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.Save({0})", obj.F_Id));
                throw ex;
            }

            return effect;
        }

        #endregion

        #region public static object SaveList(object obj, string functionIdCode)
        /// <summary>
        /// There is no short overload for this method. The result comes back as an untyped object,
        /// so the caller must know which type the chosen functionIdCode produces and cast it.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object effect = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                request.FunctionId = EnumFunctionId.SaveList;
                // As in Update and GetDataSet, a caller-supplied code sits beside a fixed function
                // id and selects the variant.
                request.FunctionIdCode = functionIdCode;

                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is passed through without a cast, so a type mismatch only
                    // appears when the caller casts the result.
                    effect = response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_Order";
                // The tag includes functionIdCode, so the failing variant can be identified from
                // the report.
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }

            return effect;

        }
        #endregion

        #region public static int Delete(string strId)

        /// <summary>
        ///  刪除資料
        /// </summary>
        /// <param name="strId">字串型態ID號碼</param>
        public static int Delete(string strId)
        {
            // Forwards to the full overload; a return of 0 can mean either a failure or that
            // nothing was deleted.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        ///  刪除資料
        /// </summary>
        /// <param name="strId">字串型態ID號碼</param>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int effect = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                // The id goes to the gateway as a string, which is the form both Delete paths
                // finally send.
                request.BizObject = strId;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                request.FunctionId = EnumFunctionId.Delete;
                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As in Save, the payload must be a boxed int, otherwise the unboxing cast
                    // throws.
                    effect = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The id string is placed in the tag as given, for example Delete(42).
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.Delete({0})", strId));
                throw ex;
            }

            return effect;
        }

        #endregion

        #region public static int Delete(int f_Id)

        /// <summary>
        ///  刪除資料
        /// </summary>
        /// <param name="f_Id">整數型態ID號碼 </param>
        public static int Delete(int f_Id)
        {
            // Integer ids are turned into strings and routed through the string overload, so id 42
            // becomes "42" and both forms share one request path.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        ///  刪除資料
        /// </summary>
        /// <param name="f_Id">整數型態ID號碼 </param>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Uses the same conversion to a string as the overload above, but keeps the status out
            // values for the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region public static int Update(RequestParameter parameter)

        /// <summary>
        ///  批次更新資料
        /// </summary>
        /// <param name="parameter">修改值與條件 的query string</param>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Forwards to the full overload and keeps only the affected count.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        ///  批次更新資料
        /// </summary>
        /// <param name="parameter">修改值與條件 的query string</param>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int effect = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject request = new MessageObject();
                MessageObject response = new MessageObject(); ;
                EnumRequestResult result = EnumRequestResult.None;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_ReportCachedData;
                request.FunctionId = EnumFunctionId.Update;
                // storSeq is sent as the code, so several update variants share the single Update
                // function id.
                request.FunctionIdCode = storSeq;

                response = G_Client.Services(request);
                result = (EnumRequestResult)response.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The count is unboxed from the payload; a non-int payload throws and goes to
                    // the catch block.
                    effect = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The tag carries storSeq, so a failed variant "U1" is reported as Update_U1.
                ExceptionUtil.SendExptionEmail(ex, storName, string.Format("Tb_ReportCachedData_Engine.Update_{0}", storSeq));
                throw ex;
            }

            return effect;
        }

        #endregion

        #region static public List<M_Class> GetListFromDataTable(DataTable dt)
        /// <summary>
        /// 將傳進來的dt全部轉成List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        static public List<M_Class> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so a table with no rows returns an empty list,
            // never null.
            List<M_Class> lists = new List<M_Class>();
            try
            {
                // A null table throws at this line, and the catch block reports and rethrows that
                // exception like any other.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row is turned into a model by the M_Class(DataRow) constructor, and
                    // rows are added in the table's order.
                    lists.Add(new M_Class(row));
                }
            }
            catch (Exception ex)
            {
                string storName = "Tb_ReportCachedData";
                // The tag is fixed and names no row, so the report does not show which row failed.
                ExceptionUtil.SendExptionEmail(ex, storName, "Tb_ReportCachedData_Engine.GetListFromDataTable()");
                throw ex;
            }
            // Returned only when every row was converted; if any row fails, the partly filled list
            // is dropped and the exception is rethrown.
            return lists;
        }
        #endregion

    }
}
