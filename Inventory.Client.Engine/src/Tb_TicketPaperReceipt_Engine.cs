/*
 * Client-side access to the Tb_TicketPaperReceipt data, following the same request and reply
 * pattern as the Tb_Depot engine. Each call builds a MessageObject with a FunctionId, a BizObject
 * payload and sometimes a FunctionIdCode or paging values, then sends it through
 * GateWayClient.Services. Short overloads delegate to full overloads that report isSuccess and
 * msgCode, and no state is kept between calls. A Success reply is cast to the expected type; other
 * results yield null or 0 and copy Error_Code. Save is the one method here that converts its reply
 * with Convert.ToInt32 instead of unboxing it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using Ticket.GateWayClient;
using Inventory.Model;

namespace Inventory.Client.Engine
{
    /// <summary>
    /// Tb_TicketPaperReceipt数据库操作引擎层
    /// </summary>
    public class Tb_TicketPaperReceipt_Engine
    {

        #region 取单个Dataset
        /// <summary>
        /// With the outputs discarded, a null return covers both a failed request and a successful
        /// reply that holds no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out Boolean isSuccess, out string msgCode)
        {
            DataSet list = null;
            try
            {
                // Both out values are assigned before any gateway work, so every normal return
                // leaves them defined.
                isSuccess = false;
                msgCode = "";
                //查询指定格式的DataSet
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = parameter;
                // Every receipt request uses the Tb_TicketPaperReceipt action. Changing it here alone
                // would send only this operation to a different handler.
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is sent untouched as FunctionIdCode. Any string, including null, reaches
                // the gateway, and no switch maps it to a FunctionId.
                myGatewayMesageObjSend.FunctionIdCode = storSeq;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                // Only Success is treated as success. The initial None, or any other result the
                // reply carries, follows the failure path.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts cleanly to a null DataSet, so isSuccess may be true
                    // with a null return. A payload of another type throws InvalidCastException.
                    list = (DataSet)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the gateway call or the casts are not turned into a false
                // isSuccess; they reach the caller.
                throw ex;
            }
            return list;
        }
        #endregion

        /// <summary>
        /// 表Tb_TicketPaperReceipt的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_TicketPaperReceipt的值</returns>
        public static List<Tb_TicketPaperReceipt> SelectAll()
        {
            Boolean isSuccess = false;
            string msgCode = "";
            // A new, unfilled RequestParameter is the payload, so the request carries nothing
            // beyond what its constructor sets.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            // A storSeq of 0 maps to SelectAll in the switch below.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 表Tb_TicketPaperReceipt的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_TicketPaperReceipt的值</returns>
        public static List<Tb_TicketPaperReceipt> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Failure shows only as null here, and null also results from a successful reply with
            // a null payload.
            Boolean isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); ;
        }

        /// <summary>
        /// 表Tb_TicketPaperReceipt的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_TicketPaperReceipt的值</returns>
        public static List<Tb_TicketPaperReceipt> SelectAll(RequestParameter parameter, int storSeq, out Boolean isSuccess, out string msgCode)
        {
            List<Tb_TicketPaperReceipt> list = null;
            try
            {
                #region
                isSuccess = false;
                msgCode = "";
                //查询List<Tb_TicketPaperReceipt>格式数据
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The RequestParameter is the payload, while the int storSeq itself is not
                // transmitted; it only drives the switch below.
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                // storSeq picks one of ten server-side queries: 0 is the plain SelectAll and
                // 1–9 are the numbered variants. Any value outside 0–9 matches no case, so
                // FunctionId is never set here and keeps whatever MessageObject was constructed
                // with. Adding a new query variant means adding a case here and a matching
                // EnumFunctionId.
                switch (storSeq)
                {
                    case 0:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The FunctionId set by the switch travels with the same ActionId and payload
                // whatever storSeq was.
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Reference cast of the reply's BizObject: a null payload becomes null, and
                    // any type other than List<Tb_TicketPaperReceipt> throws.
                    list = (List<Tb_TicketPaperReceipt>)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 表Tb_TicketPaperReceipt的所有的数据加载对象 分页
        /// </summary>
        /// <returns>表Tb_TicketPaperReceipt的值</returns>
        public static List<Tb_TicketPaperReceipt> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // The paged total still reaches the caller here, but a failure also shows 0 and a null
            // list, with no error code.
            Boolean isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 表Tb_TicketPaperReceipt的所有的数据加载对象 分页
        /// </summary>
        /// <returns>表Tb_TicketPaperReceipt的值</returns>
        public static List<Tb_TicketPaperReceipt> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out Boolean isSuccess, out string msgCode)
        {
            List<Tb_TicketPaperReceipt> list = null;
            // totalCount has to be assigned before the try because it is an out parameter. It
            // keeps 0 on failure.
            totalCount = 0;
            try
            {
                #region
                isSuccess = false;
                msgCode = "";
                //查询List<Tb_TicketPaperReceipt>格式数据
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                // Paging values go out as given, with no check for negative or zero values, so
                // their base and limits are decided by the gateway side.
                myGatewayMesageObjSend.PageIndex = pageIndex;
                myGatewayMesageObjSend.PageSize = pageSize;
                // Uses the same 0–9 selector scheme as SelectAll, but with the SelectList
                // function ids. Values outside 0–9 leave FunctionId unset.
                switch (storSeq)
                {
                    case 0:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        myGatewayMesageObjSend.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_TicketPaperReceipt>)myGatewayMesageObjReceive.BizObject;
                    // The total is read from the reply and is independent of the page length. For
                    // example, pageSize 20 on the last page of 45 rows returns 5 items while
                    // totalCount is 45.
                    totalCount = myGatewayMesageObjReceive.TotalCount;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }

        #region 表Tb_TicketPaperReceipt的单个对象
        //取表Tb_TicketPaperReceipt的单个对象
        public static Tb_TicketPaperReceipt GetSingleObject(Int32 f_Id)
        {
            // Returns null on any failed reply and on a successful reply with no object, since the
            // outputs are dropped.
            Boolean isSuccess=false;
            string msgCode="";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        //取表Tb_TicketPaperReceipt的单个对象
        public static Tb_TicketPaperReceipt GetSingleObject(Int32 f_Id, out Boolean isSuccess, out string msgCode)
        {
            Tb_TicketPaperReceipt ob = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                //查询表Tb_TicketPaperReceipt的单个对象
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The Int32 id is boxed into BizObject as is, while the Delete overloads convert
                // ids to strings first.
                myGatewayMesageObjSend.BizObject = f_Id;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.GetSingleObject;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result=myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The null cast rule applies here too: a successful reply may still give a
                    // null object.
                    ob = (Tb_TicketPaperReceipt)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ob;
        }
        #endregion

        #region 新增Tb_TicketPaperReceipt

        /// <summary>
        /// 新增Tb_TicketPaperReceipt(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Save(Tb_TicketPaperReceipt obj)
        {
            // A 0 return can mean either failure or a successful reply whose value converts to 0.
            Boolean isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 新增Tb_TicketPaperReceipt(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Save(Tb_TicketPaperReceipt obj, out Boolean isSuccess, out string msgCode)
        {
            int affectCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The whole entity is the payload, unlike Update, which sends a RequestParameter
                // plus a FunctionIdCode.
                myGatewayMesageObjSend.BizObject = obj;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Save;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    // Convert.ToInt32 turns a null BizObject into 0 and converts other numeric
                    // types or numeric strings. A value outside Int32 range throws
                    // OverflowException, and a non-numeric string throws FormatException.
                    isSuccess = true;
                    // The new id comes back in BizObject.
                    affectCount = Convert.ToInt32(myGatewayMesageObjReceive.BizObject);
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectCount;
        }

        /// <summary>
        /// 新增Tb_TicketPaperReceipt(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out Boolean isSuccess, out string msgCode)
        {
            // Only the full overload exists. obj is sent untyped, and the reply's BizObject is
            // returned uncast, so the caller must know both shapes. functionIdCode accompanies the
            // SaveList id.
            object oResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = obj;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.SaveList;
                myGatewayMesageObjSend.FunctionIdCode = functionIdCode;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply object is handed back exactly as received, including null.
                    oResult = myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return oResult;
        }

        #endregion

        #region 删除Tb_TicketPaperReceipt
        //删除Tb_TicketPaperReceipt
        public static int Delete(string strId)
        {
            // A 0 return cannot distinguish failure from a delete that reports 0.
            Boolean isSuccess=false;
            string msgCode="";
            return Delete(strId, out isSuccess, out msgCode);
        }

        //删除Tb_TicketPaperReceipt
        public static int Delete(string strId, out Boolean isSuccess, out string msgCode)
        {
            int affectCount = 0;
            try
            {
                isSuccess=false;
                msgCode="";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id string is sent without parsing or checks. Null and empty strings pass
                // straight to the gateway.
                myGatewayMesageObjSend.BizObject = strId;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Delete;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed Int32. Any other type or null throws, unlike the
                    // Convert.ToInt32 path in Save.
                    affectCount = (Int32)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectCount;
        }

        //删除Tb_TicketPaperReceipt
        public static int Delete(Int32 f_Id)
        {
            // The int id is turned into its decimal string form, for example 42 becomes "42", and
            // then goes through the string overload. Both forms therefore reach the same
            // Delete request.
            return Delete(f_Id.ToString());
        }

        //删除Tb_TicketPaperReceipt
        public static int Delete(Int32 f_Id, out Boolean isSuccess, out string msgCode)
        {
            // Converts the id to a string and passes isSuccess and msgCode through unchanged from
            // the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region 修改Tb_TicketPaperReceipt

        /// <summary>
        /// 修改Tb_TicketPaperReceipt(OUT操作)
        /// </summary>
        /// <param name="parameter">对象parameter,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // With the outputs discarded, 0 stands for both a failed update and one reporting 0
            // rows.
            Boolean isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 修改Tb_TicketPaperReceipt(OUT操作)
        /// </summary>
        /// <param name="parameter">对象parameter,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out Boolean isSuccess, out string msgCode)
        {
            // Sends a RequestParameter under Update. The string storSeq goes in
            // FunctionIdCode and selects the update variant, in the same way GetDataSet selects
            // its query.
            int affectCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_TicketPaperReceipt;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Update;
                myGatewayMesageObjSend.FunctionIdCode = storSeq;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the reply must carry an Int32 exactly. A null or a different
                    // numeric type throws and reaches the caller.
                    affectCount = (Int32)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return affectCount;
        }

        #endregion

        /// <summary>
        /// 根据表DataTable返回 List对象列表
        /// </summary>
        /// <param name="dt">表结果集</param>
        /// <returns>对象列表</returns>
        public static List<Tb_TicketPaperReceipt> GetListFromDataTable(DataTable dt)
        {
            // Creates one Tb_TicketPaperReceipt per row through its DataRow constructor, keeping
            // row order. An empty table returns an empty list, not null, and a null table throws
            // when Rows is read.
            List<Tb_TicketPaperReceipt> listOb = new List<Tb_TicketPaperReceipt>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    listOb.Add(new Tb_TicketPaperReceipt(dr));
                }
            }
            catch (Exception ex)
            {
                // An exception from any row's constructor abandons the partial list and reaches
                // the caller.
                throw ex;
            }
            return listOb;
        }


    }
}
