/*
 * Turns each supplier data operation into a request message for a shared gateway and unpacks the
 * reply. Each gateway method fills a MessageObject with a payload in BizObject, ActionId
 * Tb_Supplier and a FunctionId, plus FunctionIdCode or paging where needed. It passes the message
 * to GateWayClient.Services and checks the returned EnumResult. On Success it casts the reply's
 * BizObject to the expected type; otherwise it returns null or 0 and passes back Error_Code. Short
 * overloads drop those status outputs, so only the long forms let a caller tell an empty result
 * from a failure. GetListFromDataTable alone works locally, without the gateway.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;

#endregion

namespace Inventory.Client.Engine
{
    /// <summary>
    /// T_Supplier業務邏輯類
    /// </summary>
    public class Tb_Supplier_Engine
    {
        #region GetDataSet 根據存儲過程名來查詢DataSet
        /// <summary>
        /// 根據存儲過程名來查詢DataSet
        /// </summary>
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">存儲過程的名稱</param>        
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The status outputs exist here only to fill the out parameters and are then dropped,
            // so a failed request reaches the caller as a null DataSet with no error code.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根據存儲過程名來查詢DataSet
        /// </summary> 
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">存儲過程的名稱</param>  
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>      
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what the caller sees for
            // any failed request.
            DataSet dataSet = null;

            try
            {
                // Outputs start as failure with an empty code and change only in the branches
                // below; if the gateway call or a cast throws, the caller gets the exception
                // instead of these values.
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The request parameters go in BizObject unchanged, while the stored procedure
                // name travels as a string in FunctionIdCode next to the generic GetDataSet
                // function, so that string is what picks the query.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;

                // Blocking call into the gateway; the reply carries the outcome in EnumResult, the
                // payload in BizObject and, on failure, a code in Error_Code.
                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                // EnumResult is converted to EnumRequestResult and only the Success value counts;
                // every other value takes the error branch.
                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: a payload of another type throws InvalidCastException, which
                    // the catch passes on, while a null payload gives a null DataSet with
                    // isSuccess still true.
                    dataSet = (DataSet)resMessageObject.BizObject;
                }
                else
                {
                    // On failure the DataSet stays null and the caller receives the gateway's
                    // error code.
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                // Any exception from building the message, the gateway call or the cast goes on to
                // the caller rather than being turned into a false isSuccess.
                throw e;
            }

            return dataSet;
        }
        #endregion

        #region 查询T_Supplier表数据，返回图能集合对象
        /// <summary>
        /// 查询T_Supplier表数据，返回图能集合对象
        /// </summary> 
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> SelectAll()
        {
            // Uses a new, empty RequestParameter and variant 0, so the gateway receives the plain
            // SelectAll function with no filter values set by this class.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询T_Supplier表数据，返回图能集合对象
        /// </summary> 
        /// <param name="parameter">请求参数对象</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Same as the long form with the status outputs dropped, so a null return can mean
            // either a failure or a null payload.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询T_Supplier表数据，返回图能集合对象
        /// </summary> 
        /// <param name="parameter">请求参数对象</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代号</param>
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            List<Inventory.Model.Tb_Supplier> lTb_Supplier = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_Supplier;

                // storSeq picks one of ten numbered variants: 0 maps to SelectAll and n from 1 to
                // 9 maps to SelectAll_n, so 3 sends SelectAll_3. Any other value matches no case,
                // so FunctionId keeps whatever a new MessageObject holds and the request is still
                // sent.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to a supplier list; a reply payload of another type throws
                    // InvalidCastException, which the catch passes on.
                    lTb_Supplier = (List<Inventory.Model.Tb_Supplier>)resMessageObject.BizObject;
                }
                else
                {
                    // Failure leaves the list null, so callers of the long form should read
                    // isSuccess before treating null as no rows.
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return lTb_Supplier;
        }
        #endregion

        #region 查詢T_Supplier表數據，返回List
        /// <summary>
        /// 查詢T_Supplier表數據，返回List
        /// </summary>
        /// <param name="pageIndex">頁碼</param>
        /// <param name="pageSize">每頁筆數</param>
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">存儲過程序號</param>
        /// <param name="totalCount">查詢數據總筆數</param>
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount is still passed through, but the success flag and error code are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查詢T_Supplier表數據，返回List
        /// </summary>
        /// <param name="pageIndex">頁碼</param>
        /// <param name="pageSize">每頁筆數</param>
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">存儲過程序號</param>
        /// <param name="totalCount">查詢數據總筆數</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Inventory.Model.Tb_Supplier> lTb_Supplier = null;
            // Set before the try so totalCount is 0 on every non-Success path; it is overwritten
            // from the reply only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                // Paging values are copied unchecked; this class does not validate or adjust them,
                // so whether the first page is 0 or 1 and what a zero or negative size means is
                // decided by whatever handles the request.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;

                // Same numbering as SelectAll: 0 selects SelectList and 1 to 9 select SelectList_1
                // to SelectList_9; values outside 0 to 9 leave FunctionId at the MessageObject
                // default.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    lTb_Supplier = (List<Inventory.Model.Tb_Supplier>)resMessageObject.BizObject;
                    // TotalCount comes from the reply and is kept apart from the returned page of
                    // rows, so a caller can size paging from it, for example 45 rows at pageSize
                    // 20 need three pages.
                    totalCount = resMessageObject.TotalCount;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return lTb_Supplier;
        }
        #endregion

        #region 查询单个Tb_Supplier对象值
        /// <summary>
        /// 查询单个Tb_Supplier对象值
        /// </summary>
        /// <param name="f_Id">查询的条件</param>
        /// <returns>Tb_Supplier</returns>
        public static Inventory.Model.Tb_Supplier GetSingleObject(int f_Id)
        {
            // Status outputs are dropped, so a null result cannot be told apart from a failure
            // here.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询单个Tb_Supplier对象值
        /// </summary>
        /// <param name="f_Id">查询的条件</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代号</param>
        /// <returns>Tb_Supplier</returns>
        public static Inventory.Model.Tb_Supplier GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Inventory.Model.Tb_Supplier tb_Supplier = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The id itself is the payload, boxed as an int; unlike GetDataSet and Update, no
                // FunctionIdCode is set.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply with a null payload returns null with isSuccess true, which
                    // callers of this long form can tell apart from a failed request.
                    tb_Supplier = (Inventory.Model.Tb_Supplier)resMessageObject.BizObject;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return tb_Supplier;
        }
        #endregion

        #region save  保存T_Supplier表數據，持久化
        /// <summary>
        /// 保存T_Supplier表數據，持久化
        /// </summary>
        /// <param name="obj">請求參數</param>
        public static int Save(Inventory.Model.Tb_Supplier obj)
        {
            // A 0 return from this overload may mean failure or a Success reply whose payload is
            // 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存T_Supplier表數據，持久化
        /// </summary>
        /// <param name="obj">請求參數</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        public static int Save(Inventory.Model.Tb_Supplier obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the value returned for any non-Success reply.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The whole supplier object is the payload, and the reply's payload is read back
                // as an int.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.Save;

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the payload must be a boxed int; null throws
                    // NullReferenceException and any other type, such as a boxed long, throws
                    // InvalidCastException, both passed on by the catch.
                    result = (int)resMessageObject.BizObject;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
        #endregion

        #region SaveList 保存多個結合，通過事務管理，同一個數據庫內
        /// <summary>
        /// 保存多個結合，通過事務管理，同一個數據庫內
        /// </summary>
        /// <param name="obj">請求參數</param>
        /// <param name="functionIdCode">事務編碼，隨機函數編碼</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Only a long form exists, and the result is the untyped reply payload, so the caller
            // must know which type to cast it to.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // obj is sent untyped, and functionIdCode travels in FunctionIdCode beside the
                // SaveList function, where it tells one SaveList request from another.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                messageObject.FunctionIdCode = functionIdCode;

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast here, so the payload never causes an exception, and a null payload
                    // comes back as null with isSuccess true.
                    result = resMessageObject.BizObject;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
        #endregion
        
        #region 刪除T_Supplier表數據，持久化
        /// <summary>
        /// 刪除T_Supplier表數據，持久化
        /// </summary>
        /// <param name="strId">T_Supplier表的編號</param>      
        public static int Delete(string strId)
        {
            // Status outputs are dropped, so 0 may mean failure or a Success reply reporting 0.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 刪除T_Supplier表數據，持久化
        /// </summary>
        /// <param name="strId">T_Supplier表的編號</param>   
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The id is sent as a string, which is why both int overloads below convert before
                // calling this one.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.Delete;

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: a null or non-int payload throws and reaches the
                    // caller.
                    result = (int)resMessageObject.BizObject;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }

        /// <summary>
        /// 刪除T_Supplier表數據，持久化
        /// </summary>
        /// <param name="f_Id">T_Supplier表的編號</param>        
        public static int Delete(int f_Id)
        {
            // Converts with int.ToString, so 42 becomes "42", then takes the short string path,
            // which drops the status as well.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 刪除T_Supplier表數據，持久化
        /// </summary>
        /// <param name="f_Id">T_Supplier表的編號</param>    
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but routed to the long string form so the status outputs reach the
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 更新T_Supplier表所有欄位數據
        /// <summary>
        /// 更新T_Supplier表所有欄位數據
        /// </summary>
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">T_Supplier表的存儲過程名編號</param>        
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Status dropped, with the same 0 ambiguity as Save and Delete.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新T_Supplier表所有欄位數據
        /// </summary>
        /// <param name="parameter">請求參數</param>
        /// <param name="storSeq">T_Supplier表的存儲過程名編號</param>   
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">錯誤代號</param>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject resMessageObject = new MessageObject();
                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // As in GetDataSet, the procedure is chosen by the storSeq string in
                // FunctionIdCode rather than by a numbered switch as in the select methods; the
                // function itself is always Update.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_Supplier;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;

                resMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);

                enumRequestResult = (EnumRequestResult)resMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed like Save, so a null or non-int payload throws and reaches the
                    // caller.
                    result = (int)resMessageObject.BizObject;
                }
                else
                {
                    msgCode = resMessageObject.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return result;
        }
        #endregion

        #region 根據DataTable數據集 返回 List<Tb_Supplier>對象
        /// <summary>
        /// 根據業務需求重新此函數
        /// 根據DataTable數據集 返回 List<Tb_Supplier>對象
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>List<Tb_Supplier></returns>
        public static List<Inventory.Model.Tb_Supplier> GetListFromDataTable(DataTable dt)
        {
            // Runs locally without the gateway; the list is created up front, so a table with no
            // rows returns an empty list rather than null.
            List<Inventory.Model.Tb_Supplier> l = new List<Inventory.Model.Tb_Supplier>();
            try
            {
                // A null dt throws NullReferenceException when Rows is read, and the catch passes
                // it on to the caller.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row becomes one supplier through the Tb_Supplier constructor that takes
                    // a DataRow, in table order; an exception from that constructor stops the
                    // loop.
                    l.Add(new Inventory.Model.Tb_Supplier(row));
                }
            }
            catch (Exception e)
            {
                // Rethrowing means the partly built list is never returned, so the caller gets
                // either every row converted or an exception.
                throw e;
            }

            return l;
        }
        #endregion
    }
}
