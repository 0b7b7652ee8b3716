/*
 * Client-side access to the Tb_Depot data through a message gateway: each operation fills a new
 * MessageObject and passes it to GateWayClient.Services, then unpacks the reply. Every request
 * carries ActionId Tb_Depot, a FunctionId naming the operation and a BizObject payload. Some
 * requests also carry a FunctionIdCode string or paging values. Most operations pair a short
 * overload, which drops isSuccess and msgCode, with a full overload that does the work. The class
 * keeps no state between calls. A Success reply has its BizObject cast to the expected type; any
 * other result returns null or 0 and copies Error_Code into msgCode.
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
    /// Tb_Depot数据库操作引擎层
    /// </summary>
    public class Tb_Depot_Engine
    {

        #region 取单个Dataset
        /// <summary>
        /// Callers of this overload get null both when the gateway reports failure and when a
        /// successful reply carries no DataSet, because the isSuccess and msgCode outputs are
        /// thrown away.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same as the receipt engine's GetDataSet, for the Tb_Depot table.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out Boolean isSuccess, out string msgCode)
        {
            DataSet list = null;
            try
            {
                // The out values are reset at the start, so every normal return has them assigned.
                // If an exception escapes, the caller never sees them.
                isSuccess = false;
                msgCode = "";
                //查询指定格式的DataSet
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.GetDataSet;
                // The storSeq string goes through unchecked as FunctionIdCode. Unlike the int
                // selector in SelectAll, it is not mapped to a FunctionId here, so one GetDataSet
                // id serves every variant.
                myGatewayMesageObjSend.FunctionIdCode = storSeq;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                // result starts as None and only Success counts. None or any other value in the
                // reply takes the failure branch.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Casting a null BizObject to DataSet yields null, so isSuccess can be true
                    // while the result is null. A BizObject of another type throws
                    // InvalidCastException.
                    list = (DataSet)myGatewayMesageObjReceive.BizObject;
                }
                else
                {
                    msgCode = myGatewayMesageObjReceive.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Any exception from Services or from the casts is passed on to the caller instead
                // of being turned into a false isSuccess.
                throw ex;
            }
            return list;
        }
        #endregion

        /// <summary>
        /// 表Tb_Depot的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_Depot的值</returns>
        public static List<Tb_Depot> SelectAll()
        {
            Boolean isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            // A freshly constructed RequestParameter goes out with selector 0, which selects the
            // plain SelectAll query.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 表Tb_Depot的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_Depot的值</returns>
        public static List<Tb_Depot> SelectAll(RequestParameter parameter, int storSeq)
        {
            Boolean isSuccess = false;
            string msgCode = "";
            // Because the outputs are dropped, a null result is the only sign of failure. A
            // successful reply with a null list looks the same.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); ;
        }

        /// <summary>
        /// 表Tb_Depot的所有的数据加载对象
        /// </summary>
        /// <returns>表Tb_Depot的值</returns>
        public static List<Tb_Depot> SelectAll(RequestParameter parameter, int storSeq, out Boolean isSuccess, out string msgCode)
        {
            List<Tb_Depot> list = null;
            try
            {
                #region
                isSuccess = false;
                msgCode = "";
                //查询List<Tb_Depot>格式数据
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The whole RequestParameter is the payload. The int storSeq is not sent as a
                // value; it only decides which FunctionId the switch below sets.
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                // storSeq selects among ten queries: 0 for SelectAll and 1–9 for the numbered
                // variants. Other values match no case and leave FunctionId unset. Adding a
                // variant needs a new case and a new enum member.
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
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The list comes straight from the reply's BizObject by a reference cast. A
                    // null payload gives null, and a payload of another type throws.
                    list = (List<Tb_Depot>)myGatewayMesageObjReceive.BizObject;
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
        /// 表Tb_Depot的所有的数据加载对象 分页
        /// </summary>
        /// <returns>表Tb_Depot的值</returns>
        public static List<Tb_Depot> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount still reaches the caller here. On failure it is 0, the same as an empty
            // result, and the short overload has no other way to tell the two apart.
            Boolean isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 表Tb_Depot的所有的数据加载对象 分页
        /// </summary>
        /// <returns>表Tb_Depot的值</returns>
        public static List<Tb_Depot> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out Boolean isSuccess, out string msgCode)
        {
            List<Tb_Depot> list = null;
            // totalCount is set before the try because out parameters must be assigned on every
            // return. It stays 0 unless the reply is Success.
            totalCount = 0;
            try
            {
                #region
                isSuccess = false;
                msgCode = "";
                //查询List<Tb_Depot>格式数据
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                // pageIndex and pageSize are copied as given, with no range checks, so their
                // meaning and limits depend entirely on the gateway side.
                myGatewayMesageObjSend.PageIndex = pageIndex;
                myGatewayMesageObjSend.PageSize = pageSize;
                // Uses the same 0–9 selector scheme with the SelectList function ids.
                // Out-of-range values leave FunctionId unset.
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
                    list = (List<Tb_Depot>)myGatewayMesageObjReceive.BizObject;
                    // totalCount comes from the reply's TotalCount, not from list.Count. For
                    // example, a page of 10 items with TotalCount 57 returns 10 items and
                    // totalCount 57.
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

        #region 表Tb_Depot的单个对象
        //取表Tb_Depot的单个对象
        public static Tb_Depot GetSingleObject(Int32 f_Id)
        {
            // Returns null whenever the reply is not Success, and also when a successful reply
            // carries no object.
            Boolean isSuccess=false;
            string msgCode="";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        //取表Tb_Depot的单个对象
        public static Tb_Depot GetSingleObject(Int32 f_Id, out Boolean isSuccess, out string msgCode)
        {
            Tb_Depot ob = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                //查询表Tb_Depot的单个对象
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The id is boxed as an Int32 in BizObject, while the Delete overloads send ids as
                // strings.
                myGatewayMesageObjSend.BizObject = f_Id;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.GetSingleObject;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result=myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null, so success does not guarantee a non-null
                    // Tb_Depot.
                    ob = (Tb_Depot)myGatewayMesageObjReceive.BizObject;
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

        #region 新增Tb_Depot

        /// <summary>
        /// 新增Tb_Depot(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Save(Tb_Depot obj)
        {
            // Returns 0 on failure, which cannot be told apart from a successful reply that
            // carries 0.
            Boolean isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 新增Tb_Depot(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Save(Tb_Depot obj, out Boolean isSuccess, out string msgCode)
        {
            int affectCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The entity itself is the payload here. Update sends a RequestParameter plus a
                // FunctionIdCode instead.
                myGatewayMesageObjSend.BizObject = obj;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Save;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This unboxes BizObject. A null or non-Int32 value throws here instead of becoming
                    // 0.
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

        /// <summary>
        /// 新增Tb_Depot(OUT操作)
        /// </summary>
        /// <param name="obj">对象obj,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out Boolean isSuccess, out string msgCode)
        {
            // Only the full overload exists. The payload is untyped and the reply's BizObject
            // comes back uncast, so the caller chooses both types. functionIdCode goes out
            // alongside the SaveList id.
            object oResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                myGatewayMesageObjSend.BizObject = obj;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.SaveList;
                myGatewayMesageObjSend.FunctionIdCode = functionIdCode;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is applied, so a null or any other object in the reply is returned
                    // exactly as received.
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

        #region 删除Tb_Depot
        //删除Tb_Depot
        public static int Delete(string strId)
        {
            // Returns 0 on failure or when the reply reports 0, with no way to tell which.
            Boolean isSuccess=false;
            string msgCode="";
            return Delete(strId, out isSuccess, out msgCode);
        }

        //删除Tb_Depot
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
                // The id string is sent unparsed. Null or an empty string is passed on as it is.
                myGatewayMesageObjSend.BizObject = strId;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Delete;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The same unboxing rule as in Save applies: the reply must hold a boxed
                    // Int32, or the cast throws and the exception reaches the caller.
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

        //删除Tb_Depot
        public static int Delete(Int32 f_Id)
        {
            // The int id becomes its decimal string, for example 7 becomes "7", so both overloads
            // send the same Delete request.
            return Delete(f_Id.ToString());
        }

        //删除Tb_Depot
        public static int Delete(Int32 f_Id, out Boolean isSuccess, out string msgCode)
        {
            // The int id is converted to a string and the out values from the string overload are
            // passed back unchanged.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region 修改Tb_Depot

        /// <summary>
        /// 修改Tb_Depot(OUT操作)
        /// </summary>
        /// <param name="parameter">对象parameter,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            Boolean isSuccess = false;
            string msgCode = "";
            // Returns 0 on failure, and also when the update reports 0 rows.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 修改Tb_Depot(OUT操作)
        /// </summary>
        /// <param name="parameter">对象parameter,可通过请求发送到数据部</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out Boolean isSuccess, out string msgCode)
        {
            int affectCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject myGatewayMesageObjSend = new MessageObject();
                MessageObject myGatewayMesageObjReceive = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;
                // The RequestParameter goes out under the Update id with storSeq as
                // FunctionIdCode. The string, not a switch, selects the variant, and it is not
                // validated here.
                myGatewayMesageObjSend.BizObject = parameter;
                myGatewayMesageObjSend.ActionId = EnumActionId.Tb_Depot;
                myGatewayMesageObjSend.FunctionId = EnumFunctionId.Update;
                myGatewayMesageObjSend.FunctionIdCode = storSeq;
                myGatewayMesageObjReceive = GateWayClient.Services(myGatewayMesageObjSend);
                result = myGatewayMesageObjReceive.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a boxed Int32. A null or a differently typed number
                    // throws here, unlike Convert.ToInt32 in the receipt engine's Save.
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
        public static List<Tb_Depot> GetListFromDataTable(DataTable dt)
        {
            // Builds one Tb_Depot per row through its DataRow constructor, in row order. An empty
            // table gives an empty list, never null, and a null table throws when Rows is read.
            List<Tb_Depot> listOb = new List<Tb_Depot>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    listOb.Add(new Tb_Depot(dr));
                }
            }
            catch (Exception ex)
            {
                // A failing row constructor stops the loop. The partly filled list is discarded
                // and the exception reaches the caller.
                throw ex;
            }
            return listOb;
        }


    }
}
