/*
 * Sends requests for seat-area picture rows through GateWayClient.Services and turns each reply
 * into a typed result. Each gateway method fills a new MessageObject with the fixed action id, a
 * function id, an optional function code or paging values, and a payload. It calls the gateway
 * once, then either casts BizObject on Success or copies Error_Code. The short overloads forward
 * to the full ones and drop the success flag and message code. Exceptions are reported through
 * ExceptionUtil.SendExptionEmail and rethrown, and no state is kept between calls.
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
    /// 活動座位票區圖,每個活動每張票自己選票區，如果分區，那每個分區都要買, 按數量來出門票
    /// </summary>
    public class Tb_VenueSeatPicArea_Engine
    {
        /// <summary>
		/// 獲取一個存儲過程的數據表DataSet
		/// </summary>
		/// <param name="parameter">輸入參數</param>
		/// <param name="storSeq">按自定義順序發生的存儲過程的列表</param>
		/// <returns>返回結果數據表DataSet</returns>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
		{
            // Throwaway locals for the out parameters. Callers of this overload can tell a failure
            // only from the null result.
            bool isSuccess = false;
            string msgCode = "";
            // Forwards to the overload that reports status.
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
            // Null until a Success reply replaces it.
            DataSet result = null;
            try
            {
                // Defaults are assigned first, because C# needs every out parameter set before the
                // method returns normally.
                isSuccess = false;
                msgCode = "";

                //The parameter object
                MessageObject parm = new MessageObject();
                //The message object
                MessageObject msg = new MessageObject();
                //The request result
                EnumRequestResult enumResult = EnumRequestResult.None;

                // Every request from this class carries Tb_VenueSeatPicArea. The seat-name engine sends the
                // same function ids under Tb_VenueSeatInfoExName, so the action id is what selects the seat-area
                // picture data.
                parm.BizObject = parameter;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                parm.FunctionId = EnumFunctionId.GetDataSet;
                // The storSeq string is passed through as the function code with no validation,
                // and it is also the text used in the report tag on an exception.
                parm.FunctionIdCode = storSeq;
                // The returned reply replaces msg, and every field read below comes from it.
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                // Only Success counts as success. Every other result, including the
                // None the local started with, leaves isSuccess false and copies the
                // gateway's error code.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload gives a null DataSet with isSuccess true. A payload of
                    // another type throws InvalidCastException into the catch.
                    result = (DataSet)msg.BizObject;
                }
                else
                {
                    // Only msgCode is set on failure, so the result stays null.
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The code is appended to the tag, for example "GetDataSet_4" for storSeq "4".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.GetDataSet_" + storSeq);
                // Rethrows after the report, so the exception still reaches the caller.
                throw ex;
            }

            return result;
        } 

        #region 查询列表
        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <returns>返回对象列表List(Tb_VenueSeatPicArea)</returns>
        public static List<Tb_VenueSeatPicArea> SelectAll()
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // An empty RequestParameter, so no filter values are sent.
            RequestParameter parameter = new RequestParameter();
            // Sequence 0 selects SelectAll in the switch below.
            int storSeq = 0;

            // Delegates, and because the status is discarded, a failure returns null.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <returns>返回对象列表List(Tb_VenueSeatPicArea)</returns>
        public static List<Tb_VenueSeatPicArea> SelectAll(RequestParameter parameter, int storSeq)
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // Passes the caller's parameter and sequence on, and drops the status.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有的列表
        /// </summary>
        /// <param name="storSeq">按自定義順序g生的存儲^程的列表</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回对象列表List(Tb_VenueSeatPicArea)</returns>
        public static List<Tb_VenueSeatPicArea> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply succeeds.
            List<Tb_VenueSeatPicArea> result = null;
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
                // The action id is assigned before the switch, so it is set for every sequence.
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                // Each sequence 0 to 9 maps to its SelectAll variant. For example, storSeq 4 sends
                // SelectAll_4. A value outside 0 to 9 matches no case, and FunctionId keeps whatever
                // value the new MessageObject started with.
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

                
                // Sent even if no case matched, with the FunctionId that the new MessageObject
                // started with.
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be exactly a List of Tb_VenueSeatPicArea. A null payload
                    // yields null with isSuccess true, and another type throws into the catch.
                    result = (List<Tb_VenueSeatPicArea>)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The integer sequence is used in the tag, so 7 is logged as "SelectAll_7".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.SelectAll_" + storSeq);
                throw ex;
            }

            // Returns the cast list, or null after a failure.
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
        /// <returns>返回结果列表(List Tb_VenueSeatPicArea)</returns>
        public static List<Tb_VenueSeatPicArea> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            //是否成功
            bool isSuccess = false;
            //醒目提示信息
            string msgCode = "";

            // Keeps totalCount and discards only the status values.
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
        /// <returns>返回结果列表(List Tb_VenueSeatPicArea)</returns>
        public static List<Tb_VenueSeatPicArea> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_VenueSeatPicArea> result = null;
            // Assigned before the try, so failures leave totalCount at 0 and the out rule is met.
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
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                // The paging values are forwarded without checks, and zero or negative values are
                // sent unchanged.
                parm.PageIndex = pageIndex;
                parm.PageSize = pageSize;
                // The paged sequences use the SelectList variants. For example, storSeq 0 sends SelectList and storSeq 9 sends SelectList_9.
                // Values outside 0 to 9 leave FunctionId unset, as in SelectAll.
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

                
                // A single gateway call that carries the paging values along with the chosen
                // function id.
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (List<Tb_VenueSeatPicArea>)msg.BizObject;
                    // Copied only on Success. This is the reply's own count and can be larger than
                    // the returned page, for example 45 rows in total with a pageSize of 20.
                    totalCount = msg.TotalCount;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries the sequence, for example "SelectList_9".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.SelectList_" + storSeq);
                throw ex;
            }

            // Returns null with totalCount 0 when the request failed.
            return result;
        }
        #endregion

        #region 获取单个对象

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <param name="f_Id">表主键</param>
        /// <returns>表对象</returns>
        public static Tb_VenueSeatPicArea GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Returns only the object, so a failure looks the same as a null payload.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象(带返回是否成功和失败代碼)
        /// </summary>
        /// <param name="f_Id">表主键</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>表对象</returns>
        public static Tb_VenueSeatPicArea GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_VenueSeatPicArea result = null;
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

                // The boxed int id is the whole payload, and no RequestParameter is used for this
                // function.
                parm.BizObject = f_Id;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                parm.FunctionId = EnumFunctionId.GetSingleObject;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply with a null payload leaves result null and isSuccess true.
                    result = (Tb_VenueSeatPicArea)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The id appears in the tag, so 15 gives "GetSingleObject(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.GetSingleObject(" + f_Id + ")");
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
        public static int Save(Tb_VenueSeatPicArea obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Returns only the int, so a failed save reads as 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存操作(带返回是否成功和失败代碼)
        /// </summary>
        /// <param name="obj">表对象</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">醒目提示信息</param>
        /// <returns>返回结果</returns>
        public static int Save(Tb_VenueSeatPicArea obj, out bool isSuccess, out string msgCode)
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
                
                // The full object is sent as the payload without checks.
                parm.BizObject = obj;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                // Save saves a single object. SaveList below uses SaveList for batches.
                parm.FunctionId = EnumFunctionId.Save;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int. A null or non-int payload throws, and the
                    // exception is reported and rethrown.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // obj.F_Id goes into the report tag.
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.Save(" + obj.F_Id + ")");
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
            // Left untyped, so the caller casts the gateway's answer.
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
                
                
                // The payload can be any object, and no type check is made.
                parm.BizObject = obj;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                parm.FunctionId = EnumFunctionId.SaveList;
                // The code goes out as FunctionIdCode, so the same SaveList function id can serve
                // different codes.
                parm.FunctionIdCode = functionIdCode;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned raw, so any type check happens in the caller.
                    result = msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The function code is appended so the failing batch call shows in the report.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatPicArea_Engine.SaveList.functionIdCode:" + functionIdCode);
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

            // Only the count is returned, so 0 covers both a failure and no matched rows.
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
                
                // The id string is sent unparsed, for example "1,2,3,4".
                parm.BizObject = strId;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                parm.FunctionId = EnumFunctionId.Delete;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null or non-int payload throws while unboxing, and the catch handles it.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The raw id string is appended to the tag.
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.Delete(" + strId + ")");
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
            // Converts the id to a one-element string, for example 9 to "9", and drops the status.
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
            // Same conversion, and the caller's out parameters are passed on so the status comes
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
            // Forwards to the full overload and returns only the int.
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
			// Stays 0 unless the reply succeeds.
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

                // The caller's parameter is sent as the payload together with the code below.
                parm.BizObject = parameter;
                parm.ActionId = EnumActionId.Tb_VenueSeatPicArea;
                // Update with a FunctionIdCode chooses which stored update runs, in the same
                // way GetDataSet takes a code.
                parm.FunctionId = EnumFunctionId.Update;
                parm.FunctionIdCode = storSeq;
                msg = GateWayClient.Services(parm);
                enumResult = msg.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a boxed int, or the catch receives the exception.
                    result = (int)msg.BizObject;
                }
                else
                {
                    msgCode = msg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The code is appended, so storSeq "2" is logged as "Update_2".
                ExceptionUtil.SendExptionEmail(ex, "Tb_VenueSeatPicArea", "Tb_VenueSeatPicArea_Engine.Update_" + storSeq);
                throw ex;
            }

            return result;
        }

		#endregion

		/// <summary>
		/// Converts a DataTable into models locally, one per row and in row order, through the
		/// Tb_VenueSeatPicArea DataRow constructor, with no gateway call.
		/// </summary>
		public static List<Tb_VenueSeatPicArea> GetListFromDataTable(DataTable dt)
		{
			// Created up front, so a table with no rows gives an empty list rather than null.
			List<Tb_VenueSeatPicArea> result = new List<Tb_VenueSeatPicArea>();
			try
			{
				// A null table throws here, and the catch reports and rethrows it.
				foreach (DataRow dr in dt.Rows)
				{
					// A constructor failure on any row stops the loop, and the partial list is
					// discarded when the exception is rethrown.
					result.Add(new Tb_VenueSeatPicArea(dr));
				}
			}
			catch (Exception ex)
			{
				// The exception is reported before it is rethrown.
				ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_VenueSeatPicArea_Engine.GetListFromDataTable()");
				throw ex;
			}

			// Reached only after every row has converted.
			return result;
		}
    }
}
