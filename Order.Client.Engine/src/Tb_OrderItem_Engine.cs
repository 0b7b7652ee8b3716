/*
 * Wraps each operation on Tb_OrderItem records in one request to the gateway client and unpacks
 * the reply. Every gateway method fills a fresh MessageObject with the payload in BizObject, the
 * Tb_OrderItem action, a FunctionId and, where needed, a FunctionIdCode or paging values, then
 * sends it through GateWayClient.Services. On Success the reply's BizObject is cast to the return
 * type; otherwise Error_Code goes to msgCode and the method returns null or 0. Short overloads
 * call their fuller twins and drop the success flag and error code. Every catch block reports the
 * exception through ExceptionUtil.SendExptionEmail with a context string naming the method and its
 * key argument, then rethrows it.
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
    /// Tb_OrderItem 票券明細檔-引擎
    /// </summary>
    public class Tb_OrderItem_Engine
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
            // Out values are dropped, so a caller of this overload learns of a failure only from a
            // null DataSet.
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
            // Remains null unless the reply reports Success, and also when a Success reply carries
            // no DataSet.
            DataSet ObjInstance = null;
            try
            {
                // Both out parameters hold their failure values until a branch below sets them.
                isSuccess = false;
                msgCode = "";

                // Each call builds its own request; no MessageObject is kept between calls.
                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                Src_MsgObject.BizObject = parameter;
                // ActionId Tb_OrderItem routes the request to the order-item side of the gateway; the
                // check-log engine sends the same FunctionIds under OrderCheckLog instead.
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                Src_MsgObject.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is free text forwarded as FunctionIdCode without validation, and the
                // same text is used in the exception report below.
                Src_MsgObject.FunctionIdCode = storSeq;
                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                // Any result other than Success, including None, goes to the failure branch.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A direct cast to DataSet; a reply of another type throws
                    // InvalidCastException, which the catch reports and rethrows.
                    ObjInstance = (DataSet)Rtn_MsgObject.BizObject;                
                }
                else
                {
                    // Error_Code is copied as is; no message text is looked up here.
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.GetDataSet_" + storSeq);
                // The report above names the method and sequence, e.g. storSeq "3" gives
                // "Tb_OrderItem_Engine.GetDataSet_3"; the same exception object is then rethrown.
                throw ex;
            }
            return ObjInstance;
        }
        #endregion GetDataSet                

        #region SelectAll
        /// <summary>
        /// SelectAll
        /// </summary>
	    public static List<Tb_OrderItem> SelectAll()
        {
            // Throwaway out targets for the full overload.
            bool isSuccess = false;
            string msgCode = "";

            // An empty RequestParameter is built here, so callers cannot pass filter values
            // through this overload.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 selects SelectAll, so the parameterless overload always runs the
            // first list procedure with an empty RequestParameter.
            int storSeq = 0;

            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        public static List<Tb_OrderItem> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Keeps the caller's filter and sequence but drops isSuccess and msgCode, so a failure
            // shows only as a null list.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <param name="parameter">參數</param>
        /// <param name="storSeq">儲存程序功能序號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static List<Tb_OrderItem> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            
            // Null unless the reply is Success; also null when a Success reply carries no list.
            List<Tb_OrderItem> ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The caller's parameter object is forwarded unchanged for all ten variants.
                Src_MsgObject.BizObject = parameter;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;

                // storSeq maps one-to-one onto the FunctionIds, 0 to SelectAll up to 9 to
                // SelectAll_9, e.g. 3 gives SelectAll_3. A value outside 0 to 9 matches no
                // case and leaves FunctionId at whatever a new MessageObject holds, so the request
                // is still sent.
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

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold exactly a List of Tb_OrderItem, or the cast throws.
                    ObjInstance = (List<Tb_OrderItem>)Rtn_MsgObject.BizObject;                
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.SelectAll_" + storSeq);
                // The report names the sequence, e.g. storSeq 4 gives
                // "Tb_OrderItem_Engine.SelectAll_4", and a value outside 0 to 9 is named the same
                // way before the rethrow.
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
        public static List<Tb_OrderItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";            
            // totalCount flows through to the caller; only isSuccess and msgCode are discarded.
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
        public static List<Tb_OrderItem> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {            
            List<Tb_OrderItem> ObjInstance = null;
            // Initialised before the try so the out value is 0 whenever the reply is not Success.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                Src_MsgObject.BizObject = parameter;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                // Paging values are copied onto the message unchanged; no range check on pageIndex
                // or pageSize happens here.
                Src_MsgObject.PageIndex = pageIndex;
                Src_MsgObject.PageSize = pageSize;
                
                // Same 0 to 9 mapping as SelectAll, but onto SelectList through
                // SelectList_9, e.g. 5 gives SelectList_5; out-of-range values are sent
                // without an assigned FunctionId.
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
                    ObjInstance = (List<Tb_OrderItem>)Rtn_MsgObject.BizObject;
                    // TotalCount is read from its own field of the reply, separate from the list,
                    // and only on Success.
                    totalCount = Rtn_MsgObject.TotalCount;                    
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.SelectList_" + storSeq);
                // Report context, e.g. storSeq 2 gives "Tb_OrderItem_Engine.SelectList_2"; the
                // paging values are not included in it.
                throw ex;
            }
            return ObjInstance;
        }
        #endregion SelectList分頁查詢

        #region 單筆查詢
        /// <summary>
        /// 單筆查詢
        /// </summary>
        /// <param name="f_Id">編號</param>
        public static Tb_OrderItem GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 單筆查詢
        /// </summary>
        /// <param name="f_Id">編號</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static Tb_OrderItem GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderItem ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The id is boxed as an int in BizObject, whereas Delete sends ids as strings.
                Src_MsgObject.BizObject = f_Id;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                Src_MsgObject.FunctionId = EnumFunctionId.GetSingleObject;//sp300

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply with a null BizObject gives a null entity while isSuccess is
                    // true.
                    ObjInstance = (Tb_OrderItem)Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.GetSingleObject(" + f_Id + ")");
                // The report includes the id in parentheses, e.g. f_Id 15 gives
                // "Tb_OrderItem_Engine.GetSingleObject(15)".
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
        public static int Save(Tb_OrderItem obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the flags, so a return of 0 may be a failure or a reply that carried 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 儲存(新增、修改)
        /// </summary>
        /// <param name="obj">實體</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤訊息代碼</param>
        public static int Save(Order.Model.Tb_OrderItem obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the failure value and stays so unless a Success reply supplies an int.
            int ObjInstance = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // The entity goes out unchecked; its F_Id is read only by the exception report
                // below.
                Src_MsgObject.BizObject = obj;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                // The same Save function handles both insert and update; which one happens is
                // decided on the gateway side from the entity sent.
                Src_MsgObject.FunctionId = EnumFunctionId.Save;//sp1

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: a Success reply must carry a boxed int; null or any other numeric
                    // type throws and is reported and rethrown.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.Save(" + obj.F_Id + ")");
                // The report context uses obj.F_Id, e.g. an entity with F_Id 8 gives
                // "Tb_OrderItem_Engine.Save(8)".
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
            // Null on failure; on Success it is whatever BizObject holds, possibly null.
            object ObjInstance = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject Src_MsgObject = new MessageObject();
                MessageObject Rtn_MsgObject = new MessageObject();

                EnumRequestResult enumResult = EnumRequestResult.None;

                // obj is sent untyped and the result is returned untyped, so the caller must know
                // what the SaveList function expects for the given functionIdCode and what it gives
                // back.
                Src_MsgObject.BizObject = obj;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                Src_MsgObject.FunctionId = EnumFunctionId.SaveList;//sp2
                Src_MsgObject.FunctionIdCode = functionIdCode;

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // isSuccess is true here even if BizObject is null, so callers must check the
                    // flag rather than the value.
                    ObjInstance = Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // This report is filed under "Tb_Order" and names the code, e.g. functionIdCode
                // "5" gives "Tb_OrderItem_Engine.SaveList.functionIdCode:5".
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_OrderItem_Engine.SaveList.functionIdCode:" + functionIdCode);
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
            bool isSuccess = false;
            string msgCode = "";
            // Drops the flags, so a failed delete returns 0 with no error code.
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

                // The id is sent as text with no format check; both int overloads below convert to
                // this form first.
                Src_MsgObject.BizObject = strId;
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                Src_MsgObject.FunctionId = EnumFunctionId.Delete;//sp5

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply must carry a boxed int here or the unboxing throws.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report carries the id text, e.g. strId "42" gives
                // "Tb_OrderItem_Engine.Delete(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.Delete(" + strId + ")");
                throw ex;
            }
            return ObjInstance;
        }

        /// <summary>
        /// 刪除單筆資料
        /// </summary>
        public static int Delete(int f_Id)
        {
            // int.ToString turns 42 into "42" before delegating; this path discards isSuccess and
            // msgCode.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 刪除單筆資料
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but keeps the success flag and error code by calling the full
            // string overload.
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
                Src_MsgObject.ActionId = EnumActionId.Tb_OrderItem;
                // No switch here: storSeq is forwarded as FunctionIdCode text, unlike the int
                // sequence of SelectAll and SelectList.
                Src_MsgObject.FunctionId = EnumFunctionId.Update;
                Src_MsgObject.FunctionIdCode = storSeq;

                Rtn_MsgObject = GateWayClient.Services(Src_MsgObject);
                enumResult = Rtn_MsgObject.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the reply must carry a boxed int; otherwise the cast throws and
                    // is reported.
                    ObjInstance = (int)Rtn_MsgObject.BizObject;                    
                }
                else
                {
                    msgCode = Rtn_MsgObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItem", "Tb_OrderItem_Engine.Update_" + storSeq);
                // Report context, e.g. storSeq "2" gives "Tb_OrderItem_Engine.Update_2", before
                // the exception is rethrown.
                throw ex;
            }
            return ObjInstance;
        }
        #endregion 更新

        #region DataTable轉型為List
        /// <summary>
        /// Local conversion with no gateway call: one Tb_OrderItem per row, built by the entity's
        /// DataRow constructor, in table order.
        /// </summary>
        public static List<Tb_OrderItem> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table gives an empty list, never null.
            List<Tb_OrderItem> ObjInstance = new List<Tb_OrderItem>();
            try
            {
                // A null dt throws here; the catch reports it and rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    ObjInstance.Add(new Tb_OrderItem(dr));
                }
            }
            catch (Exception ex)
            {
                //寄發Email通知管理員
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_OrderItem_Engine.GetListFromDataTable()");
                // The report is filed under "Tb_Order" with a fixed context string, then the
                // exception is rethrown and the partly filled list discarded.
                throw ex;
            }
            return ObjInstance;
        }
        #endregion DataTable轉型為List
    }
}
