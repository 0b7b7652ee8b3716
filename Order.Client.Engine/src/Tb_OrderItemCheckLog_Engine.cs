/*
 * Wraps each operation on Tb_OrderItemCheckLog records in one request to the gateway client and
 * unpacks the reply. Every gateway method fills a fresh MessageObject with the payload in
 * BizObject, the Tb_OrderItemCheckLog action, a FunctionId and, where needed, a FunctionIdCode or
 * paging values. It sends the message through GateWayClient.Services and, when EnumResult is
 * Success, casts BizObject to the method's return type; on any other result it copies Error_Code
 * into msgCode and returns null or 0. Each short overload calls its fuller twin with throwaway out
 * variables, so its callers see a failure only as a null or 0 result. No state is kept between
 * calls, and GetListFromDataTable works locally on a DataTable without calling the gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Global.Common.Model;
using Order.Model;

using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace Order.Client.Engine
{
    /// <summary>
    /// Tb_OrderItemCheckLog 記錄檔-引擎
    /// </summary>
    public class Tb_OrderItemCheckLog_Engine
    {
        #region GetDataSet
        /// <summary>
        /// 儲存程序取得資料集
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        /// <returns>資料表</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals only satisfy the out parameters of the full overload; their values are
            // dropped, so a failed request reaches this caller as a null DataSet with no error
            // code.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 儲存程序取得資料集
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        /// <returns>資料集</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success, so a null return can mean a failure or
            // a successful reply that carried no DataSet.
            DataSet ObjInstance = null;
            try
            {
                // Both out parameters get their failure values first and change only on the branch
                // that applies below.
                isSuccess = false;
                msgCode = "";

                // A new request object is built on every call, so no MessageObject is shared
                // between calls.
                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The RequestParameter is forwarded as is; this method neither checks nor copies
                // it.
                Src_MsgObject.BizObject = parameter;
                // Tb_OrderItemCheckLog routes these calls to the check-log side; the FunctionIds and
                // sequences match those of the order-item engine.
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                Src_MsgObject.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq is a string sent as FunctionIdCode rather than mapped through a
                // switch, so any text is forwarded unchecked for the gateway to interpret.
                Src_MsgObject.FunctionIdCode = storSeq;
                // The gateway does the actual work; its reply replaces the placeholder message
                // created above.
                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                // Only Success counts; any other EnumResult, including None, takes the failure
                // branch.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A direct cast: a reply object of another type throws InvalidCastException,
                    // which the catch rethrows.
                    ObjInstance = (DataSet)Rtn_MsgObject.BizObject;                
                }
                else
                {
                    // The gateway's Error_Code is the only diagnostic passed back; the return
                    // value stays null.
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from sending the request or from the cast go straight back to the
                // caller; this engine does not report them first.
                throw ex;
            }
            return ObjInstance;
        }
        #endregion GetDataSet                

        #region SelectAll
        /// <summary>
        /// SelectAll
        /// </summary>
	    public static List<Tb_OrderItemCheckLog> SelectAll()
        {
            // Throwaway out targets; isSuccess and msgCode from the full overload are discarded.
            bool isSuccess = false;
            string msgCode = "";

            // A fresh RequestParameter with nothing set by this method is sent as the filter, so
            // callers cannot pass filter values through this overload.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 selects SelectAll, so the parameterless overload always runs the
            // first procedure with an empty parameter.
            int storSeq = 0;

            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Uses the caller's filter and sequence but discards the success flag and error code, so a
        /// failure shows only as a null list.
        /// </summary>
        public static List<Tb_OrderItemCheckLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Full SelectAll: storSeq picks one of ten list functions, and on Success the reply is
        /// cast to a list of Tb_OrderItemCheckLog; otherwise the result is null and msgCode holds
        /// the reason.
        /// </summary>
        public static List<Tb_OrderItemCheckLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            
            List<Tb_OrderItemCheckLog> ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The same parameter object goes out for every storSeq; only FunctionId changes
                // between the variants.
                Src_MsgObject.BizObject = parameter;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;

                // storSeq 0 to 9 maps onto SelectAll to SelectAll_9, e.g. 7 gives sp107;
                // other values match no case and are sent with FunctionId left at its default.
                switch (storSeq)
                {
                    case 0:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll; //sp100
                        break;
                    case 1:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_1;//sp101
                        break;
                    case 2:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_2;//sp102
                        break;
                    case 3:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_3;//sp103
                        break;
                    case 4:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_4;//sp104
                        break;
                    case 5:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_5;//sp105
                        break;
                    case 6:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_6;//sp106
                        break;
                    case 7:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_7;//sp107
                        break;
                    case 8:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_8;//sp108
                        break;
                    case 9:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectAll_9;//sp109
                        break;
                }

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                // A Success reply whose BizObject is null yields a null list just as a failure
                // does, but with isSuccess true, so callers must check isSuccess to tell the two
                // apart.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold exactly a List of Tb_OrderItemCheckLog; another
                    // collection type throws InvalidCastException.
                    ObjInstance = (List<Tb_OrderItemCheckLog>)Rtn_MsgObject.BizObject;                
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion SelectAll

        #region 分頁查詢
        /// <summary>
        /// 分頁查詢
        /// </summary>
        /// <param name="pageIndex">顯示頁面</param>
        /// <param name="pageSize">每頁顯示筆數</param>
        /// <param name="parameter">參數</param>
        /// <param name="totalCount">總筆數</param>
        public static List<Tb_OrderItemCheckLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount is passed straight through, so this caller still receives the reply's
            // count; only the success flag and error code are dropped.
            bool isSuccess = false;
            string msgCode = "";            
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);

        }

        /// <summary>
        /// 分頁查詢
        /// </summary>
        /// <param name="pageIndex">顯示頁面</param>
        /// <param name="pageSize">每頁顯示筆數</param>
        /// <param name="parameter">參數</param>
        /// <param name="totalCount">總筆數</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static List<Tb_OrderItemCheckLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {            
            List<Tb_OrderItemCheckLog> ObjInstance = null;
            // Set before the try so totalCount is 0 whenever the reply is anything but Success.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                Src_MsgObject.BizObject = parameter;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                // pageIndex and pageSize are copied onto the message unchecked; how the gateway
                // treats a zero or negative value is not decided here.
                Src_MsgObject.PageIndex = pageIndex;
                Src_MsgObject.PageSize = pageSize;
                
                // Same 0 to 9 mapping onto SelectList to SelectList_9, e.g. 2 gives
                // sp202; out-of-range values are sent without an assigned FunctionId.
                switch (storSeq)
                {
                    case 0:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList;//sp200
                        break;
                    case 1:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_1;//sp201
                        break;
                    case 2:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_2;//sp202
                        break;
                    case 3:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_3;//sp203
                        break;
                    case 4:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_4;//sp204
                        break;
                    case 5:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_5;//sp205
                        break;
                    case 6:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_6;//sp206
                        break;
                    case 7:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_7;//sp207
                        break;
                    case 8:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_8;//sp208
                        break;
                    case 9:
                        Src_MsgObject.FunctionId = EnumFunctionId.SelectList_9;//sp209
                        break;
                }                

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    ObjInstance = (List<Tb_OrderItemCheckLog>)Rtn_MsgObject.BizObject;
                    // The count comes from its own field of the reply, separate from the list, and
                    // is read only on Success.
                    totalCount = Rtn_MsgObject.TotalCount;                    
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion SelectList分頁查詢

        #region 單筆查詢
        /// <summary>
        /// 單筆查詢
        /// </summary>
        /// <param name="f_Id">參數</param>
        public static Tb_OrderItemCheckLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 單筆查詢
        /// </summary>
        /// <param name="f_Id">參數</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static Order.Model.Tb_OrderItemCheckLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderItemCheckLog ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The id goes out boxed as an int, whereas Delete sends its id as a string.
                Src_MsgObject.BizObject = f_Id;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                Src_MsgObject.FunctionId = EnumFunctionId.GetSingleObject;//sp300

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If a Success reply carries a null BizObject, the cast gives null while
                    // isSuccess is true.
                    ObjInstance = (Tb_OrderItemCheckLog)Rtn_MsgObject.BizObject;                    
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion 單筆查詢

        #region 儲存(新增、修改)
        /// <summary>
        /// 儲存(新增、修改)
        /// </summary>
        /// <param name="obj">實體</param>
        public static int Save(Tb_OrderItemCheckLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 儲存(新增、修改)
        /// </summary>
        /// <param name="obj">實體</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static int Save(Tb_OrderItemCheckLog obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the failure value, which callers of the short overload cannot tell apart from a
            // successful reply carrying 0.
            int ObjInstance = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The entity is sent as is; nothing here checks it before the call.
                Src_MsgObject.BizObject = obj;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                // Save covers both insert and update; the gateway decides which one applies.
                Src_MsgObject.FunctionId = EnumFunctionId.Save;//sp1

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: a Success reply must carry a boxed int; null or another type, even
                    // a boxed long, throws, and the catch rethrows it.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion 儲存(新增、修改)

        #region SaveList
        /// <summary>
        /// SaveList
        /// </summary>
        /// <param name="functionIdCode">主檔編號</param>
        /// <param name="obj">實體</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                Src_MsgObject.BizObject = obj;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                Src_MsgObject.FunctionId = EnumFunctionId.SaveList;//sp2
                // functionIdCode picks what the SaveList function does for this untyped payload; the
                // result is returned uncast.
                Src_MsgObject.FunctionIdCode = functionIdCode;

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // With isSuccess true a null result is a successful reply with no payload;
                    // with isSuccess false it is a failure and msgCode holds the reason.
                    ObjInstance = Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }

        #endregion SaveList

        #region 刪除
        /// <summary>
        /// 刪除
        /// </summary>
        /// <param name="strId">編號</param>
        public static int Delete(string strId)
        {
            // Discards the flags, so a failed delete and a successful reply reporting 0 both
            // return 0.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode); 
        }

        /// <summary>
        /// 刪除
        /// </summary>
        /// <param name="strId">編號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int ObjInstance = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The id travels as a string, so both int overloads below convert first; no format
                // check is made on strId.
                Src_MsgObject.BizObject = strId;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                Src_MsgObject.FunctionId = EnumFunctionId.Delete;//sp5

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing as Save: a Success reply must carry a boxed int or the cast
                    // throws.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }

        /// <summary>
        /// 刪除單筆資料
        /// </summary>
        public static int Delete(int f_Id)
        {
            // Converts with int.ToString, e.g. 42 becomes "42", then uses the short string
            // overload, which drops the success flag and error code.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 刪除單筆資料
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but keeps isSuccess and msgCode by calling the full string
            // overload.
            return Delete(f_Id.ToString(),out isSuccess, out msgCode);
        }

        #endregion 刪除

        #region 更新
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            
            int ObjInstance = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                Src_MsgObject.BizObject = parameter;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItemCheckLog;
                // Like GetDataSet, Update selects its procedure through the storSeq text in
                // FunctionIdCode rather than through numbered FunctionId variants.
                Src_MsgObject.FunctionId = EnumFunctionId.Update;
                Src_MsgObject.FunctionIdCode = storSeq;

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The int is whatever the gateway places in BizObject; the cast throws if it
                    // is not a boxed int.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;                    
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion 更新

        #region DataTable轉型為List
        /// <summary>
        /// Converts a DataTable already in hand into entities locally, without calling the gateway;
        /// each row goes through the Tb_OrderItemCheckLog constructor that takes a DataRow.
        /// </summary>
        public static List<Tb_OrderItemCheckLog> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop so an empty table returns an empty list rather than null.
            List<Tb_OrderItemCheckLog> ObjInstance = new List<Tb_OrderItemCheckLog>();
            try
            {
                // Rows are taken in table order; a null dt throws NullReferenceException here,
                // which the catch rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // A failure in the row constructor stops the loop, and the partly filled list
                    // is discarded because the exception is rethrown.
                    ObjInstance.Add(new Tb_OrderItemCheckLog(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ObjInstance;
        }
        #endregion DataTable轉型為List
    }
}
