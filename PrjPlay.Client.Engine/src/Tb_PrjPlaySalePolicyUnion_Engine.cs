/*
 * Forwards read, save, update and delete requests for Tb_PrjPlaySalePolicyUnion records to the
 * gateway client and converts the replies back into typed results. A request is one MessageObject:
 * BizObject holds the payload, ActionId is always Tb_PrjPlaySalePolicyUnion, and FunctionId,
 * sometimes with FunctionIdCode, names the operation. GateWayClient.Services is called once per
 * request, and a Success reply has its BizObject cast to the return type. Any other result yields
 * null or 0 plus the reply's Error_Code. Convenience overloads delegate to full versions and
 * discard status, and nothing is stored between calls.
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
    /// Tb_PrjPlaySalePolicyUnion_Engine
    /// </summary>
	public class Tb_PrjPlaySalePolicyUnion_Engine
	{
            #region  获取DataSet数据集
            /// <summary>
            /// 根据条件查询返回DataSet对象
            /// </summary>
            public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
            {
                // The success flag and error code are thrown away here. A null DataSet from this
                // overload can mean either a failed request or a successful reply that carried
                // null.
                bool b;
                string s;
                return GetDataSet(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// Sends the parameter to the gateway as a GetDataSet request, with storSeq passed through
            /// unchanged as FunctionIdCode. On failure it returns null and puts the gateway's
            /// Error_Code in msgCode. Gateway exceptions are rethrown, not reported through
            /// isSuccess.
            /// </summary>
            public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
            {
                // ds is assigned only on Success, so any other result returns null.
                DataSet ds = null;
                try
                {
                    // These out values are set before any work so every normal return has them
                    // assigned. A reply that is not Success keeps isSuccess false.
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    // The placeholder reply object and the None result are both replaced right
                    // after the Services call and are never read first.
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.GetDataSet;
                    // storSeq is carried as a free-form string code next to the fixed GetDataSet
                    // function, not mapped to a numbered FunctionId.
                    msgObj.FunctionIdCode = storSeq;

                    // This makes one blocking call to the gateway for this request.
                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The direct cast lets a null payload through as a null DataSet with
                        // isSuccess true. A payload of another type throws InvalidCastException,
                        // which the catch rethrows.
                        ds = (DataSet)msgResult.BizObject;
                    }
                    else
                    {
                        // The gateway's code is passed back unchanged, and isSuccess remains
                        // false.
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
            public static List<Tb_PrjPlaySalePolicyUnion> SelectAll()
            {
                // With no arguments, this sends an empty RequestParameter with storSeq 0, which
                // selects the plain SelectAll function.
                bool b;
                string s;
                RequestParameter parameter = new RequestParameter();
                int storSeq = 0;

                // Status lands in b and s and is discarded, so null from this overload covers both
                // a failure and a null list from the gateway.
                return SelectAll(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// SelectAll
            /// </summary>
            public static List<Tb_PrjPlaySalePolicyUnion> SelectAll(RequestParameter parameter, int storSeq)
            {
                bool b;
                string s;
                // For example, (p, 2) sends SelectAll_2 with the caller's filter, but the caller
                // cannot see whether it succeeded.
                return SelectAll(parameter, storSeq, out b, out s);
            }

            /// <summary>
            /// SelectAll
            /// </summary>
            public static List<Tb_PrjPlaySalePolicyUnion> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
            {
                // null is kept for every reply that is not Success, which separates failure from
                // an empty list the gateway might return.
                List<Tb_PrjPlaySalePolicyUnion> list = null;

                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    // The caller's RequestParameter goes out as the payload without checks, so a
                    // null parameter is sent as null.
                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;

                    // storSeq picks one of ten numbered gateway functions. For example, 3 sends
                    // SelectAll_3. A value outside 0..9 matches no case, so FunctionId keeps
                    // whatever a new MessageObject holds.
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
                        // The reply must hold a List of Tb_PrjPlaySalePolicyUnion or null.
                        // Anything else throws InvalidCastException here.
                        list = (List<Tb_PrjPlaySalePolicyUnion>)msgResult.BizObject;
                    }
                    else
                    {
                        msgCode = msgResult.Error_Code;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the gateway call or the cast above leave the method here, so
                    // they never show up as msgCode.
                    throw ex;
                }
                return list;
            }

            /// <summary>
            /// SelectList
            /// </summary>
            public static List<Tb_PrjPlaySalePolicyUnion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
            {
                bool b;
                string s;
                // Only isSuccess and msgCode are dropped here; totalCount still comes back to the
                // caller.
                return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out b, out s);
            }

            /// <summary>
            /// SelectList
            /// </summary>
            public static List<Tb_PrjPlaySalePolicyUnion> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
            {
                List<Tb_PrjPlaySalePolicyUnion> list = null;
                // Being an out parameter, totalCount must be set before the try, and it stays 0
                // whenever the reply is not Success.
                totalCount = 0;

                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    msgObj.BizObject = parameter;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    // The paging values are forwarded without checks or adjustment; zero or
                    // negative values reach the gateway as given.
                    msgObj.PageIndex = pageIndex;
                    msgObj.PageSize = pageSize;

                    // This uses the same 0..9 mapping as SelectAll, but onto the SelectList
                    // functions. For example, 0 sends SelectList and 9 sends SelectList_9.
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
                        list = (List<Tb_PrjPlaySalePolicyUnion>)msgResult.BizObject;
                        // The total is copied only on Success. For example, page 3 of size 20 over
                        // 45 matching rows could return 5 items with totalCount 45.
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
            public Tb_PrjPlaySalePolicyUnion GetSingleObject(int f_Id)
            {
                bool b;
                string s;
                // GetSingleObject is an instance method, unlike the static members around it, so a
                // caller must create an engine object even though it holds no fields.
                return GetSingleObject(f_Id, out b, out s);
            }

            /// <summary>
            /// GetSingleObject
            /// </summary>
            public Tb_PrjPlaySalePolicyUnion GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
            {
                Tb_PrjPlaySalePolicyUnion t = null;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    // The id is sent boxed as an int rather than wrapped in a RequestParameter;
                    // for example, 8 is sent as the object 8.
                    msgObj.BizObject = f_Id;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.GetSingleObject;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // A null payload gives a null entity with isSuccess true. A payload of
                        // another type throws InvalidCastException and is rethrown.
                        t = (Tb_PrjPlaySalePolicyUnion)msgResult.BizObject;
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
            #region  保存Tb_PrjPlaySalePolicyUnion对象

            /// <summary>
            /// Save
            /// </summary>
            public static int Save(Tb_PrjPlaySalePolicyUnion obj)
            {
                bool b;
                string s;
                return Save(obj, out b, out s);
            }

            /// <summary>
            /// Save
            /// </summary>
            public static int Save(Tb_PrjPlaySalePolicyUnion obj, out bool isSuccess, out string msgCode)
            {
                // 0 is returned on failure. A successful reply can also carry 0, so isSuccess, not
                // the number, tells the two apart.
                int iRt = 0;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;

                    msgObj.BizObject = obj;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.Save;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // Unboxing works only when the payload is a boxed int: null gives
                        // NullReferenceException, and other types such as long give
                        // InvalidCastException. Both are rethrown.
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
                // objList is returned null unless the reply is Success. SaveList has only this
                // full overload with status outputs.
                object objList = null;
                try
                {
                    isSuccess = false;
                    msgCode = "";

                    MessageObject msgObj = new MessageObject();
                    MessageObject msgResult = new MessageObject();
                    EnumRequestResult result = EnumRequestResult.None;
                    msgObj.BizObject = obj;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.SaveList;
                    // functionIdCode goes to the gateway as is, together with SaveList.
                    msgObj.FunctionIdCode = functionIdCode;
                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The reply payload is handed back without conversion, so the caller
                        // decides what type to cast it to.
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

                    // The id is sent as a string; the int overloads below convert to this same
                    // string form first.
                    msgObj.BizObject = strId;
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.Delete;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // This must be a boxed int, as in Save; a failed request also returns 0.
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
                // For example, Delete(7) turns into Delete("7"), and the status outputs are
                // dropped.
                return Delete(f_Id.ToString());
            }

            /// <summary>
            /// Delete
            /// </summary>
            public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
            {
                // The caller's out parameters are forwarded directly, so the status comes back
                // from the string overload unchanged.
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
                // b and s are discarded, so a 0 return does not show whether the update failed.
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
                    msgObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyUnion;
                    msgObj.FunctionId = EnumFunctionId.Update;
                    // As in GetDataSet, storSeq is a string code next to the fixed Update
                    // function; the 0..9 index mapping used by the select methods does not apply.
                    msgObj.FunctionIdCode = storSeq;

                    msgResult = GateWayClient.Services(msgObj);
                    result = msgResult.EnumResult;

                    if (result == EnumRequestResult.Success)
                    {
                        isSuccess = true;
                        // The returned number is unboxed from the reply with the same int-only
                        // rule as Save.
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
            public static List<Tb_PrjPlaySalePolicyUnion> GetListFromDataTable(DataTable dt)
            {
                // The list exists before the loop, so a table with no rows yields an empty list
                // rather than null. No gateway request is made.
                List<Tb_PrjPlaySalePolicyUnion> list = new List<Tb_PrjPlaySalePolicyUnion>();

                try
                {
                    // Reading Rows on a null table throws here, and the catch rethrows it.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Rows are converted one by one through the entity's DataRow constructor,
                        // in table order. One bad row makes the whole call throw, and no partial
                        // list is returned.
                        list.Add(new Tb_PrjPlaySalePolicyUnion(row));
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
