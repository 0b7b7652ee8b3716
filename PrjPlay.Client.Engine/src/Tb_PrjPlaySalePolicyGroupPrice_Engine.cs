/*
 * Client-side create, read, update and delete operations for Tb_PrjPlaySalePolicyGroupPrice
 * records, carried out entirely by sending request messages through GateWayClient.Services. Each
 * operation has a short overload that throws away the status and forwards to a full overload with
 * out isSuccess and msgCode. The full overload fills a MessageObject with a payload, the
 * Tb_PrjPlaySalePolicyGroupPrice ActionId and an operation-specific FunctionId, sends it, and on a
 * Success reply casts BizObject to the expected type; otherwise it copies Error_Code and returns
 * null or 0. The class holds no fields, so calls share no state and need no particular order. Only
 * GetListFromDataTable works locally, turning DataTable rows into entities without a gateway call.
 */
using Global.Common.Model;
using PrjPlay.Model;
using System;
using System.Collections.Generic;
using System.Data;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
  /// <summary>
  /// 售票策略组价格表
  /// </summary>
	public class Tb_PrjPlaySalePolicyGroupPrice_Engine
	{
        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The short overload keeps no status, so on failure the caller gets null, the same as
            // a successful reply whose payload is null, and the error code is lost.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet dst = null;

            try
            {
                // Both out values are assigned first inside the try, so every normal return has
                // them set; on the success path msgCode stays an empty string.
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                // Starts as None, so only an explicit Success from the gateway counts as
                // success.
                EnumRequestResult result = EnumRequestResult.None;

                // The RequestParameter goes out as the payload unchanged; nothing here inspects or
                // validates it.
                obj.BizObject = parameter;
                // Tb_PrjPlaySalePolicyGroupPrice routes these requests to the price handler. The FunctionId values match
                // the seat engine's, so the ActionId alone keeps the two apart.
                obj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq is a string carried in FunctionIdCode, not an index switched onto
                // FunctionId as in SelectAll. Which query runs under the single GetDataSet
                // function is picked by that string, and a null or empty value is passed on as is.
                obj.FunctionIdCode = storSeq;

                // The call is synchronous; an exception it throws goes to the catch below and is
                // rethrown, so the caller sees the exception instead of isSuccess false.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // This is a direct cast: a Success reply whose BizObject is not a DataSet
                    // throws InvalidCastException, and a null BizObject yields null while
                    // isSuccess is still true.
                    dst = (DataSet)reobj.BizObject;
                }
                else
                {
                    // On failure dst stays null and Error_Code is the only detail handed back.
                    msgCode = reobj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrows anything raised by the gateway call or the cast; the out values need
                // not be assigned on this path because the method exits by throwing.
                throw ex;
            }
            return dst;
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            // The parameterless form sends an empty RequestParameter with storSeq 0, which the
            // switch turns into the plain SelectAll function.
            RequestParameter parameter = new RequestParameter();

            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            // The short overload drops isSuccess and msgCode, so a null result cannot be told
            // apart from a failed call.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply is Success, so the full overload's isSuccess is the only
            // way to tell failure from a null payload.
            List<Tb_PrjPlaySalePolicyGroupPrice> ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                // storSeq maps by position: 0 is SelectAll, 1 is SelectAll_1, and 2 to 9 are
                // SelectAll_2 to SelectAll_9. For example, storSeq 6 gives
                // SelectAll_6.
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }

                // The request goes out with the FunctionId chosen above and the same ActionId as
                // every other operation in this class.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;

                    // Cast to the exact list type: a Success reply holding another collection type
                    // throws InvalidCastException rather than returning.
                    ret = (List<Tb_PrjPlaySalePolicyGroupPrice>)reobj.BizObject;
                }
                else
                {
                    // A failed query leaves ret null and reports only the gateway error code.
                    msgCode = reobj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">页面最大数据量</param>
        /// <param name="totalCount">总数量</param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;

            string msgCode = "";

            // Even the short form must return totalCount, so the caller always gets the count out
            // value; only isSuccess and msgCode are dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 获取分页数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">页面最大数据量</param>
        /// <param name="totalCount">总数量</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyGroupPrice> ret = null;

            // Assigned before the try so totalCount is 0 after a failed call, and only a Success
            // reply overwrites it.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                // PageIndex and PageSize are forwarded without range checks, so zero or negative
                // values reach the gateway as given.
                obj.PageIndex = pageIndex;
                obj.PageSize = pageSize;
                // Same position mapping as SelectAll, using the SelectList functions. For example,
                // storSeq 2 gives SelectList_2.
                switch (storSeq)
                {
                    case 0:
                        obj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        obj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        obj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        obj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        obj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        obj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        obj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        obj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        obj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        obj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                // One request returns both the page of rows and the total count, so a single call
                // fills both ret and totalCount.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    ret = (List<Tb_PrjPlaySalePolicyGroupPrice>)reobj.BizObject;
                    // TotalCount is read from the reply apart from the page in ret, so for example
                    // ret may hold 20 items while totalCount is 135 when the page size is 20.
                    totalCount = reobj.TotalCount;
                }
                else
                {
                    // On failure both ret and totalCount keep their defaults, null and 0.
                    msgCode = reobj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// 根据ID查询单实体
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public Tb_PrjPlaySalePolicyGroupPrice GetSingleObject(int f_Id)
        {
            // Unlike the other operations this pair is an instance method, so a caller needs an
            // engine object; with no fields, any instance behaves the same.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据ID查询单实体
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public Tb_PrjPlaySalePolicyGroupPrice GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySalePolicyGroupPrice ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                // The id itself is the payload, boxed as object, and no RequestParameter is sent.
                obj.BizObject = f_Id;
                obj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                obj.FunctionId = EnumFunctionId.GetSingleObject;

                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // If the reply's BizObject is null the cast yields null while isSuccess is
                    // true, so a null result with success set means no object came back.
                    ret = (Tb_PrjPlaySalePolicyGroupPrice)reobj.BizObject;
                }
                else
                {
                    msgCode = reobj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlaySalePolicyGroupPrice obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // The short overload returns 0 on failure, which looks the same as a successful reply
            // that carries 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlaySalePolicyGroupPrice obj, out bool isSuccess, out string msgCode)
        {
            int ret = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                // The entity is sent as given; nothing here checks it for null before the request.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                // Save always sends Save and never a separate update.
                msg.FunctionId = EnumFunctionId.Save;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // An unboxing cast: the reply must hold a boxed int exactly, so a long or
                    // string BizObject throws InvalidCastException.
                    ret = (int)retMsg.BizObject;
                }
                else
                {
                    msgCode = retMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// 批量保存
        /// </summary>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // Input and result are both plain object, so no cast happens and the caller must know
            // what shape the SaveList handler expects and returns.
            object ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                // The whole batch goes in one SaveList request.
                msg.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged in the same way as storSeq in GetDataSet
                // and Update.
                msg.FunctionIdCode = functionIdCode;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The reply payload is handed back uncast; on failure the result is null.
                    ret = retMsg.BizObject;
                }
                else
                {
                    msgCode = retMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="strId"></param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Returns 0 on failure with the status dropped, so callers needing the error code must
            // use the full overload.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="strId"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int ret = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                // The key travels as a string; the int overloads below feed this method
                // f_Id.ToString(), so both forms reach the same Delete request.
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                msg.FunctionId = EnumFunctionId.Delete;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The int comes from the reply unboxed; a failed call leaves it at 0.
                    ret = (int)retMsg.BizObject;
                }
                else
                {
                    msgCode = retMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Converts the key to text, for example 42 becomes "42", then passes through the
            // string overloads.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 根据主键删除数据
        /// </summary>
        /// <param name="f_Id"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as the overload above, but keeps isSuccess and msgCode for the
            // caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Discards the status, so a 0 result may mean failure or a successful reply carrying
            // 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 执行
        /// </summary>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int ret = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySalePolicyGroupPrice;
                // Unlike Save, the payload is a RequestParameter rather than an entity, and the
                // operation is chosen by the storSeq string in FunctionIdCode.
                msg.FunctionId = EnumFunctionId.Update;
                msg.FunctionIdCode = storSeq;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The int is taken unboxed from the reply; failure also yields 0, so check
                    // isSuccess to tell them apart.
                    ret = (int)retMsg.BizObject;
                }
                else
                {
                    msgCode = retMsg.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// 将DataTable转换到List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySalePolicyGroupPrice> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table returns an empty list rather than null; a
            // null dt throws when Rows is read.
            List<Tb_PrjPlaySalePolicyGroupPrice> ret = new List<Tb_PrjPlaySalePolicyGroupPrice>();

            {
                try
                {
                    // Rows are converted in table order, one entity per row, through the entity
                    // constructor that takes a DataRow.
                    foreach (DataRow dr in dt.Rows)
                    {
                        ret.Add(new Tb_PrjPlaySalePolicyGroupPrice(dr));
                    }
                }
                catch (Exception ex)
                {
                    // A failing row conversion aborts the whole call, so the caller never receives
                    // a partial list.
                    throw ex;
                }
            }

            return ret;
        }
    }
}
