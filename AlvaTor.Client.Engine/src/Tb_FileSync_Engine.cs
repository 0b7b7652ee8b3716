/*
 * Client-side wrappers that send each Tb_FileSync data operation to a server as a MessageObject
 * through GateWayClient.Services and unpack the reply. Each full overload sets ActionId to
 * Tb_FileSync and chooses a FunctionId, picking it from storSeq for SelectAll and SelectList. It
 * also sets any FunctionIdCode or page fields and puts the request payload in BizObject. On a
 * Success EnumResult it sets isSuccess and casts BizObject to its return type; otherwise it
 * returns null or 0 and copies Error_Code into msgCode. Shorter overloads supply defaults and
 * delegate, dropping the status outputs, while GetListFromDataTable works locally, turning each
 * DataRow into a Tb_FileSync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;
using Ticket.Model;
using Ticket.GateWayClient;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Tb_FileSync_Engine 的摘要说明
    /// </summary>
    public  class Tb_FileSync_Engine
    {

        #region GetDataSet
        /// <summary>
        /// GetDataSet
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            //是否请求成功
            bool isSuccess ;
            //错误编号
            string msgCode ;

            // Both status outputs are discarded here, so a failed request appears only as a null
            // return, which the caller cannot tell apart from a successful reply whose payload was
            // null.
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// GetDataSet
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq,out bool isSuccess, out string msgCode)
        {
            // Starts as null and changes only on a Success reply, so null is what every failure
            // returns.
            DataSet result = null;

            // Exceptions from the gateway call or from casting the reply land in the catch below
            // and go on to the caller, so the status outputs are never seen in that case.
            try
            {
                // Both outputs are assigned inside the try; this compiles because the catch always
                // throws, so the final return is reached only after the try has run to its end.
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                // The RequestParameter is carried as the payload, ActionId routes the message to
                // the Tb_FileSync handler and FunctionId names the GetDataSet operation.
                inputMsg.BizObject = parameter;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which turn an int storSeq into a FunctionId,
                // this method passes the string storSeq unchanged in FunctionIdCode for the
                // receiving side to interpret.
                inputMsg.FunctionIdCode = storSeq;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                // The reply's EnumResult replaces the None start value; only Success counts, and
                // every other value, None included, takes the failure branch.
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Explicit cast: a payload of another type throws InvalidCastException, which
                    // the catch rethrows, while a null payload gives a null result with isSuccess
                    // already true.
                    result = (DataSet)outputMsg.BizObject;
                }
                else
                {
                    // Error_Code is copied as received; on success msgCode keeps the empty string
                    // set at the start of the try.
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The caught exception is thrown on to the caller; nothing is logged, wrapped or
                // turned into a status code here.
                throw ex;
            }

            // Reached only without an exception: the DataSet on success, otherwise null.
            return result;

        }
        #endregion

        #region SelectAll
        /// <summary>
        /// 查询所有的对象
        /// </summary>
        /// <returns></returns>        
        public static List<Tb_FileSync> SelectAll()
        {
            bool isSuccess ;
            string msgCode ;
            // A freshly constructed RequestParameter and storSeq 0 make the full overload send the
            // plain SelectAll function; the status outputs are then dropped.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);

        }

        /// <summary>
        /// 查询所有的对象
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns></returns>
        public static List<Tb_FileSync> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess ;
            string msgCode ;

            // Passes the caller's parameter and storSeq through and drops both status outputs, so
            // failure shows only as a null list.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询所有的对象
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static List<Tb_FileSync> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null unless the reply is Success.
            List<Tb_FileSync> result = null;

            try
            {
                // Assigned inside the try, which compiles because the catch below always throws
                // before the method could return.
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                // ActionId is the same for every method of this class; only FunctionId varies, and
                // here the switch that follows chooses it.
                inputMsg.BizObject = parameter;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;

                // storSeq 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9; for
                // example storSeq 4 sends SelectAll_4. Any other value, such as -1 or 10, matches
                // no case, so FunctionId keeps whatever a new MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        inputMsg.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                // The reply object returned by the gateway replaces the one created above; its
                // EnumResult alone decides success.
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<Tb_FileSync> or null; any other type throws
                    // InvalidCastException and is rethrown, and null comes back with isSuccess
                    // true.
                    result = (List<Tb_FileSync>)outputMsg.BizObject;
                }
                else
                {
                    // On failure result stays null and msgCode carries the reply's error code.
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Propagates the exception; the out values do not reach the caller when this runs.
                throw ex;
            }

            return result;
        }
        #endregion

        #region SelectList
        /// <summary>
        /// 查询一组Tb_FileSync
        /// </summary>
        /// <param name="pageIndex">pageIndex</param>
        /// <param name="pageSize">pageSize</param>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="totalCount">out,totalCount</param>
        /// <returns></returns>
        public static List<Tb_FileSync> SelectList(int pageIndex, int pageSize, RequestParameter parameter, 
            int storSeq,out int totalCount)
        {
            bool isSuccess ;
            string msgCode ;

            // totalCount is handed through to the caller while isSuccess and msgCode are dropped,
            // so a failed page request yields null with totalCount 0.
            return SelectList(pageIndex, pageSize, parameter, storSeq,
                out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询一组Tb_FileSync
        /// </summary>
        /// <param name="pageIndex">pageIndex</param>
        /// <param name="pageSize">pageSize</param>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="totalCount">out,totalCount</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static List<Tb_FileSync> SelectList(int pageIndex, int pageSize, RequestParameter parameter,
            int storSeq, out int totalCount ,out bool isSuccess, out string msgCode)
        {
            List<Tb_FileSync> result = null;
            // Set before the try so the out parameter is assigned on every path and reads 0 after
            // any failure reply.
            totalCount = 0;

            try
            {
                // Status outputs start as failure with no code and change only once the reply has
                // been examined.
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                inputMsg.BizObject = parameter;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                // Page index and size are copied as given; no range check happens on this side.
                inputMsg.PageIndex = pageIndex;
                inputMsg.PageSize = pageSize;


                // Same mapping as in SelectAll: 0 sends SelectList and 1 to 9 send SelectList_1 to
                // SelectList_9, so storSeq 2 sends SelectList_2; values outside 0 to 9 set no
                // FunctionId here.
                switch (storSeq)
                {
                    case 0:
                        inputMsg.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        inputMsg.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The list and the count both come from the same successful reply.
                    result = (List<Tb_FileSync>)outputMsg.BizObject;
                    // totalCount is the reply's TotalCount, read separately and not computed from
                    // the returned list.
                    totalCount = outputMsg.TotalCount;
                }
                else
                {
                    // Failure leaves result null and totalCount at the 0 set before the try.
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast of the reply, goes to the caller.
                throw ex;
            }

            return result;
        }
        #endregion

        #region GetSingleObject

        /// <summary>
        /// 查询对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns></returns>
        public static Tb_FileSync GetSingleObject(int f_Id)
        {
            bool isSuccess ;
            string msgCode ;

            // Status outputs are dropped, so a null return covers both a failure and a successful
            // reply carrying no object.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static Tb_FileSync GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            Tb_FileSync result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                // The int id is boxed into BizObject; for f_Id 12 the payload is the boxed value
                // 12, with no FunctionIdCode or paging set.
                inputMsg.BizObject = f_Id;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.GetSingleObject;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Cast to Tb_FileSync: another payload type throws InvalidCastException, while
                    // a null payload yields null with isSuccess true.
                    result = (Tb_FileSync)outputMsg.BizObject;
                }
                else
                {
                    // msgCode gets the reply's error code; result stays null.
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <param name="obj">Tb_FileSync</param>
        /// <returns></returns>
        public static int Save(Tb_FileSync obj)
        {
            bool isSuccess ;
            string msgCode ;

            // Status outputs are dropped; the caller sees only the returned int, which is 0 on
            // failure.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存对象
        /// </summary>
        /// <param name="obj">Tb_FileSync</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static int Save(Tb_FileSync obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the failure value, identical to a successful reply whose payload is 0.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                // The whole Tb_FileSync instance is the payload; no FunctionIdCode or storSeq is
                // involved in saving.
                inputMsg.BizObject = obj;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.Save;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int: a null payload throws NullReferenceException and a boxed
                    // value of another type throws InvalidCastException, both rethrown by the
                    // catch.
                    result = (int)outputMsg.BizObject;
                }
                else
                {
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed on unchanged to the caller.
                throw ex;
            }

            return result;

        }
        #endregion

        #region SaveList
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <param name="obj">obj</param>
        /// <param name="functionIdCode">functionIdCode</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The result is untyped, so the caller must know what the reply for the chosen
            // functionIdCode holds and cast it itself.
            object result = null;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                inputMsg.BizObject = obj;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.SaveList;
                // obj and functionIdCode are sent as given; nothing here checks obj's type or the
                // code's value.
                inputMsg.FunctionIdCode = functionIdCode;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so no type check happens on this side and a null
                    // payload simply comes back as null.
                    result = outputMsg.BizObject;
                }
                else
                {
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from sending go on to the caller.
                throw ex;
            }

            return result;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="strId">string id，形如：(1),(1,2)或(All)</param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess ;
            string msgCode ;

            // Delegates with both status outputs dropped; a failed delete shows only as 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="strId">string id，形如：(1),(1,2)或(All)</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // 0 on failure, as in Save.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                // The string is sent without parsing or checking, so whether its format is
                // accepted is decided only after it leaves this method.
                inputMsg.BizObject = strId;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.Delete;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed to int: a null payload throws NullReferenceException, another boxed
                    // type throws InvalidCastException.
                    result = (int)outputMsg.BizObject;
                }
                else
                {
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // The id is converted with ToString, so f_Id 7 is sent as "7"; this then follows the
            // string overload, dropping both status outputs.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but isSuccess and msgCode reach the caller.
            return Delete(f_Id.ToString(),out isSuccess,out msgCode);
        }
        #endregion

        #region Update
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess ;
            string msgCode ;

            // Status outputs are dropped; the caller only sees the int, 0 on failure.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">out,是否请求成功</param>
        /// <param name="msgCode">out,返回码</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // 0 unless the reply is Success.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = string.Empty;

                MessageObject inputMsg = new MessageObject();
                MessageObject outputMsg = new MessageObject();
                EnumRequestResult returnCode = EnumRequestResult.None;

                inputMsg.BizObject = parameter;
                inputMsg.ActionId = EnumActionId.Tb_FileSync;
                inputMsg.FunctionId = EnumFunctionId.Update;
                // As in GetDataSet, the string storSeq goes into FunctionIdCode unchanged rather
                // than picking a FunctionId.
                inputMsg.FunctionIdCode = storSeq;

                //发送数据到服务器
                outputMsg = GateWayClient.Services(inputMsg);
                returnCode = outputMsg.EnumResult;
                if (returnCode == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the payload must be a boxed int.
                    result = (int)outputMsg.BizObject;
                }
                else
                {
                    msgCode = outputMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions go on to the caller.
                throw ex;
            }

            return result;
        }
        #endregion

        /// <summary>
        /// 从数据库表中读取数据，构造成Tb_FileSync集合
        /// </summary>
        /// <param name="dt">数据库表</param>
        /// <returns></returns>
        public static List<Tb_FileSync> GetListFromDataTable(DataTable dt)
        {
            // The list exists before the loop, so a table with no rows yields an empty list rather
            // than null.
            List<Tb_FileSync> result = new List<Tb_FileSync>();

            try
            {
                // Rows are read in table order and each becomes one Tb_FileSync through its
                // DataRow constructor; a null dt throws NullReferenceException here.
                foreach (DataRow dr in dt.Rows)
                {
                    // If a constructor call throws, the partly filled list is discarded and the
                    // exception goes to the caller.
                    result.Add(new Tb_FileSync(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Holds one item per row of dt, in the same order.
            return result;

        }
    }
}
