/*
 * Client-side gateway wrapper for Tb_PrjPlayNoteTemplete records. Apart from GetListFromDataTable,
 * which builds entities from DataTable rows in memory, each method sends a MessageObject tagged
 * with the Tb_PrjPlayNoteTemplete action and an operation id through GateWayClient.Services, or
 * forwards to a method that does. The reply is read as success only when its EnumResult is
 * Success, and its BizObject is then cast to a DataSet, an entity, an entity list, an int count or
 * left as object. Short overloads discard isSuccess and msgCode; the full ones report them.
 * Nothing is shared between calls, and each catch emails the exception before rethrowing it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model;
using PrjPlay.Utils;
using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    ///  Tb_PrjPlayNoteTemplete 引擎类
    /// </summary>
	public class Tb_PrjPlayNoteTemplete_Engine
	{
		#region 取得 DataSet
		/// <summary>
		/// 取得存储过程调用 DataSet
		/// </summary>
		/// <param name="parameter">参数</param>
		/// <param name="storSeq">存储过程标识</param>
		/// <returns>存储过程 DataSet</returns>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
		{
			// Convenience form: the success flag and error code are discarded, so a failed call
			// and a call that returned no DataSet both give null.
			bool isSuccess;
			string msgCode;
			return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
		}
		/// <summary>
		/// 取得存储过程调用 DataSet
		/// </summary>
		/// <param name="parameter">参数</param>
		/// <param name="storSeq">存储过程标识</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
		/// <returns>存储过程 DataSet</returns>
		public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
		{
			// Remains null unless the reply reports Success.
			DataSet result = null;
			try
			{
                // Assigned at the start of the try block, so a normal return always reports a
                // value; both are changed only on the two reply branches below.
                isSuccess = false;
                msgCode = "";
				MessageObject messageObject = new MessageObject();
				MessageObject returnMessageObject = new MessageObject();
				EnumRequestResult enmResult = EnumRequestResult.None;

				// The RequestParameter is the payload. The entity action plus the generic
				// GetDataSet function select the handler, and storSeq travels unchanged as
				// FunctionIdCode.
				messageObject.BizObject = parameter;
				//业务实体类ID
				messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
				//业务实体方法ID
				messageObject.FunctionId = EnumFunctionId.GetDataSet;
				//存储过程标识
                messageObject.FunctionIdCode = storSeq;

				// Transport or server exceptions leave this call and reach the catch block; they
				// are not converted into a failed result.
				returnMessageObject = GateWayClient.Services(messageObject);

				enmResult = returnMessageObject.EnumResult;
				// None and every non-Success value are treated as failure.
				if (enmResult == EnumRequestResult.Success)
				{
                    isSuccess = true;
					// A null payload yields a null DataSet with isSuccess true; a payload of
					// another type throws InvalidCastException.
					result = (DataSet)returnMessageObject.BizObject;
				}
				else
				{
                    // The server's error code is passed to the caller unchanged.
                    msgCode = returnMessageObject.Error_Code;
				}

			}
			catch (Exception ex)
			{
                // The label includes storSeq; after reporting, the exception is rethrown, so out
                // values never reach the caller on this path.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.GetDataSet_{0}", storSeq));
				throw ex;
			}
			return result;
		}
		#endregion
		  
		#region SelectAll
		/// <summary>
		/// 取得所有 Tb_PrjPlayNoteTemplete
		/// </summary>
		/// <returns>List Tb_PrjPlayNoteTemplete</returns>
		public static List<Tb_PrjPlayNoteTemplete> SelectAll()
		{
            // These values are replaced by the call below. An empty parameter with index 0 asks
            // for the plain SelectAll function.
            bool isSuccess = false;
            string msgCode = "";
		    RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

			return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
		}
        /// <summary>
        /// 取得选择对象List Tb_PrjPlayNoteTemplete
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程标识</param>
        /// <returns>List Tb_PrjPlayNoteTemplete</returns>
        public static List<Tb_PrjPlayNoteTemplete> SelectAll(RequestParameter parameter, int storSeq)
		{
            // Lets the caller choose the filter and function index while ignoring the success flag
            // and error code.
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
		}
		/// <summary>
        /// 取得选择对象List Tb_PrjPlayNoteTemplete
		/// </summary>
		/// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程标识</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
		/// <returns>List Tb_PrjPlayNoteTemplete</returns>
        public static List<Tb_PrjPlayNoteTemplete> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
		{
			// Null is returned on any non-Success reply, so iterate only after a null check.
			List<Tb_PrjPlayNoteTemplete> result = null;
			try
			{
                isSuccess = false;
                msgCode = "";
				MessageObject messageObject = new MessageObject();
				MessageObject returnMessageObject = new MessageObject();
				EnumRequestResult enmResult = EnumRequestResult.None;

				messageObject.BizObject = parameter;
				//业务实体类ID
				messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;

                // Ten fixed cases map the index to a function id, for example storSeq 7 sends
                // SelectAll_7. An index outside 0–9 matches no case and this code does not set
                // FunctionId.
                switch (storSeq)
                {
                    case 0:
				        //业务实体方法ID
				        messageObject.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
				// All ten variants share this one request; only FunctionId varies.
				returnMessageObject = GateWayClient.Services(messageObject);

				enmResult = returnMessageObject.EnumResult;
				if (enmResult == EnumRequestResult.Success)
				{
                    isSuccess = true;
                    // The payload must be a List of Tb_PrjPlayNoteTemplete; a null payload
                    // produces a null list even on success.
                    result = (List<Tb_PrjPlayNoteTemplete>)returnMessageObject.BizObject;
				}
				else
				{
					msgCode = returnMessageObject.Error_Code;
				}

			}
			catch (Exception ex)
			{
				// SelectAll_{index} in the report ties the failure to a case of the switch above.
				ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.SelectAll_{0}", storSeq));
				throw ex;
			}

			return result;
		}
		#endregion

		#region SelectList
		/// <summary>
        /// 取得一页数据
		/// </summary>
        /// <param name="pageIndex">显示页数</param>
        /// <param name="pageSize">一页表示的记录条数</param>
		/// <param name="parameter">参数</param>
        /// <param name="totalCount">取得记录条数</param>
        /// <param name="storSeq">存储过程标识</param>
		/// <returns>List Tb_PrjPlayNoteTemplete</returns>
        public static List<Tb_PrjPlayNoteTemplete> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
		{
            // Paged convenience form; totalCount comes back, but the success flag and error code
            // do not.
            bool isSuccess;
            string msgCode;

			return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
		}
        /// <summary>
        /// 取得一页数据
        /// </summary>
        /// <param name="pageIndex">显示页数</param>
        /// <param name="pageSize">一页表示的记录条数</param>
        /// <param name="parameter">参数</param>
        /// <param name="totalCount">取得记录条数</param>
        /// <param name="storSeq">存储过程标识</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
        /// <returns>List Tb_PrjPlayNoteTemplete</returns>
        public static List<Tb_PrjPlayNoteTemplete> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayNoteTemplete> result = null;
			// Initialised outside the try block so that every failure path returns 0; it is
			// overwritten only by a successful reply.
			totalCount = 0;
			try
			{
                isSuccess = false;
                msgCode = "";
				MessageObject messageObject = new MessageObject();
				MessageObject returnMessageObject = new MessageObject();
				EnumRequestResult enmResult = EnumRequestResult.None;

				messageObject.BizObject = parameter;
				//业务实体类ID
				messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
				// Paging values are forwarded unchecked; whether pages start at 0 or 1 and how
				// large sizes are handled is left to the server.
				messageObject.PageIndex = pageIndex;
				messageObject.PageSize = pageSize;

                // Uses the same index scheme as SelectAll, for example storSeq 1 sends
                // SelectList_1. Out-of-range values set no function id here.
                switch (storSeq)
                {
                    case 0:
                        //业务实体方法ID
				        messageObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        //业务实体方法ID
				        messageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        //业务实体方法ID
                        messageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

				returnMessageObject = GateWayClient.Services(messageObject);

				enmResult = returnMessageObject.EnumResult;
				if (enmResult == EnumRequestResult.Success)
				{
                    isSuccess = true;
                    result = (List<Tb_PrjPlayNoteTemplete>)returnMessageObject.BizObject;
					// TotalCount is the full matching-record count reported by the server, not the
					// length of this page, and it is read only on success.
					totalCount = returnMessageObject.TotalCount;
				}
				else
				{
					msgCode = returnMessageObject.Error_Code;
				}
			}
			catch (Exception ex)
			{
				ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.SelectList_{0}", storSeq));
				throw ex;
			}

			return result;
		}
		#endregion

		#region GetSingleObject
        /// <summary>
        /// 取得 Tb_PrjPlayNoteTemplete
        /// </summary>
        /// <param name="f_Id">编号</param>
        /// <returns>Tb_PrjPlayNoteTemplete 数据</returns>
        public static Tb_PrjPlayNoteTemplete GetSingleObject(int f_Id)
        {
            // Gives null both when no record comes back and when the gateway fails.
            bool isSuccess;
            string msgCode;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
		/// <summary>
        /// 取得 Tb_PrjPlayNoteTemplete
		/// </summary>
        /// <param name="f_Id">编号</param>
		/// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
        /// <returns>Tb_PrjPlayNoteTemplete 数据</returns>
        public static Tb_PrjPlayNoteTemplete GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
		{
            Tb_PrjPlayNoteTemplete result = null;
			try
			{
                isSuccess = false;
                msgCode = "";
				MessageObject messageObject = new MessageObject();
				MessageObject returnMessageObject = new MessageObject();
				EnumRequestResult enmResult = EnumRequestResult.None;

                // The raw int id is the payload, not a RequestParameter.
                messageObject.BizObject = f_Id;
				//业务实体类ID
				messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
				//业务实体方法ID
				messageObject.FunctionId = EnumFunctionId.GetSingleObject;

				returnMessageObject = GateWayClient.Services(messageObject);

				enmResult = returnMessageObject.EnumResult;
				if (enmResult == EnumRequestResult.Success)
				{
                    isSuccess = true;
                    // A null payload, for example when no record matches the id, yields null with
                    // isSuccess true.
                    result = (Tb_PrjPlayNoteTemplete)returnMessageObject.BizObject;
				}
				else
				{
					msgCode = returnMessageObject.Error_Code;
				}
			}
			catch (Exception ex)
			{
                // The id appears in the report label to identify the failed lookup.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.GetSingleObject({0})", f_Id));
				throw ex;
			}

			return result;
		}
		#endregion

        #region Save
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">Tb_PrjPlayNoteTemplete 对象</param>
        /// <returns>处理个数</returns>
        public static int Save(Tb_PrjPlayNoteTemplete obj)
        {
            // Returns the processed-row count from the server, or 0 when the call fails.
            bool isSuccess;
            string msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">Tb_PrjPlayNoteTemplete 对象</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
        /// <returns>处理个数</returns>
        public static int Save(Tb_PrjPlayNoteTemplete obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnMessageObject = new MessageObject();
                EnumRequestResult enmResult = EnumRequestResult.None;

                // The full entity is sent; insert-or-update behaviour is decided by the server's
                // Save handler, not here.
                messageObject.BizObject = obj;
                //业务实体类ID
                messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
                //业务实体方法ID
                messageObject.FunctionId = EnumFunctionId.Save;

                returnMessageObject = GateWayClient.Services(messageObject);

                enmResult = returnMessageObject.EnumResult;
                if (enmResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: anything but a boxed int throws, and a null payload throws
                    // NullReferenceException; the catch reports and rethrows both.
                    result = (int)returnMessageObject.BizObject;
                }
                else
                {
                    msgCode = returnMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The entity's F_Id goes into the report label to identify the record that failed
                // to save.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.Save({0})", obj.F_Id));
                throw ex;
            }

            return result;
        }
        #endregion

        #region SaveList
        /// <summary>
        /// 数据保存List
        /// </summary>
        /// <param name="obj">业务对象</param>
        /// <param name="functionIdCode">存储过程</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
        /// <returns>结果</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Untyped result; the caller casts it to whatever the chosen procedure returns.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnMessageObject = new MessageObject();
                EnumRequestResult enmResult = EnumRequestResult.None;

                // Any object may be sent, for example a list of templates; functionIdCode names
                // the server procedure, so payload and code must match.
                messageObject.BizObject = obj;
                //业务实体类ID
                messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
                //业务实体方法ID
                messageObject.FunctionId = EnumFunctionId.SaveList;
                //存储过程
                messageObject.FunctionIdCode = functionIdCode;

                returnMessageObject = GateWayClient.Services(messageObject);

                enmResult = returnMessageObject.EnumResult;
                if (enmResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so a type mismatch appears only at the caller's
                    // cast.
                    result = returnMessageObject.BizObject;
                }
                else
                {
                    msgCode = returnMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The functionIdCode is put into the label; the exception is then rethrown like
                // everywhere else in this class.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_PrjPlayNoteTemplete_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }

            return result;
        }
        #endregion
		  
		#region 删除
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="strId">编号</param>
		/// <returns>处理个数</returns>
		public static int Delete(string strId)
		{
			// String-id entry point; both int overloads below convert their id and arrive here.
			bool isSuccess;
			string msgCode;
			return Delete(strId, out isSuccess, out msgCode);
		}
		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="strId">编号</param>
		/// <param name="isSuccess">处理是否成功</param>
		/// <param name="msgCode">错误编号</param>
		/// <returns>处理个数</returns>
		public static int Delete(string strId, out bool isSuccess, out string msgCode)
		{
			int result = 0;
			try
			{
				isSuccess = false;
				msgCode = "";
				MessageObject messageObject = new MessageObject();
				MessageObject returnMessageObject = new MessageObject();
				EnumRequestResult enmResult = EnumRequestResult.None;

				// The id is sent as a string whichever Delete overload was called.
				messageObject.BizObject = strId;
				//业务实体类ID
				messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
				//业务实体方法ID
				messageObject.FunctionId = EnumFunctionId.Delete;

				returnMessageObject = GateWayClient.Services(messageObject);

				enmResult = returnMessageObject.EnumResult;
				if (enmResult == EnumRequestResult.Success)
				{
					isSuccess = true;
					// Expects a boxed int row count; a result of 0 can mean either nothing deleted
					// or a failure, which only the full overload distinguishes.
					result = (int)returnMessageObject.BizObject;
				}
				else
				{
                    msgCode = returnMessageObject.Error_Code;
				}
			}
			catch (Exception ex)
			{
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.Delete({0})", strId));
				throw ex;
			}

			return result;
		}
		/// <summary>
		/// 删除
		/// </summary>
        /// <param name="f_Id">编号</param>
		/// <returns>处理个数</returns>
		public static int Delete(int f_Id)
		{
			// Converts the id with ToString and takes the string path, for example 7 is sent as
			// "7".
			return Delete(f_Id.ToString());
		}
		/// <summary>
		/// 删除
		/// </summary>
        /// <param name="f_Id">编号</param>
		/// <param name="isSuccess">处理是否成功</param>
		/// <param name="msgCode">错误编号</param>
		/// <returns>处理个数</returns>
		public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
		{
			// Passes the out parameters straight through, so the caller sees exactly what the
			// string overload reports.
			return Delete(f_Id.ToString(), out isSuccess, out msgCode);
		}
		#endregion

        #region 更新
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程标识</param>
        /// <returns>处理个数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // storSeq here is a procedure code string, not a 0–9 index.
            bool isSuccess;
            string msgCode;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程标识</param>
        /// <param name="isSuccess">处理是否成功</param>
        /// <param name="msgCode">错误编号</param>
        /// <returns>处理个数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnMessageObject = new MessageObject();
                EnumRequestResult enmResult = EnumRequestResult.None;

                // Filter and new values ride in the RequestParameter, and FunctionIdCode tells the
                // generic Update handler which procedure to execute.
                messageObject.BizObject = parameter;
                // 业务实体类ID
                messageObject.ActionId = EnumActionId.Tb_PrjPlayNoteTemplete;
                //业务实体方法ID
                messageObject.FunctionId = EnumFunctionId.Update;
                //存储过程标识
                messageObject.FunctionIdCode = storSeq;

                returnMessageObject = GateWayClient.Services(messageObject);

                enmResult = returnMessageObject.EnumResult;
                if (enmResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The affected-row count must arrive as a boxed int or the cast throws into
                    // the catch below.
                    result = (int)returnMessageObject.BizObject;
                }
                else
                {
                    msgCode = returnMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNoteTemplete", string.Format("Tb_PrjPlayNoteTemplete_Engine.Update_{0}", storSeq));
                throw ex;
            }

            return result;
        }
        #endregion
		  
		  
		#region GetListFromDataTable
		/// <summary>
		/// DataTable 变更为实体对象
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List<Tb_PrjPlayNoteTemplete> 实体对象</returns>
		public static List<Tb_PrjPlayNoteTemplete> GetListFromDataTable(DataTable dt)
		{
			// Allocated before the loop, so an empty table returns an empty list rather than null.
			List<Tb_PrjPlayNoteTemplete> result = new List<Tb_PrjPlayNoteTemplete>();

			try
			{
				// Each row goes through the entity's DataRow constructor in table order. The first
				// row that throws, or a null table, aborts the whole conversion without returning
				// a partial list.
				foreach (DataRow dr in dt.Rows)
				{
					result.Add(new Tb_PrjPlayNoteTemplete(dr));
				}
			}
			catch (Exception ex)
			{
				// Reported with a fixed label and no row details, then rethrown.
				ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_PrjPlayNoteTemplete_Engine.GetListFromDataTable()");
				throw ex;
			}
			return result;
		}
		#endregion
	}
}
