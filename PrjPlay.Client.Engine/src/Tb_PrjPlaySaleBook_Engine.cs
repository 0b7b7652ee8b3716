/*
 * Forwards read, save, update and delete requests for Tb_PrjPlaySaleBook records to the gateway
 * client and unpacks the replies. Each method that reaches the gateway fills a new MessageObject
 * with a payload in BizObject, sets ActionId to Tb_PrjPlaySaleBook and sets a FunctionId naming
 * the operation. It then makes one GateWayClient.Services call and, on Success, casts the reply's
 * BizObject to the expected type. On any other result it returns null or 0 and passes back the
 * reply's Error_Code. Shorter overloads call the full one and drop its status outputs. The class
 * holds no fields, so calls may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;
using Ticket.GateWayClient;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Tb_PrjPlaySaleBook_Engine
    /// </summary>
	public class Tb_PrjPlaySaleBook_Engine
	{
            #region  获取DataSet数据集
            /// <summary>
            /// 根据条件查询返回DataSet对象
            /// </summary>
            public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
            {
                // b and s take the status and are then dropped. A null return from this overload
                // can mean a failed request or a successful reply with a null payload. Callers
                // that need to tell these apart, or need the error code, must use the
                // four-argument form.
                bool b;
                string s;
                return GetDataSet(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// Sends the parameter to the gateway as a GetDataSet request, with storSeq passed through
            /// unchanged as FunctionIdCode. On failure it returns null and puts the gateway's
            /// Error_Code in msgCode. Gateway exceptions are rethrown.
            /// </summary>
            public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
            {
                // ds is replaced only in the Success branch, so null is what every non-successful
                // reply returns.
                DataSet ds = null;
                try
                {
                    // C# requires out parameters to be assigned before a normal return, so they
                    // are set first. Starting from false and "" means any reply that is not
                    // Success reports failure, with whatever code the gateway supplies.
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    // This placeholder reply and the None result are overwritten by the Services
                    // call below, so their starting values never reach the caller.
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.GetDataSet;
                    // Unlike SelectAll and SelectList, which turn an int index into a FunctionId,
                    // this method keeps FunctionId fixed and sends the string code alongside it.
                    msgObj.FunctionIdCode = storSeq;

                    // This is a single blocking round trip. Anything thrown inside it leaves
                    // through the catch below instead of turning into a false isSuccess.
                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // This is a direct cast. A null BizObject gives a null ds while isSuccess
                        // stays true. A payload of any other type throws InvalidCastException,
                        // which is rethrown to the caller.
                        ds = (DataSet)msgResult.BizObject;
                    }
                    else
                    {
                        // Error_Code is copied as is, and isSuccess stays false from its initial
                        // assignment.
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return ds;
            }
            #endregion

            #region  获取数据列表
            /// <summary>
            /// SelectAll
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> SelectAll()
            {
                // With no arguments, this sends an empty RequestParameter and storSeq 0, which
                // means plain SelectAll.
                bool b;
                string s;
                RequestParameter parameter = new RequestParameter();
                int storSeq = 0;

                // The status outputs land in b and s and are dropped, so this overload returns
                // null both on failure and when the gateway sends a null list.
                return SelectAll(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// SelectAll
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> SelectAll(RequestParameter parameter, int storSeq)
            {
                bool b;
                string s;
                // This keeps the caller's filter and index, for example (p, 4) sends SelectAll_4,
                // but hides the status outputs.
                return SelectAll(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// SelectAll
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
            {
                // list stays null unless the reply is Success. A caller can therefore see a null
                // list on failure and an empty list when the gateway returns no rows.
                List<Tb_PrjPlaySaleBook> list = null;

                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    // The caller's RequestParameter is the payload as given; a null parameter is
                    // sent as null, since this layer does not check it.
                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;

                    // storSeq chooses among ten numbered functions. For example, 5 sends
                    // SelectAll_5. Values outside 0..9 match no case, and FunctionId keeps the
                    // value a new MessageObject holds.
                    switch (storSeq)
                    {
                        case 0:
                            msgObj.FunctionId = EnumFunctionId.SelectAll;
                            break;
                        case 1:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_1;
                            break;
                        case 2:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_2;
                            break;
                        case 3:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_3;
                            break;
                        case 4:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_4;
                            break;
                        case 5:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_5;
                            break;
                        case 6:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_6;
                            break;
                        case 7:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_7;
                            break;
                        case 8:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_8;
                            break;
                        case 9:
                            msgObj.FunctionId = EnumFunctionId.SelectAll_9;
                            break;
                    }

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The cast requires the payload to be a List of Tb_PrjPlaySaleBook or
                        // null. Any other type throws InvalidCastException, which is rethrown by
                        // the catch below.
                        list = (List<Tb_PrjPlaySaleBook>)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    // A failed cast above ends up here as well, so a wrong payload type reaches
                    // the caller as an exception, not as msgCode.
                    throw ex;
                }
                return list;
            }

            /// <summary>
            /// SelectList
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
            {
                bool b;
                string s;
                // totalCount is still passed back through this overload; only the success flag and
                // error code are dropped.
                return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out b, out s);
            }

            /// <summary>
            /// SelectList
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
            {
                List<Tb_PrjPlaySaleBook> list = null;
                // totalCount is assigned before the try because it is an out parameter, so it
                // reads 0 whenever the reply is not Success.
                totalCount = 0;

                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    // pageIndex and pageSize go to the gateway unchecked; zero or negative values
                    // are sent as given.
                    msgObj.PageIndex = pageIndex;
                    msgObj.PageSize = pageSize;

                    // This follows the same 0..9 scheme as SelectAll, but on the SelectList
                    // functions. For example, 0 sends SelectList and 7 sends SelectList_7.
                    switch (storSeq)
                    {
                        case 0:
                            msgObj.FunctionId = EnumFunctionId.SelectList;
                            break;
                        case 1:
                            msgObj.FunctionId = EnumFunctionId.SelectList_1;
                            break;
                        case 2:
                            msgObj.FunctionId = EnumFunctionId.SelectList_2;
                            break;
                        case 3:
                            msgObj.FunctionId = EnumFunctionId.SelectList_3;
                            break;
                        case 4:
                            msgObj.FunctionId = EnumFunctionId.SelectList_4;
                            break;
                        case 5:
                            msgObj.FunctionId = EnumFunctionId.SelectList_5;
                            break;
                        case 6:
                            msgObj.FunctionId = EnumFunctionId.SelectList_6;
                            break;
                        case 7:
                            msgObj.FunctionId = EnumFunctionId.SelectList_7;
                            break;
                        case 8:
                            msgObj.FunctionId = EnumFunctionId.SelectList_8;
                            break;
                        case 9:
                            msgObj.FunctionId = EnumFunctionId.SelectList_9;
                            break;
                    }

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        list = (List<Tb_PrjPlaySaleBook>)msgResult.BizObject;
                        // TotalCount is read only on Success. For example, a reply with 10 rows on
                        // this page and TotalCount 57 gives the caller a 10-item list and
                        // totalCount 57.
                        totalCount = msgResult.TotalCount;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return list;
            }
            #endregion

            #region  获取单个对象实体
            /// <summary>
            /// GetSingleObject
            /// </summary>
            public Tb_PrjPlaySaleBook GetSingleObject(int f_Id)
            {
                // Unlike the other methods here, GetSingleObject and its sibling are instance
                // members, so callers need an engine object even though the class has no fields.
                bool b;
                string s;
                return GetSingleObject(f_Id, out b, out s);
            }

            /// <summary>
            /// GetSingleObject
            /// </summary>
            public Tb_PrjPlaySaleBook GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
            {
                Tb_PrjPlaySaleBook t = null;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    // The payload is the bare id boxed as an int, not a RequestParameter; for
                    // example, 15 travels as the object 15.
                    msgObj.BizObject = f_Id;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.GetSingleObject;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The cast accepts a null payload, giving a null result with isSuccess
                        // true. A payload of another type throws and is rethrown.
                        t = (Tb_PrjPlaySaleBook)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return t;
            }
            #endregion

            #region  更新数据对象
            #region  保存Tb_PrjPlaySaleBook对象

            /// <summary>
            /// Save
            /// </summary>
            public static int Save(Tb_PrjPlaySaleBook obj)
            {
                bool b;
                string s;
                return Save(obj, out b, out s);
            }

            /// <summary>
            /// Save
            /// </summary>
            public static int Save(Tb_PrjPlaySaleBook obj, out bool isSuccess, out string msgCode)
            {
                // iRt starts at 0 and is returned as is on failure. Because a successful reply
                // could also carry 0, callers should check isSuccess rather than the number.
                int iRt = 0;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    msgObj.BizObject = obj;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.Save;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The unbox succeeds only for a boxed int. A null payload throws
                        // NullReferenceException, and a boxed long or string throws
                        // InvalidCastException; either way the catch rethrows it.
                        iRt = (int)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return iRt;
            }
            #endregion

            #region  SaveList
            /// <summary>
            /// SaveList
            /// </summary>
            public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
            {
                // objList stays null unless the reply is Success; this method has no overload
                // without status outputs.
                object objList = null;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    msgObj.BizObject = obj;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.SaveList;
                    // The code travels with SaveList, and this layer does not interpret it.
                    msgObj.FunctionIdCode = functionIdCode;
                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The payload is returned with its runtime type unchanged, so the caller
                        // must know what type to cast it to.
                        objList = msgResult.BizObject; //不能用as
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return objList;
            }
            #endregion
            #endregion

            #region  更新一条或一批数据

            #region  删除一个对象实体

            /// <summary>
            /// Delete
            /// </summary>
            public static int Delete(string strId)
            {
                bool b;
                string s;
                return Delete(strId, out b, out s);
            }

            /// <summary>
            /// Delete
            /// </summary>
            public static int Delete(string strId, out bool isSuccess, out string msgCode)
            {
                int iRt = 0;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    // The id is sent as a string, so the int overloads below reach the gateway in
                    // the same form as a caller-supplied string.
                    msgObj.BizObject = strId;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.Delete;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // As in Save, the result must be a boxed int; 0 is also what a failed
                        // request returns.
                        iRt = (int)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return iRt;
            }

            /// <summary>
            /// Delete
            /// </summary>
            public static int Delete(int f_Id)
            {
                // For example, Delete(42) calls Delete("42"), which sends "42" and drops the
                // status outputs.
                return Delete(f_Id.ToString());
            }

            /// <summary>
            /// Delete
            /// </summary>
            public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
            {
                // This converts the id to text and forwards the caller's out parameters directly,
                // so the status reaches the caller unchanged.
                return Delete(f_Id.ToString(), out isSuccess, out msgCode);
            }
            #endregion

            #region  批量更新数据

            /// <summary>
            /// 批量更新操作
            /// </summary>
            public static int Update(RequestParameter parameter, string storSeq)
            {
                bool b;
                string s;
                // b and s are dropped, so a 0 from this overload does not say whether the update
                // failed.
                return Update(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// 批量更新操作
            /// </summary>
            public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
            {
                int iRt = 0;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySaleBook;
                    msgObj.FunctionId = EnumFunctionId.Update;
                    // The string storSeq goes in FunctionIdCode next to the fixed Update function,
                    // as in GetDataSet; the int-to-function mapping of SelectAll does not apply
                    // here.
                    msgObj.FunctionIdCode = storSeq;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The number returned comes from the gateway reply, unboxed as an int with
                        // the same cast rules as Save.
                        iRt = (int)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return iRt;
            }
            #endregion

            #region  由数据集获取对象

            /// <summary>
            /// GetListFromDataTable
            /// </summary>
            public static List<Tb_PrjPlaySaleBook> GetListFromDataTable(DataTable dt)
            {
                // Because the list is created before the loop, an empty table returns an empty
                // list, never null. This method does not call the gateway.
                List<Tb_PrjPlaySaleBook> list = new List<Tb_PrjPlaySaleBook>();

                try
                {
                    // A null table fails here when Rows is read, and that exception is rethrown.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Each row goes through the entity's DataRow constructor in table order.
                        // If any row throws, the whole call fails and no partial list is returned.
                        list.Add(new Tb_PrjPlaySaleBook(row));
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                return list;
            }
            #endregion
            #endregion
        }
}
