/*
 * Wraps each operation on order-item print log records as a request to the gateway. Each method
 * that calls the gateway fills a MessageObject with the caller's payload, the fixed ActionId
 * Tb_OrderItemPrintLog and a FunctionId, sends it through GateWayClient.Services, and unpacks the
 * reply. A reply whose EnumResult is Success sets isSuccess and casts BizObject to the expected
 * type. Any other result leaves the default value (null or 0) and copies Error_Code into msgCode.
 * The shorter overloads declare throwaway isSuccess and msgCode and delegate to the full ones,
 * while GetListFromDataTable works locally, turning DataTable rows into model objects.
 */
using System;
using System.Collections.Generic;
using Order.Model;
using Global.Common.Model;
using System.Data;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace Order.Client.Engine
{
	/// <summary>
	/// tb_OrderItemPrintLog
	/// </summary>
	public class Tb_OrderItemPrintLog_Engine
	{
        #region 获取有数据差异的数据集
        /// <summary>
        /// 获取有数据差异的数据集
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // This overload discards the success flag and the error code, so a failed request
            // shows up to its caller only as a null return.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取有数据差异的数据集
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what callers get for any
            // other result.
            System.Data.DataSet bizObject = null;
            try
            {
                 // The out parameters get their defaults first, so they are assigned on every path
                 // that returns normally.
                 isSuccess = false;
                 msgCode = "";
                MessageObject messageObject = new MessageObject();
                // The instance created here is replaced by the gateway reply below; only the
                // reply's fields are read.
                MessageObject serviversMessage = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                messageObject.BizObject = parameter;
                // ActionId selects the print-log entity and FunctionId the operation; storSeq
                // travels as text in FunctionIdCode instead of being mapped through a switch as in
                // SelectAll.
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;

                // Synchronous round trip; an exception thrown here goes to the catch below and is
                // rethrown, so nothing is returned.
                serviversMessage = GateWayClient.Services(messageObject);

                requestResult = serviversMessage.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply is expected to carry a DataSet; a payload of another type
                    // makes this cast throw InvalidCastException, which the catch passes on.
                    bizObject = (System.Data.DataSet)serviversMessage.BizObject;
                }
                else
                {
                    // On a non-Success result the reply's error code is handed back through
                    // msgCode while the method still returns null.
                    msgCode = serviversMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing means transport and cast errors reach the caller as exceptions rather
                // than as isSuccess false.
                throw ex;
            }

            return bizObject;
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns> list</returns>
        public static List<Tb_OrderItemPrintLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // With an empty RequestParameter and storSeq 0, the request goes out with
            // EnumFunctionId.SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>Tb_OrderItemPrintLog list</returns>
        public static List<Tb_OrderItemPrintLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>Tb_OrderItemPrintLog list</returns>
        public static List<Tb_OrderItemPrintLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success; a failure result returns null with the code in
            // msgCode.
            List<Tb_OrderItemPrintLog> bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject serviversMessage = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;

                #region 选择对应的存储过程
                // storSeq picks one of ten numbered variants: 0 maps to SelectAll and n from 1 to
                // 9 maps to SelectAll_n, so 3 sends SelectAll_3. Any other value matches no case,
                // FunctionId keeps the value a new MessageObject starts with, and the request is
                // sent with it.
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
                #endregion

                serviversMessage = GateWayClient.Services(messageObject);

                requestResult = serviversMessage.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List of Tb_OrderItemPrintLog; a null payload on
                    // Success gives a null list, another type throws and is rethrown.
                    bizObject = (List<Tb_OrderItemPrintLog>)serviversMessage.BizObject;
                }
                else
                {
                    msgCode = serviversMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bizObject;
        }
        #endregion

        #region 分页查询
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <returns>Tb_OrderItemPrintLogl list</returns>
        public static List<Tb_OrderItemPrintLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // totalCount still flows back to the caller; only isSuccess and msgCode are dropped.
            return SelectList(pageIndex,pageSize,parameter,storSeq,out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <returns>Tb_OrderItemPrintLog list</returns>
        public static List<Tb_OrderItemPrintLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {			
			List<Tb_OrderItemPrintLog> bizObject=null;
			// Assigned before the try so it has a value on every return; a failed request reports
			// 0.
			totalCount = 0;
			try
			{
                isSuccess = false;
                msgCode ="";
				MessageObject messageObject =new MessageObject();
				MessageObject serviversMessage =new MessageObject();
				EnumRequestResult requestResult = new EnumRequestResult();
				messageObject.BizObject=parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
				// Paging values go to the gateway unchanged, with no range check here; pageIndex 2
				// and pageSize 20 reach the service as 2 and 20.
				messageObject.PageIndex = pageIndex;
				messageObject.PageSize = pageSize;

                #region 选择对应的存储过程
                // Same mapping as SelectAll: 0 sends SelectList, 1 to 9 send SelectList_1 to
                // SelectList_9, and any other value leaves FunctionId at its initial value.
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
                #endregion

				serviversMessage=GateWayClient.Services(messageObject);
				
				requestResult=serviversMessage.EnumResult;
				if(requestResult==EnumRequestResult.Success)
				{
                    isSuccess = true;
		  			bizObject=(List<Tb_OrderItemPrintLog>)serviversMessage.BizObject;
                    // TotalCount is read only on Success, from the same reply that carries the
                    // page of rows.
                    totalCount = serviversMessage.TotalCount;
				}
				else
				{
                    msgCode = serviversMessage.Error_Code;
				}
			}
			catch(Exception ex)
			{
                throw ex;
			}
			
			return bizObject;
        }
        #endregion

        #region 获取单个对象
        /// <summary>
        /// 获取单个对象
        /// </summary> 
        /// <returns>Tb_OrderItemPrintLog</returns>
        public static Tb_OrderItemPrintLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        /// <returns>Tb_OrderItemPrintLog</returns>
        public static Tb_OrderItemPrintLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {            
			Tb_OrderItemPrintLog bizObject=null;
		    try
			{
                isSuccess = false;
                msgCode ="";
				MessageObject messageObject=new MessageObject();
				MessageObject serviversMessage=new MessageObject();
				EnumRequestResult requestResult=new EnumRequestResult();
				// The id is boxed into BizObject as an int; unlike the query methods there is no
				// storSeq variant.
				messageObject.BizObject=f_Id;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
				messageObject.FunctionId=EnumFunctionId.GetSingleObject;

				serviversMessage=GateWayClient.Services(messageObject);
				
				requestResult=serviversMessage.EnumResult;
				if(requestResult==EnumRequestResult.Success)
				{
                    isSuccess = true;
					// Casting a null payload gives a null result even on Success, so callers
					// should check the return as well as isSuccess.
					bizObject=(Tb_OrderItemPrintLog)serviversMessage.BizObject;
				}
				else
				{
                    msgCode = serviversMessage.Error_Code;
				}
			}
			catch(Exception ex)
			{
                throw ex;
			}
			
			return bizObject;
        }
        #endregion
     		
        #region 存
        /// <summary>
        /// 存
        /// 调用方法：先建一个Model层对象，给里面的属性赋值，将这个对象从此方法传到WCF服务器，
        /// 执行这个方法，返回新的id
        /// </summary> 
        public static int Save(Tb_OrderItemPrintLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 存
        /// 调用方法：先建一个Model层对象，给里面的属性赋值，将这个对象从此方法传到WCF服务器，
        /// 执行这个方法，返回新的id
        /// </summary> 
        public static int Save(Tb_OrderItemPrintLog obj, out bool isSuccess, out string msgCode)
        {	
			int bizObject=0;
            try
			{
                isSuccess = false;
                msgCode = "";
	  			MessageObject messageObject=new MessageObject();
				MessageObject serviversMessage=new MessageObject();
				EnumRequestResult requestResult=new EnumRequestResult();
                // The whole model object is the payload; the service's reply payload is taken as
                // the new id.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
				messageObject.FunctionId=EnumFunctionId.Save;
				
				serviversMessage=GateWayClient.Services(messageObject);
			
				requestResult=serviversMessage.EnumResult;
				if(requestResult==EnumRequestResult.Success)
				{
                    isSuccess = true;
		  			// Unboxing requires the reply payload to be a boxed int; null or another type
		  			// throws here and is rethrown, while a non-Success result returns 0.
		  			bizObject=(int)serviversMessage.BizObject;
				}
				else
				{
                    msgCode = serviversMessage.Error_Code;
				}
			}
			catch(Exception ex)
			{
                throw ex;
			}
			
			return bizObject;
			
        }
        /// <summary>
        /// 保存列表
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="functionIdCode"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Payload and result are both untyped object, so the caller must know what shape the
            // service expects and returns for the given functionIdCode.
            object bizObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject serviversMessage = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is passed through untouched, the same way storSeq is in
                // GetDataSet and Update.
                messageObject.FunctionIdCode = functionIdCode;
                serviversMessage = GateWayClient.Services(messageObject);
                requestResult = serviversMessage.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as received, with no cast; interpreting it is left to the caller.
                    bizObject = serviversMessage.BizObject;
                }
                else
                {
                    msgCode = serviversMessage.Error_Code;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bizObject;
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId,out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject serviversMessage = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                // The id goes out as a string; the int overloads below convert before calling
                // here.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
                messageObject.FunctionId = EnumFunctionId.Delete;

                serviversMessage = GateWayClient.Services(messageObject);

                requestResult = serviversMessage.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed to int on Success; a non-Success result returns 0 with the code in
                    // msgCode.
                    bizObject = (int)serviversMessage.BizObject;
                }
                else
                {
                    msgCode = serviversMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bizObject;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // The int id is turned into text, so 15 becomes "15" and follows the string path;
            // isSuccess and msgCode are discarded.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but the flag and error code are passed through to the
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 修改
        /// <summary>
        /// 执行增删改
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 执行增删改
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int bizObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject serviversMessage = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                // Same request shape as GetDataSet: the parameter object as payload, a single
                // FunctionId, and storSeq as text in FunctionIdCode choosing the variant.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_OrderItemPrintLog;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;

                serviversMessage = GateWayClient.Services(messageObject);

                requestResult = serviversMessage.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload must be a boxed int; a non-Success result returns 0.
                    bizObject = (int)serviversMessage.BizObject;
                }
                else
                {
                    msgCode = serviversMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return bizObject;
        }
        #endregion

        #region 将DataTable转换为本地的List<Tb_OrderItemPrintLog>
        /// <summary>
        /// 将DataTable转换为本地的List
        /// </summary> 
        /// <returns>List</returns>
        public static List<Tb_OrderItemPrintLog> GetListFromDataTable(DataTable dt)
        {
            // Starting from an empty list means a table with no rows yields an empty list, not
            // null.
            List<Tb_OrderItemPrintLog> il = new List<Tb_OrderItemPrintLog>();
            try
            {
                // Rows are converted in table order through the model's DataRow constructor; a
                // null table throws NullReferenceException, which is rethrown.
                foreach (DataRow dr in dt.Rows)
                {
                    il.Add(new Tb_OrderItemPrintLog(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return il;
        }
        #endregion
    }
}
