/*
 * Sends requests for seat-name rows through GateWayClient.Services and turns each reply into a
 * typed result for the caller. Every gateway method builds a fresh MessageObject that carries the
 * fixed action id, a function id, an optional function code or paging values, and a payload in
 * BizObject. It then reads EnumResult from the reply: on Success it casts BizObject to the
 * expected type, and otherwise it copies Error_Code. Each short overload calls its full overload
 * and throws away isSuccess and msgCode. Any exception is reported through
 * ExceptionUtil.SendExptionEmail and rethrown, and the class holds no state between calls, so
 * calls can come in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using Venue.Model;

namespace Venue.Client.Engine
{
    /// <summary>
    /// 每個活動座位信息,填上暱稱
    /// </summary>
    public class Tb_VenueSeatInfoExName_Engine
    {
        /// <summary>
		/// 獲取一個存儲過程的數據表DataSet
		/// </summary>
		/// <param name="parameter">輸入參數</param>
		/// <param name="storSeq">按自定義順序發生的存儲過程的列表</param>
		/// <returns>返回結果數據表DataSet</returns>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
		{
            // These locals exist only to fill the out parameters of the full overload. Because
            // they are dropped, a caller of this overload sees a gateway failure only as a null
            // return.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
		}

        /// <summary>
        /// 獲取一個存儲過程的數據表DataSet(帶返回是否成功和失敗代碼)
        /// </summary>
        /// <param name="parameter">輸入參數</param>
        /// <param name="storSeq">按自定義順序發生的存儲過程的列表</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回結果數據表DataSet</returns>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
		{
            // Stays null unless the reply is Success, so null is what a failed request hands back.
            DataSet result = null;
            try
            {
                // The out parameters get their defaults first. C# requires them to be assigned
                // before a normal return, and the catch block rethrows, so no return path leaves
                // them unset.
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The caller's RequestParameter goes to the gateway unchanged, and any filter
                // values it holds are read on the far side.
                parm.BizObject = parameter;
                // Every request from this class carries Tb_VenueSeatInfoExName. The function ids match those of
                // the seat-area picture engine, so only this action id keeps seat-name requests
                // apart from picture-area requests.
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                parm.FunctionId = EnumFunctionId.GetDataSet;
                // The code string is forwarded without checks. For example, "2" goes out as "2",
                // and an empty or null code is passed along as it is.
                parm.FunctionIdCode = storSeq;
                // This call is the only contact with the remote side. The reply it returns is what
                // EnumResult, BizObject and Error_Code are read from below.
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                // Any result other than Success, including a ServerFail from the gateway,
                // leaves isSuccess false and passes back the gateway's error code.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is a reference cast: a null BizObject yields a null DataSet even though
                    // isSuccess is true, and an object of another type throws
                    // InvalidCastException, which the catch reports and rethrows.
                    result = (DataSet)msg.BizObject;
                }
                else
                {
                    // On failure only msgCode changes, so the caller gets isSuccess false, a null
                    // DataSet and the gateway's code.
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag includes the code, so storSeq "3" is logged as
                // "Tb_VenueSeatInfoExName_Engine.GetDataSet_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.GetDataSet_" + storSeq);
                // Rethrowing means the caller still gets the exception after the report is sent,
                // and the out values are never seen on this path.
                throw ex;
            }

            return result;
        } 

        #region 查询列表
        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <returns>返回对象列表List(Tb_VenueSeatInfoExName)</returns>
        public static List<Tb_VenueSeatInfoExName> SelectAll()
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // A new RequestParameter with nothing set, so the request carries no filter values.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 selects SelectAll in the switch.
            int storSeq = 0;

            // Calls the full overload and discards its status, so a failure comes back as null.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <returns>返回对象列表List(Tb_VenueSeatInfoExName)</returns>
        public static List<Tb_VenueSeatInfoExName> SelectAll(RequestParameter parameter, int storSeq)
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // Same delegation with the caller's parameter and sequence, and the status is again
            // dropped.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回对象列表List(Tb_VenueSeatInfoExName)</returns>
        public static List<Tb_VenueSeatInfoExName> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success, so failures and a null payload both look like null
            // to the caller.
            List<Tb_VenueSeatInfoExName> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;

                parm.BizObject = parameter;
                // The action id is set before the switch, so it is present whichever sequence is
                // chosen.
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                // Sequences 0 to 9 map to their SelectAll variant. For example, storSeq 2 sends
                // SelectAll_2. A value outside 0 to 9 hits no case, and FunctionId keeps its initial
                // value from the new MessageObject.
                switch (storSeq)
                {
                    case 0:
                        parm.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        parm.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        parm.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        parm.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        parm.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        parm.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        parm.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        parm.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        parm.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        parm.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                
                // The request goes out even when the switch matched no case, carrying whatever
                // FunctionId the new MessageObject held.
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload must be exactly a List of Tb_VenueSeatInfoExName. Any
                    // other type throws InvalidCastException into the catch, and a null payload
                    // gives a null list with isSuccess true.
                    result = (List<Tb_VenueSeatInfoExName>)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The numeric sequence goes into the report tag, so storSeq 5 is logged as
                // "SelectAll_5" and an out-of-range 12 as "SelectAll_12".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.SelectAll_" + storSeq);
                throw ex;
            }

            return result;
        }

        #endregion

        #region 查询列表

        /// <summary>
        /// 按分页来查询列表
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="parameter">输入参数</param>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <param name="totalCount">返回总的记录数</param>
        /// <returns>返回结果列表(List Tb_VenueSeatInfoExName)</returns>
        public static List<Tb_VenueSeatInfoExName> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // totalCount is passed straight through, and only isSuccess and msgCode are discarded
            // here.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 按分页来查询列表
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="parameter">输入参数</param>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <param name="totalCount">返回总的记录数</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回结果列表(List Tb_VenueSeatInfoExName)</returns>
        public static List<Tb_VenueSeatInfoExName> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatInfoExName> result = null;
            // Set before the try so that totalCount is 0 on the failure path, and so it is
            // assigned as the out rule requires even if an exception leaves the try early.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                parm.BizObject = parameter;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                // Page index and size are copied without range checks, so zero or negative values
                // reach the gateway as they are.
                parm.PageIndex = pageIndex;
                parm.PageSize = pageSize;
                // Paged queries use the SelectList variants. For example, storSeq 3 sends
                // SelectList_3 and storSeq 9 sends SelectList_9. Values outside 0 to 9 leave
                // FunctionId unassigned.
                switch (storSeq)
                {
                    case 0:
                        parm.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        parm.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        parm.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        parm.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        parm.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        parm.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        parm.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        parm.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        parm.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        parm.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (List<Tb_VenueSeatInfoExName>)msg.BizObject;
                    // totalCount comes from the reply's TotalCount, not from the list's Count. To
                    // get a page count, round the division up: 45 with pageSize 20 gives 3.
                    totalCount = msg.TotalCount;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag carries the sequence, for example "SelectList_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.SelectList_" + storSeq);
                throw ex;
            }

            return result;
        }
        #endregion

        #region 获取单个对象

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id">表主键</param>
        /// <returns>表对象</returns>
        public static Tb_VenueSeatInfoExName GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";

            // The id goes to the full overload, and only the object comes back, so a failed lookup
            // shows up as null.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象(带返回是否成功和失败代碼)
        /// </summary>
        /// <param name="f_Id">表主键</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>表对象</returns>
        public static Tb_VenueSeatInfoExName GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatInfoExName result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;

                // Here BizObject is the boxed int id rather than a RequestParameter, so for this
                // function the gateway receives a different payload type.
                parm.BizObject = f_Id;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                parm.FunctionId = EnumFunctionId.GetSingleObject;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply with a null payload leaves result null while isSuccess is
                    // true, so callers who need to tell not found from failure must check both
                    // values.
                    result = (Tb_VenueSeatInfoExName)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The id goes into the report tag, so id 42 is logged as "GetSingleObject(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.GetSingleObject(" + f_Id + ")");
                throw ex;
            }

            return result;
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存操作
        /// </summary>
        /// <param name="obj">表对象</param>
        /// <returns>返回结果</returns>
        public static int Save(Tb_VenueSeatInfoExName obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Returns only the int from the full overload, so a failed save looks like the default
            // 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存操作(带返回是否成功和失败代碼)
        /// </summary>
        /// <param name="obj">表对象</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回结果</returns>
        public static int Save(Tb_VenueSeatInfoExName obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                // The whole object is sent as the payload, and nothing is validated on this side.
                parm.BizObject = obj;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                // Save handles a single object. Batch saves go through SaveList with
                // SaveList.
                parm.FunctionId = EnumFunctionId.Save;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs BizObject to be a boxed int. A null payload throws
                    // NullReferenceException and another type throws InvalidCastException, and
                    // both are reported and rethrown by the catch.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag reads obj.F_Id, so the logged text names the record that was
                // being saved.
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.Save(" + obj.F_Id + ")");
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 保存列表操作
        /// </summary>
        /// <param name="obj">表对象列表</param>
        /// <param name="functionIdCode">
        /// 按自定義順序g生的存儲^程的代碼列表:
        /// 0:單個對象的操作
        /// </param>
        /// <returns>返回结果集</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The result is left untyped, so the caller has to cast it to whatever the gateway
            // returns for the given code.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                
                // Any object is accepted as the payload, and no type check is made before sending.
                parm.BizObject = obj;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                parm.FunctionId = EnumFunctionId.SaveList;
                parm.FunctionIdCode = functionIdCode;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is returned without a cast, so this method can't throw a cast
                    // error on success. That check moves to the caller.
                    result = msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The function code is appended to the report tag so that the failing batch call
                // can be identified.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatInfoExName_Engine.SaveList.functionIdCode:" + functionIdCode);
                throw ex;
            }

            return result;
        }
        #endregion

        #region 刪除操作
        /// <summary>
        /// 刪除操作(使用ID主鍵列表字符串作為刪除條件參數)
        /// </summary>
        /// <param name="strId">ID主鍵列表字符串,格式為:1,2,3,4</param>
        /// <returns>返回執行刪除時所影響的SQL記錄行數</returns>
        public static int Delete(string strId)
		{
            bool isSuccess = false;
            string msgCode = "";

            // Only the row count is returned, so a failed delete and a delete that matched nothing
            // both read as 0.
            return Delete(strId, out isSuccess, out msgCode);
		}

        /// <summary>
        /// 刪除操作(使用ID主鍵列表字符串作為刪除條件參數)
        /// </summary>
        /// <param name="strId">ID主鍵列表字符串,格式為:1,2,3,4</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回執行刪除時所影響的SQL記錄行數</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
		{
			int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                // The id string is sent without parsing, so a list like "1,2,3,4" and a single "7"
                // travel the same way.
                parm.BizObject = strId;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                parm.FunctionId = EnumFunctionId.Delete;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed as int, so a null or non-int payload throws into the catch instead
                    // of returning.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The raw id string goes into the tag, for example "Delete(1,2,3)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.Delete(" + strId + ")");
                throw ex;
            }

            return result;
		}

        /// <summary>
        /// 刪除操作
		/// </summary>
        /// <param name="f_Id">表主鍵</param>
        /// <returns>返回執行刪除時所影響的記錄行數</returns>
        public static int Delete(int f_Id)
		{
            // The int id becomes a one-element id string, so Delete(7) sends "7" through the
            // string overload and drops its status.
            return Delete(f_Id.ToString());
		}

        /// <summary>
        /// 刪除操作
        /// </summary>
        /// <param name="f_Id">表主鍵</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回執行刪除時所影響的SQL記錄行數</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
		{
            // Same conversion, but the caller's out parameters are passed on, so the status comes
            // back.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
		}
        #endregion

        #region 更新操作
        /// <summary>
        /// 獲取更新的SQL記錄行數
        /// </summary>
        /// <param name="parameter">輸入參數</param>
        /// <param name="storSeq">按自定義順序發生的存儲過程的列表</param>
        /// <returns>返回執行特定的更新操作所影響的SQL記錄行數</returns>
		public static int Update(RequestParameter parameter, string storSeq)
		{
            bool isSuccess = false;
            string msgCode = "";
            // Calls the full overload with throwaway status locals, so only the int result reaches
            // the caller.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
		}

        /// <summary>
        /// 獲取更新的SQL記錄行數
        /// </summary>
        /// <param name="parameter">輸入參數</param>
        /// <param name="storSeq">按自定義順序發生的存儲過程的列表</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回執行特定的更新操作所影響的SQL記錄行數</returns>
		public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
		{
			// Stays 0 unless the reply is Success.
			int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The caller's parameter object goes to the gateway as is, together with the code
                // set below.
                parm.BizObject = parameter;
                parm.ActionId = EnumActionId.Tb_VenueSeatInfoExName;
                // Update together with FunctionIdCode picks the update to run, mirroring
                // GetDataSet with a code.
                parm.FunctionId = EnumFunctionId.Update;
                parm.FunctionIdCode = storSeq;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int. Anything else throws into the catch, which
                    // reports it and rethrows.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The code string is appended, so storSeq "1" is logged as "Update_1".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatInfoExName", "Tb_VenueSeatInfoExName_Engine.Update_" + storSeq);
                throw ex;
            }

            return result;
        }

		#endregion

		/// <summary>
		/// Builds model objects from a DataTable locally, with no gateway call. Rows are converted
		/// in table order, one model per row, through the Tb_VenueSeatInfoExName DataRow
		/// constructor.
		/// </summary>
		public static List<Tb_VenueSeatInfoExName> GetListFromDataTable(DataTable dt)
		{
			// The list is created before the loop, so a table with no rows returns an empty list
			// rather than null.
			List<Tb_VenueSeatInfoExName> result = new List<Tb_VenueSeatInfoExName>();
			try
			{
				// A null table makes dt.Rows throw NullReferenceException, which the catch reports
				// and rethrows.
				foreach (DataRow dr in dt.Rows)
				{
					// If the constructor fails on any row, the whole conversion stops, and the
					// partly filled list is lost because the exception is rethrown.
					result.Add(new Tb_VenueSeatInfoExName(dr));
				}
			}
			catch (Exception ex)
			{
				ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatInfoExName_Engine.GetListFromDataTable()");
				throw ex;
			}

			// Reached only when every row has converted.
			return result;
		}
    }
}
