/*
 * Moves Tb_ClusterFileServerGroup data between the caller and a remote gateway. Each request is
 * packed into a MessageObject whose ActionId is Tb_ClusterFileServerGroup and passed to
 * GateWayClient.Services. Most operations come in pairs: a short overload that drops the status
 * and a full overload that reports isSuccess and msgCode. The short one calls the full one,
 * directly or, for Delete(int), through Delete(string). Each full overload sets BizObject and
 * FunctionId, and where needed FunctionIdCode or the paging fields, then makes one gateway call.
 * It reads BizObject only when EnumResult is Success; otherwise it copies Error_Code into msgCode.
 * GetListFromDataTable is the only member that makes no gateway call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Global.Common.Model;

using Ticket.Model;
using Ticket.GateWayClient;
using PaymentCenter.Client;

using RequestParameter = Global.Common.Model.RequestParameter;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Static wrapper for Tb_ClusterFileServerGroup. It has the same layout as the file sync log
    /// engine but always sends Tb_ClusterFileServerGroup as the ActionId.
    /// </summary>
    public class Tb_ClusterFileServerGroup_Engine
    {
        /// <summary>
        /// 获取Tb_ClusterFileServerGroup的DataSet
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The status outputs are thrown away here, so a failure shows up only as a null
            // DataSet. Use the four-argument overload to read msgCode.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取Tb_ClusterFileServerGroup的DataSet
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // ds stays null unless the reply reports Success.
            DataSet ds = null;
            try
            {
                // These out values are visible to the caller as false and empty until the reply is
                // checked. An exception raised during the call leaves them that way and is
                // rethrown by the catch below.
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                sendMsgObj.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq travels unchanged as FunctionIdCode, and FunctionId stays GetDataSet
                // whatever its value. SelectAll and SelectList instead take an int and map it to a
                // FunctionId.
                sendMsgObj.FunctionIdCode = storSeq;
                // One gateway round trip per call. Everything after this line depends only on the
                // returned MessageObject.
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the cast expects a DataSet in BizObject, and another type throws
                    // InvalidCastException. A null BizObject casts to null, giving a null return
                    // with isSuccess true.
                    ds = (DataSet)receiveMsgObj.BizObject;
                }
                else
                {
                    // Any result other than Success lands here, so msgCode takes the reply's
                    // Error_Code and the method returns null.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the request, from the gateway call or from the cast all
                // leave through here, and no msgCode is set for them.
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// 查询Tb_ClusterFileServerGroup集合
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup集合</returns>
        public static List<Tb_ClusterFileServerGroup> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // With no arguments, the call uses an empty RequestParameter and storSeq 0, which is
            // SelectAll.
            int storSeq = 0;
            // Only the list is returned, so the caller cannot see the reply's Error_Code through
            // this overload.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询Tb_ClusterFileServerGroup集合
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup集合</returns>
        public static List<Tb_ClusterFileServerGroup> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards to the full overload, so storSeq follows the same 0 to 9 mapping described
            // there.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询Tb_ClusterFileServerGroup集合
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup集合</returns>
        public static List<Tb_ClusterFileServerGroup> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // list is null unless the gateway reports Success. Callers using the short overload
            // see a failure only as null.
            List<Tb_ClusterFileServerGroup> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                // storSeq chooses SelectAll through SelectAll_9. A value outside 0
                // to 9 matches no case, so FunctionId keeps the initial value of a new
                // MessageObject, and the call is still sent.
                switch (storSeq)
                {
                    // Example: storSeq 3 falls to case 3 and sends SelectAll_3, while storSeq 10
                    // or -1 sends the request with the untouched FunctionId.
                    case 0:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The RequestParameter set above goes out as BizObject together with the chosen
                // FunctionId.
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success BizObject must hold a List of Tb_ClusterFileServerGroup. A null
                    // BizObject returns null with isSuccess true, so isSuccess is the only
                    // reliable failure signal.
                    list = (List<Tb_ClusterFileServerGroup>)receiveMsgObj.BizObject;
                }
                else
                {
                    // msgCode carries the reply's Error_Code, and list remains null.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Cast errors and gateway exceptions are rethrown here rather than turned into
                // isSuccess false.
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 使用带分页参数查询Tb_ClusterFileServerGroup集合
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup集合</returns>
        public static List<Tb_ClusterFileServerGroup> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // totalCount is filled by the full overload, and it is 0 whenever the call does not
            // succeed.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 使用带分页参数查询Tb_ClusterFileServerGroup集合
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup集合</returns>
        public static List<Tb_ClusterFileServerGroup> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ClusterFileServerGroup> list = null;
            // totalCount is assigned before the try so the out parameter has a value on every
            // path. It is overwritten only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                // pageIndex and pageSize are copied into the request without any range check, so
                // zero or negative values reach the gateway as given.
                sendMsgObj.PageIndex = pageIndex;
                sendMsgObj.PageSize = pageSize;
                // storSeq chooses SelectList through SelectList_9. Values outside 0 to 9
                // leave FunctionId at the MessageObject's initial value, and the request is still
                // made.
                switch (storSeq)
                {
                    // Example: storSeq 0 sends SelectList with the paging fields above, and
                    // storSeq 2 sends SelectList_2 with the same paging.
                    case 0:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        sendMsgObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                // Paging, FunctionId and the RequestParameter all travel in this single
                // MessageObject.
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same rule as SelectAll: a null BizObject on Success gives a null list with
                    // isSuccess true.
                    list = (List<Tb_ClusterFileServerGroup>)receiveMsgObj.BizObject;
                    // TotalCount is taken from the reply rather than counted from the list, so it
                    // reports whatever total the gateway sends. For a paged query this can be
                    // larger than list.Count.
                    totalCount = receiveMsgObj.TotalCount;
                }
                else
                {
                    // On failure the list is null and totalCount keeps the 0 set at the top.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 查询单笔Tb_ClusterFileServerGroup对象
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup对象</returns>
        public static Tb_ClusterFileServerGroup GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is discarded, so a null result may mean a failed call or a null reply.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 查询单笔Tb_ClusterFileServerGroup对象
        /// </summary>
        /// <returns>返回Tb_ClusterFileServerGroup对象</returns>
        public static Tb_ClusterFileServerGroup GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ClusterFileServerGroup obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = f_Id;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                sendMsgObj.FunctionId = EnumFunctionId.GetSingleObject;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject on Success returns null with isSuccess true, so only
                    // isSuccess tells that case apart from a failed call.
                    obj = (Tb_ClusterFileServerGroup)receiveMsgObj.BizObject;
                }
                else
                {
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// 保存Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="obj">Tb_ClusterFileServerGroup对象</param>
        /// <returns>返回影响行数</returns>
        public static int Save(Tb_ClusterFileServerGroup obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // With the status dropped, a failed save and a save that reports zero affected rows
            // both return 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="obj">Tb_ClusterFileServerGroup对象</param>
        /// <returns>返回影响行数</returns>
        public static int Save(Tb_ClusterFileServerGroup obj, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = obj;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                sendMsgObj.FunctionId = EnumFunctionId.Save;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int in BizObject. A null throws
                    // NullReferenceException and another type throws InvalidCastException, and
                    // both are rethrown by the catch.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    // rowsAffected keeps its initial 0 when the reply is not Success.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// 同步数据表
        /// </summary>
        /// <param name="obj">同步数据表</param>
        /// <returns>返回更新后数据表</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // backObj stays null unless the reply reports Success.
            object backObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = obj;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                sendMsgObj.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is passed through unchanged. There is no short overload, so
                // callers must always receive isSuccess and msgCode.
                sendMsgObj.FunctionIdCode = functionIdCode;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned object is untyped, and its shape depends on what the gateway
                    // returns for SaveList and the given functionIdCode.
                    backObj = receiveMsgObj.BizObject;
                }
                else
                {
                    // On failure the method returns null and msgCode holds the reply's Error_Code.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return backObj;
        }

        /// <summary>
        /// 删除Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="strId">Tb_ClusterFileServerGroup编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is discarded, so a failed delete and one that removes nothing both return 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="strId">Tb_ClusterFileServerGroup编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = strId;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                sendMsgObj.FunctionId = EnumFunctionId.Delete;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must carry a boxed int on Success.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    // rowsAffected remains 0 and msgCode takes Error_Code.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }
        
        /// <summary>
        /// 删除Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="f_Id">Tb_ClusterFileServerGroup编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(int f_Id)
        {
            // Example: f_Id 42 becomes the string "42" and goes through Delete(string), so the
            // gateway receives the same payload as a string delete.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="f_Id">Tb_ClusterFileServerGroup编号</param>
        /// <returns>返回影响行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the id to text and keeps the caller's out parameters wired straight through
            // to the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }       
        
        /// <summary>
        /// 更新Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="parameter">控制参数</param>
        /// <returns>返回影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Status is discarded, so a return of 0 may mean failure or no rows changed.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新Tb_ClusterFileServerGroup
        /// </summary>
        /// <param name="parameter">控制参数</param>
        /// <returns>返回影响行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int rowsAffected = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject sendMsgObj = new MessageObject();
                MessageObject receiveMsgObj = new MessageObject();
                EnumRequestResult eResult = EnumRequestResult.None;
                //message object start
                sendMsgObj.BizObject = parameter;
                sendMsgObj.ActionId = EnumActionId.Tb_ClusterFileServerGroup;
                // FunctionId is fixed to Update and storSeq travels as FunctionIdCode, the same
                // pairing GetDataSet uses.
                sendMsgObj.FunctionId = EnumFunctionId.Update;
                sendMsgObj.FunctionIdCode = storSeq;
                receiveMsgObj = GateWayClient.Services(sendMsgObj);
                //message object end
                eResult = receiveMsgObj.EnumResult;
                if (eResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the affected row count must arrive as a boxed int, or the cast
                    // throws and the catch rethrows.
                    rowsAffected = (int)receiveMsgObj.BizObject;
                }
                else
                {
                    // rowsAffected stays 0 on failure, and msgCode reports the gateway's code.
                    msgCode = receiveMsgObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rowsAffected;
        }

        /// <summary>
        /// 从DataTable获得集合
        /// </summary>
        public static List<Tb_ClusterFileServerGroup> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table yields an empty list, never
            // null, unlike the gateway-backed methods.
            List<Tb_ClusterFileServerGroup> dataList = new List<Tb_ClusterFileServerGroup>();

            try
            {
                // A null dt makes dt.Rows throw NullReferenceException, which the catch rethrows.
                foreach (DataRow row in dt.Rows)
                {
                    // Rows are converted in table order by the Tb_ClusterFileServerGroup(DataRow)
                    // constructor. If that constructor throws, the loop stops and no partial list
                    // is returned.
                    dataList.Add(new Tb_ClusterFileServerGroup(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataList;
        }
    }
}
