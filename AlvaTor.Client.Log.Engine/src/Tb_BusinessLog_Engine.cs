/*
 * Wraps gateway requests for the Tb_BusinessLog action: each gateway method fills a new
 * MessageObject with ActionId Tb_BusinessLog, a FunctionId naming the operation and a payload in
 * BizObject, passes it to GateWayClient.Services, and checks EnumResult on the reply. On Success
 * the payload is cast to the method's return type and isSuccess is set true; on any other result
 * Error_Code goes into msgCode and the method returns null or 0. Overloads without out parameters
 * forward to the full ones and drop those flags. GetListFromDataTable works locally, turning
 * DataTable rows into Tb_BusinessLog objects.
 */
using System;
using System.Data;
using System.Collections.Generic;

using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Log.Engine
{
    public class Tb_BusinessLog_Engine
    {
        #region  根据储存过程查询数据集(返回：DataSet)
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Shorter form: the out values are thrown away, so null is all a caller sees on
            // failure.
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// FunctionId is fixed at GetDataSet and the string storSeq goes unchanged into
        /// FunctionIdCode, so the procedure is picked by that code rather than by an enum member as
        /// in SelectAll.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // Failure defaults: isSuccess only turns true on Success, and msgCode only changes
                // when the reply is not Success.
                isSuccess = false;
                msgCode = "";
                // The initial returnObject and Failure result are overwritten by the reply before
                // use.
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                messageObject.FunctionIdCode = storSeq;
                // Blocking call; an exception here, or from the cast below, goes to the catch and
                // is thrown on rather than reported through isSuccess.
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A non-DataSet payload throws InvalidCastException; a null payload returns
                    // null even though isSuccess is true.
                    ds = (DataSet)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrows, so gateway and cast exceptions reach the caller rather than a false
                // isSuccess.
                throw ex;
            }
            // Null can mean a failed reply or a Success whose payload was null; check isSuccess.
            return ds;
        }
        #endregion

        #region  根据储存过程查询集合(返回：List<Tb_BusinessLog>)
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        public static List<Tb_BusinessLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // Sends an empty RequestParameter with storSeq 0, which selects FunctionId SelectAll;
            // nothing is filled in on the parameter here.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        public static List<Tb_BusinessLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards to the full overload, so an unmatched storSeq or a gateway exception
            // behaves the same way here.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据储存过程查询集合
        /// </summary>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static List<Tb_BusinessLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_BusinessLog> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The RequestParameter goes as the payload without being read or checked here.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                // Each int from 0 to 9 picks one FunctionId: 0 is SelectAll, n from 1 to 9 is
                // SelectAll_n, e.g. 7 gives SelectAll_7. Other values such as 10 fall through
                // every case, leaving FunctionId unassigned by this method, so the message carries
                // whatever value the new MessageObject started with.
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
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be exactly a List<Tb_BusinessLog>; another type throws
                    // InvalidCastException, and a null payload gives null with isSuccess true.
                    objList = (List<Tb_BusinessLog>)returnObject.BizObject;
                }
                else
                {
                    // On failure objList stays null and msgCode receives Error_Code.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // After a failed reply this is null, so callers iterating it need a null check.
            return objList;
        }
        #endregion

        #region  根据分页储存过程查询集合(返回：List<Tb_BusinessLog>)
        /// <summary>
        /// 根据分页储存过程查询集合
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总个数</param>
        public static List<Tb_BusinessLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // totalCount is still returned; only isSuccess and msgCode are dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据分页储存过程查询集合
        /// </summary>
        /// <param name="pageIndex">当前页数</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">参数</param>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="totalCount">总个数</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static List<Tb_BusinessLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_BusinessLog> objList = null;
            // Set before the try so a non-Success reply leaves totalCount at 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // Filter and paging travel apart: the RequestParameter is the payload, while page
                // index and size use their own message fields.
                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                // Copied with no range check, so a zero or negative index or size is passed on
                // unchanged.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Case n here must be the Page counterpart of case n in SelectAll. For example, 9
                // maps to SelectList_9.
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
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_BusinessLog>)returnObject.BizObject;
                    // Read from the reply rather than from the list, so it need not equal
                    // objList.Count for this page.
                    totalCount = returnObject.TotalCount;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }
        #endregion

        #region  根据主键查询数据(返回：Tb_BusinessLog)
        public static Tb_BusinessLog GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // With the flags dropped, a failed lookup and a success with no record both return
            // null.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Lookup by integer key with GetSingleObject. A null result with isSuccess true is possible if
        /// the gateway finds nothing.
        /// </summary>
        public static Tb_BusinessLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success with a Tb_BusinessLog payload.
            Tb_BusinessLog obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult result = EnumRequestResult.Failure;

                // The payload is the int key itself, not a RequestParameter as in the list
                // queries.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.GetSingleObject;
                returnObject = GateWayClient.Services(messageObject);
                result = returnObject.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Any payload type other than Tb_BusinessLog throws InvalidCastException,
                    // rethrown by the catch.
                    obj = (Tb_BusinessLog)returnObject.BizObject;
                }
                else
                {
                    // Only the error code survives a failed lookup; obj stays null.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region  保存数据(返回：int)
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj">业务实体</param>
        /// <returns>影响行数</returns>
        public static int Save(Tb_BusinessLog obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // A failed save returns 0 here, the same as a reply whose int payload is 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj">业务实体</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Save(Tb_BusinessLog obj, out bool isSuccess, out string msgCode)
        {
            // Starts at 0, which is what a non-Success reply returns.
            int result = 0;
            try
            {
                // The flags begin at failure values; only the branch taken on the reply changes
                // them.
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The entity is sent whole under FunctionId Save; this method reads and checks
                // none of its fields.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.Save;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int: a null payload throws NullReferenceException,
                    // another type InvalidCastException, and the catch passes both on.
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  保存数据集合(返回：object)
        /// <summary>
        /// 保存数据集合
        /// </summary>
        /// <param name="obj">数据集合</param>
        /// <param name="functionIdCode">方法序号</param>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // No cast is applied to the reply, so the returned object has whatever type the
            // gateway put in BizObject; on failure it stays null.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // Unlike Save, obj is typed as object, so any payload can be passed; nothing here
                // checks it against Tb_BusinessLog.
                messageObject.BizObject = obj;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode travels with the fixed SaveList FunctionId, as storSeq does in
                // GetDataSet and Update.
                messageObject.FunctionIdCode = functionIdCode;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  批量删除数据(返回：int)
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strId">主键串</param>
        /// <returns>影响行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // 0 is returned both on failure and when the reply count is 0; the out overload tells
            // them apart.
            return Delete(strId, out isSuccess, out msgCode);
        }


        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="strId">主键串</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Also the failure value, so a zero count and a failed delete look alike to the short
            // overload.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                // The key string is sent as one value; this method neither splits nor validates
                // it, so even an empty string is passed on.
                messageObject.BizObject = strId;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.Delete;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must unbox to int, otherwise the cast throws and the catch
                    // rethrows.
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  删除数据(返回：int)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="f_Id">唯一值</param>
        /// <returns>影响行数</returns>
        public static int Delete(int f_Id)
        {
            // The key is turned into decimal text, e.g. 7 becomes "7", and sent through the string
            // overload, so single and batch deletes share one request shape.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="f_Id">唯一值</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误信息</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // The flags come from the string overload unchanged.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region  根据储存过程修改数据(返回：int)
        /// <summary>
        /// Convenience form without flags; 0 is returned on failure as well as for a zero count.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The string storSeq is sent as FunctionIdCode under the fixed FunctionId Update; the int
        /// unboxed from the reply payload is returned, or 0 if the reply is not Success.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject messageObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.Failure;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_BusinessLog;
                messageObject.FunctionId = EnumFunctionId.Update;
                messageObject.FunctionIdCode = storSeq;
                returnObject = GateWayClient.Services(messageObject);
                enumResult = returnObject.EnumResult;
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)returnObject.BizObject;
                }
                else
                {
                    // Failure leaves result at 0 and hands back only the error code.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        #endregion

        #region  从DataTable中转换数据(返回：List<Tb_BusinessLog>)
        /// <summary>
        /// 从DataTable中转换数据
        /// </summary>
        /// <param name="dt">数据源</param>
        public static List<Tb_BusinessLog> GetListFromDataTable(DataTable dt)
        {
            // An empty table yields an empty list, never null, unlike the gateway methods when
            // they fail.
            List<Tb_BusinessLog> objList = new List<Tb_BusinessLog>();
            try
            {
                // A null dt throws NullReferenceException here, which the catch rethrows; rows are
                // added in table order.
                foreach (DataRow dr in dt.Rows)
                {
                    // Column mapping belongs to the Tb_BusinessLog(DataRow) constructor; an
                    // exception from any row ends the loop and the partly built list is not
                    // returned.
                    objList.Add(new Tb_BusinessLog(dr));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return objList;
        }
        #endregion
    }
}
