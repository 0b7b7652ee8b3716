/*
 * Client-side create, read, update and delete operations for Tb_PrjPlaySeatPicAreaSeat records,
 * each done by building a MessageObject and passing it to GateWayClient.Services. Every public
 * method comes in a short form that discards the status and a full form that reports isSuccess and
 * msgCode through out parameters. The full form sets the payload, the Tb_PrjPlaySeatPicAreaSeat
 * ActionId and an operation-specific FunctionId, sends the message, and on a Success reply casts
 * BizObject to the expected type; otherwise it returns null or 0 and copies Error_Code. The class
 * keeps no fields, so calls carry no shared state. GetListFromDataTable alone works locally,
 * mapping DataTable rows to entities.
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
  /// 场馆座位分区情况
  /// </summary>
	public class Tb_PrjPlaySeatPicAreaSeat_Engine
	{
        /// <summary>
        /// 获取DataSet
        /// </summary>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Without the out values a failed call and a successful call with a null payload both
            // come back as null, and the error code is discarded.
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
                // The out values are set at the top of the try so that every normal return has
                // them assigned; msgCode stays empty on success.
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                // Starts as None, so only an explicit Success from the gateway marks the call as
                // successful.
                EnumRequestResult result = EnumRequestResult.None;

                // The RequestParameter is passed through as the payload without any check here.
                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                obj.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq arrives as a string and goes into FunctionIdCode, while FunctionId stays
                // GetDataSet; SelectAll instead switches an int storSeq onto different FunctionId
                // values.
                obj.FunctionIdCode = storSeq;

                // The gateway call blocks until a reply arrives; anything it throws reaches the
                // catch and is rethrown to the caller.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // A Success reply whose BizObject is not a DataSet throws InvalidCastException
                    // here; a null BizObject gives null with isSuccess true.
                    dst = (DataSet)reobj.BizObject;
                }
                else
                {
                    // dst stays null and only the gateway's error code is reported.
                    msgCode = reobj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so the out values are not relied on when the method
                // exits this way.
                throw ex;
            }
            return dst;
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlaySeatPicAreaSeat> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            // The parameterless form sends an empty RequestParameter and storSeq 0, which selects
            // the plain SelectAll function.
            RequestParameter parameter = new RequestParameter();

            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="storSeq">存储过程序号</param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySeatPicAreaSeat> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            // Drops isSuccess and msgCode, so a null list cannot be told apart from a failed
            // request.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取实体列表
        /// </summary>
        /// <param name="storSeq">存储过程序号</param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static List<Tb_PrjPlaySeatPicAreaSeat> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null unless the reply is Success; only the full overload's isSuccess
            // separates failure from a null payload.
            List<Tb_PrjPlaySeatPicAreaSeat> ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                // storSeq is mapped by position: 0 is the unkeyed query, 1 is SelectAll_1, and
                // 2 to 9 are SelectAll_2 to SelectAll_9. For example, storSeq 4 gives
                // SelectAll_4. Reordering these cases changes which query each caller runs.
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

                // The message goes out with the FunctionId picked by the switch and this class's
                // ActionId.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;

                    // The payload must be exactly a List of Tb_PrjPlaySeatPicAreaSeat; any other
                    // type throws InvalidCastException.
                    ret = (List<Tb_PrjPlaySeatPicAreaSeat>)reobj.BizObject;
                }
                else
                {
                    // On failure ret stays null and the gateway's error code is copied out.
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
        public static List<Tb_PrjPlaySeatPicAreaSeat> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;

            string msgCode = "";

            // The short form still returns totalCount through its out parameter and drops only
            // isSuccess and msgCode.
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
        public static List<Tb_PrjPlaySeatPicAreaSeat> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPicAreaSeat> ret = null;

            // Set before the try so totalCount is 0 after a failed call; only a Success reply
            // replaces it.
            totalCount = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                obj.BizObject = parameter;
                obj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                // The paging values go out with no range check, so zero or negative values reach
                // the gateway as given.
                obj.PageIndex = pageIndex;
                obj.PageSize = pageSize;
                // Same position mapping as SelectAll, using the SelectList functions instead. For
                // example, storSeq 1 gives SelectList_1 and storSeq 9 gives SelectList_9.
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

                // A single request fetches both the page of rows and the total count.
                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    ret = (List<Tb_PrjPlaySeatPicAreaSeat>)reobj.BizObject;
                    // The total comes from the reply apart from the list, so for example a page of
                    // 10 rows can arrive with a totalCount of 48.
                    totalCount = reobj.TotalCount;
                }
                else
                {
                    // After a failure ret is null and totalCount stays 0.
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
        public Tb_PrjPlaySeatPicAreaSeat GetSingleObject(int f_Id)
        {
            // This pair is an instance method, unlike the rest of the class, so callers must
            // create an engine object; having no fields, every instance behaves alike.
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
        public Tb_PrjPlaySeatPicAreaSeat GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatPicAreaSeat ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject obj = new MessageObject();

                MessageObject reobj = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                // The id is boxed and sent as the whole payload, without a RequestParameter.
                obj.BizObject = f_Id;
                obj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                obj.FunctionId = EnumFunctionId.GetSingleObject;

                reobj = GateWayClient.Services(obj);

                result = reobj.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // When the reply's BizObject is null this yields null while isSuccess is true,
                    // which means no object came back rather than a failure.
                    ret = (Tb_PrjPlaySeatPicAreaSeat)reobj.BizObject;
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
        public static int Save(Tb_PrjPlaySeatPicAreaSeat obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Returns 0 on failure, the same value a successful reply carrying 0 would give.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlaySeatPicAreaSeat obj, out bool isSuccess, out string msgCode)
        {
            int ret = 0;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                // The entity is sent exactly as passed; no null check happens before the request.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                // Save always sends Save. This method has no separate update path for
                // an existing record.
                msg.FunctionId = EnumFunctionId.Save;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The reply must hold a boxed int exactly; a BizObject of another numeric type
                    // or a string throws InvalidCastException on unboxing.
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
            // Takes and returns plain object, so nothing is cast and the caller must match the
            // payload shape the SaveList handler uses.
            object ret = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msg = new MessageObject();

                MessageObject retMsg = new MessageObject();

                EnumRequestResult result = EnumRequestResult.None;

                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                // Sends the whole batch as one SaveList request, not one request per record.
                msg.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is carried to the gateway unchanged, as storSeq is in GetDataSet
                // and Update.
                msg.FunctionIdCode = functionIdCode;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The reply payload is returned uncast; it stays null when the call fails.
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
            // Drops the status, so a 0 result may be a failure or a successful reply carrying 0.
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

                // The key is sent as text; the int overloads below reach this method through
                // f_Id.ToString(), so both forms produce the same Delete request.
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                msg.FunctionId = EnumFunctionId.Delete;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The int result is unboxed from the reply and stays 0 on failure.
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
            // Turns the key into text, for example 7 becomes "7", and routes it through the string
            // overloads.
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
            // Same conversion as above, keeping isSuccess and msgCode for the caller.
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
            // Drops the status, so the caller cannot distinguish a failed update from a reply
            // carrying 0.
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

                // Unlike Save, the payload is a RequestParameter, and the storSeq string in
                // FunctionIdCode selects the operation under the single Update function.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaSeat;
                msg.FunctionId = EnumFunctionId.Update;
                msg.FunctionIdCode = storSeq;

                retMsg = GateWayClient.Services(msg);

                result = retMsg.EnumResult;

                if (result == EnumRequestResult.Success)  //判断是否成功
                {
                    isSuccess = true;
                    // The returned int is unboxed from the reply; 0 also stands for failure, so
                    // read isSuccess to be sure.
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
        public static List<Tb_PrjPlaySeatPicAreaSeat> GetListFromDataTable(DataTable dt)
        {
            // Built before the loop, so an empty table yields an empty list and never null; a null
            // dt throws as soon as Rows is read.
            List<Tb_PrjPlaySeatPicAreaSeat> ret = new List<Tb_PrjPlaySeatPicAreaSeat>();

            {
                try
                {
                    // Each row becomes one entity, in table order, through the entity constructor
                    // that accepts a DataRow; no gateway request is involved.
                    foreach (DataRow dr in dt.Rows)
                    {
                        ret.Add(new Tb_PrjPlaySeatPicAreaSeat(dr));
                    }
                }
                catch (Exception ex)
                {
                    // One bad row stops the whole conversion, so the caller gets the exception and
                    // no partial list.
                    throw ex;
                }
            }

            return ret;
        }
    }
}
