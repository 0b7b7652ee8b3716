/*
 * Wraps every Tb_PrjPlay operation as a gateway request. Each full overload fills a new
 * MessageObject with ActionId Tb_PrjPlay, a FunctionId and a payload, and sends it once through
 * GateWayClient.Services. It then reads EnumResult from the reply: on Success the BizObject
 * payload is cast to the return type and isSuccess is set, and otherwise Error_Code goes into
 * msgCode and null or 0 is returned. The short overloads create throwaway isSuccess and msgCode
 * locals and forward to the full overload, so their callers see only the returned value.
 * GetListFromDataTable makes no gateway call, and all methods are static with no fields, so calls
 * share no state.
 */
using System;
using System.Data;
using System.Collections.Generic;
using PrjPlay.Client.Engine;
using Ticket.ExceptionUtil;
using Global.Common.Model;
using Ticket.GateWayClient;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Tb_PrjPlay CRUD的客户端引擎；
    /// </summary>
    public class Tb_PrjPlay_Engine
    {
        #region 통과공통조회하여얻은 dataset
        /// <summary>
        /// Forwards to the four-argument GetDataSet and discards its status outputs, so a failed
        /// request shows up here only as a null DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same request shape as the project-clients engine, but with ActionId Tb_PrjPlay.
        /// Exceptions are rethrown here without any email being sent.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what a caller of the short
            // overload sees on failure.
            DataSet dataSet = null;

            try
            {
                // The out parameters are assigned first inside the try, which gives both a defined
                // value on every normal return, including the failure branch below.
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                // Tb_PrjPlay routes this class's requests to a different action than the PrjPlay
                // action used by Tb_ProjectClients_Engine.
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which turn an int sequence into a FunctionId,
                // this method keeps FunctionId fixed and passes storSeq as the FunctionIdCode
                // string, so a value such as "2" travels unchanged.
                requestMessage.FunctionIdCode = storSeq;

                // This is the only remote call in the method. Its reply replaces the empty
                // MessageObject created above, so that placeholder is never read.
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException if the payload is not a DataSet. A null
                    // payload casts to null and still leaves isSuccess true.
                    dataSet = (DataSet)responseMessage.BizObject;
                }
                else
                {
                    // Error_Code is copied only on a non-Success result; on Success, msgCode keeps
                    // the empty string set above.
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the message, calling the gateway or casting the
                // payload is passed on to the caller with no other handling.
                throw ex;
            }

            return dataSet;
        }
        #endregion 통과공통조회하여얻은 dataset

        
        /// <summary>
        /// 按条件获取指定的所有数据；没有条件，没有分页；
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlay> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // An empty RequestParameter carries no conditions, and storSeq 0 sends the plain
            // SelectAll function.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 格局RequestParameter参数获取所有数据，没有分页
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlay> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 按条件获取指定的所有数据；
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlay> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null on failure; on Success it holds whatever list the gateway put in the payload.
            List<Tb_PrjPlay> returnList = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;

                // storSeq chooses among ten server functions. 0 sends SelectAll, and n from 1 to 9
                // sends SelectAll_n, so storSeq 4 sends SelectAll_4. A value outside 0 to 9
                // matches no case, and FunctionId keeps whatever the new MessageObject held.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<Tb_PrjPlay> or null. Any other type makes the
                    // cast throw, and that exception goes through the catch below.
                    returnList = (List<Tb_PrjPlay>)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return returnList;
        }
        /// <summary>
        /// 以指定的条件分页获取指定数据；
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">添加第几个存储过程</param>
        /// <returns></returns>
        public static List<Tb_PrjPlay> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only isSuccess and msgCode are discarded here; totalCount is still handed back to
            // the caller.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 以指定的条件分页获取指定数据；
        /// </summary>
        /// <param name="parameter">查询条件</param>
        /// <param name="storSeq">添加第几个存储过程</param>
        /// <param name="isSuccess">执行是否成功</param>
        /// <param name="totalCount">总条数</param>
        /// <param name="msgCode">错误时返回的错误信息</param>
        /// <returns></returns>
        public static List<Tb_PrjPlay> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlay> returnList = null;
            // Set before the try so that it is 0 whenever the request does not succeed.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                // Page index and page size are forwarded unchanged, with no range check in this
                // method.
                requestMessage.PageIndex = pageIndex;
                requestMessage.PageSize = pageSize;

                // storSeq 0 to 9 maps to SelectList through SelectList_9. Any other value
                // leaves FunctionId unassigned by this switch.
                switch (storSeq)
                {
                    case 0:
                        requestMessage.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        requestMessage.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                responseMessage = GateWayClient.Services(requestMessage);

                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    returnList = (List<Tb_PrjPlay>)responseMessage.BizObject;
                    // TotalCount is read from the reply message, not counted from returnList, so
                    // it can describe more rows than the one page the list holds.
                    totalCount = responseMessage.TotalCount;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return returnList;
        }

        /// <summary>
        /// 根据Id返回单个Model的值；
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static Tb_PrjPlay GetSingleObject(int f_Id)
        {
            // Discards the status outputs, so a caller of this overload gets only the object, or
            // null when the request fails.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据Id返回单个Model的值；
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static Tb_PrjPlay GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlay SingleObject = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The id itself is the payload, boxed as an int; unlike the list reads, no
                // RequestParameter is sent.
                requestMessage.BizObject = f_Id;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.GetSingleObject;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of any other type makes this cast throw; a null payload gives null
                    // even though isSuccess is true.
                    SingleObject = (Tb_PrjPlay)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return SingleObject;
        }

        /// <summary>
        /// 保存单个 Model 的信息
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlay obj)
        {

            bool isSuccess = false;
            string msgCode = "";
            // Forwards with discarded status outputs, so 0 is the only failure signal a caller of
            // this overload receives.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存单个 Model 的信息
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlay obj, out bool isSuccess, out string msgCode)
        {
            // Returned as 0 when the reply is not Success.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = obj;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.Save;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int payload. A null or differently typed payload
                    // throws, and the exception is passed on through the catch.
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Sends obj of any type with FunctionId SaveList and uses functionIdCode to choose the
        /// routine. The reply payload is returned uncast, or null on failure. There is no short
        /// overload, so every caller has to take isSuccess and msgCode.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = obj;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.SaveList;
                // Only this method and the string-sequence methods, GetDataSet and Update, set
                // FunctionIdCode; the remaining methods leave it untouched.
                requestMessage.FunctionIdCode = functionIdCode;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// string id，要删除的Id，多个Id由逗号隔开，返回0失败，非零成功；
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }


        /// <summary>
        /// string id，要删除的Id，多个Id由逗号隔开，返回0失败，非零成功；
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // strId is sent exactly as given, for example "3,8,12"; no splitting, trimming or
                // validation happens on this side.
                requestMessage.BizObject = strId;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.Delete;
                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: a payload that is not a boxed int throws instead
                    // of returning a count.
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Id，要删除的Id，返回0失败，非零成功；
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // The id becomes its decimal string, so 42 is sent as "42" and takes the same path as
            // a one-element id list.
            return Delete(f_Id.ToString());
        }
        
        /// <summary>
        /// Id，要删除的Id，返回0失败，非零成功；
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as the overload above, but the status outputs reach the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 按RequestParameter参数修改对应的状态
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
        /// storSeq is sent as FunctionIdCode for Update. On success, the result is the int
        /// payload from the gateway.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays 0 unless the gateway returns Success; the unboxing cast below throws if the
            // payload is not a boxed int.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject requestMessage = new MessageObject();
                MessageObject responseMessage = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                requestMessage.BizObject = parameter;
                requestMessage.ActionId = EnumActionId.Tb_PrjPlay;
                requestMessage.FunctionId = EnumFunctionId.Update;
                requestMessage.FunctionIdCode = storSeq;

                responseMessage = GateWayClient.Services(requestMessage);
                enumResult = responseMessage.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)responseMessage.BizObject;
                }
                else
                {
                    msgCode = responseMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }

        /// <summary>
        /// 将DataTable中的各行转换为Model列表；
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlay> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table yields an empty list rather than null.
            List<Tb_PrjPlay> returnList = new List<Tb_PrjPlay>();

            try
            {
                // Each DataRow goes to the Tb_PrjPlay constructor in table order, so the list
                // order matches dt.Rows. A null dt throws NullReferenceException at dt.Rows.
                foreach (DataRow dr in dt.Rows)
                {
                    returnList.Add(new Tb_PrjPlay(dr));
                }
            }
            catch (Exception ex)
            {
                // An exception on any row is thrown on, and the rows converted so far are lost
                // with the local list.
                throw ex;
            }
            return returnList;
        }
    }
}
