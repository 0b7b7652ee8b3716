/*
 * Turns each operation on the Tb_PrjPlayCheckUserOrder table into a request to the gateway and
 * unpacks the reply. Each method fills a MessageObject with a payload, this table's ActionId and a
 * FunctionId, adding FunctionIdCode or paging fields where the operation uses them. It sends the
 * message through GateWayClient.Services and accepts the reply only when EnumResult is Success,
 * then casts BizObject to the expected type. Most operations come as a short overload that drops
 * the status and a full overload that reports isSuccess and msgCode. The class holds no fields, so
 * calls need no particular order, and GetListFromDataTable is the only member that works locally
 * without the gateway.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;
using PrjPlay.Model;
using Ticket.GateWayClient;

#endregion

namespace PrjPlay.Client.Engine
{
    /// <summary>
    ///     The DAL of the table [dbo.Tb_PrjPlayCheckUserOrder].
    /// </summary>
    public class Tb_PrjPlayCheckUserOrder_Engine
    {
        /// <summary>
        ///     得到查询结果的DataSet。
        ///     三种情况是不同存储过程完成的。函数不同。
        /// </summary>
        /// <param name="parameter">参数.</param>
        /// <param name="storSeq">The stor seq.
        ///     0-调用存储过程1；
        ///     1-调用存储过程1+ID过滤；
        ///     2-调用存储过程2；
        ///     3-调用存储过程2+ID过滤；
        /// </param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The short overload still has to supply out variables for the full one. Their values
            // are dropped here, so a failed request reaches the caller only as a null DataSet,
            // with no error code.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     得到查询结果的DataSet。
        ///     三种情况是不同存储过程完成的。函数不同。
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">The stor seq.
        ///     0-调用存储过程1；
        ///     1-调用存储过程1+ID过滤；
        ///     2-调用存储过程2；
        ///     3-调用存储过程2+ID过滤；
        /// </param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null unless the gateway reports Success. A failed reply therefore returns
            // null rather than throwing, and only an exception from the call or the cast escapes.
            DataSet set = null;
            try
            {
                // Both outputs are set before any work so they hold defined values on every normal
                // return. The catch block always rethrows, which is why the compiler accepts out
                // assignments placed only inside try. If the catch ever returned instead, these
                // assignments would have to move above the try.
                isSuccess = false;
                msgCode = "";

                // messageObject1 is the outgoing request and is filled field by field below.
                // messageObject2 is replaced by the gateway's reply.
                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The request is told apart only by ActionId plus FunctionId, with FunctionIdCode
                // choosing among the server's variants. Tb_PrjPlayCheckUserOrder sends it to this table's
                // handler and not to the project one.
                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                messageObject1.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which map an int onto a FunctionId, this method
                // forwards storSeq unchanged as a string in FunctionIdCode and keeps FunctionId
                // fixed at GetDataSet. For example, "1" and "3" send the same FunctionId and
                // differ only in FunctionIdCode.
                messageObject1.FunctionIdCode = storSeq;

                // This is a synchronous round trip. Any exception thrown by the gateway call
                // passes through the catch below as the same exception object.
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                // Only Success is accepted. None and every other result fall into the error
                // branch, which leaves set at null.
                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the reply carries a DataSet. Any other type raises
                    // InvalidCastException, which the catch rethrows, while a null BizObject
                    // simply gives a null result with isSuccess true.
                    set = (DataSet)messageObject2.BizObject;
                }
                else
                {
                    // On failure the gateway's Error_Code is the only detail handed back to the
                    // caller.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return set;
        }

        /// <summary>
        ///     查询全表的所有数据. 与SelectAll(0)作用完全相同.
        /// </summary>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> SelectAll()
        {
            // With no arguments, the call sends an empty RequestParameter and storSeq 0. The
            // switch in the full overload maps 0 to EnumFunctionId.SelectAll.
            bool isSuccess = false;
            string msgCode = "";
            var parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     查询全表的所有数据.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> SelectAll(RequestParameter parameter, int storSeq)
        {
            // The status is discarded, so a caller of this overload sees a failure only as a null
            // list.
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     查询全表的所有数据.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null on failure, so a null return can mean either a failed request or a
            // null payload in a successful reply.
            List<Tb_PrjPlayCheckUserOrder> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The whole RequestParameter travels as the payload. This method reads nothing
                // from it and adds nothing to it.
                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                // Values 0 to 9 map onto SelectAll and SelectAll_1 through SelectAll_9, so for
                // example 4 sends SelectAll_4. Any other value, such as 10 or -1, matches no case
                // and leaves FunctionId as a new MessageObject holds it.
                switch (storSeq)
                {
                    case 0:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        messageObject1.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // The request goes out with whichever FunctionId the switch chose.
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a List<Tb_PrjPlayCheckUserOrder>. A null BizObject passes
                    // through as a null list, while any other type throws InvalidCastException.
                    list = (List<Tb_PrjPlayCheckUserOrder>)messageObject2.BizObject;
                }
                else
                {
                    // The error code is copied only when the result is not Success. On success
                    // msgCode stays empty.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        ///     分页查询Tb_PrjPlayCheckUserOrder的数据.
        /// </summary>
        /// <param name="pageIndex">就是MessageObject.PageIndex.</param>
        /// <param name="pageSize">就是MessageObject.PageSize.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <param name="totalCount">Total count.</param>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Drops isSuccess and msgCode. totalCount is still returned and is 0 whenever the
            // request fails.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     分页查询Tb_PrjPlayCheckUserOrder的数据.
        /// </summary>
        /// <param name="pageIndex">就是MessageObject.PageIndex.</param>
        /// <param name="pageSize">就是MessageObject.PageSize.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <param name="totalCount">Total count.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayCheckUserOrder> list = null;
            // totalCount is assigned before the try, so it is already 0 on the failure path and is
            // overwritten only on success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                // Paging values pass through unchecked. For example, pageIndex 2 with pageSize 20
                // reaches the gateway exactly as given, including zero or negative values.
                messageObject1.PageIndex = pageIndex;
                messageObject1.PageSize = pageSize;

                // This switch uses the same 0 to 9 mapping as SelectAll but targets SelectList and
                // SelectList_1 through SelectList_9. A value outside that range leaves FunctionId
                // unset by this code.
                switch (storSeq)
                {
                    case 0:
                        messageObject1.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_4;
                        break;

                    case 5:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        messageObject1.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_PrjPlayCheckUserOrder>)messageObject2.BizObject;
                    // The count is read from the reply's TotalCount rather than from list.Count,
                    // so it can differ from the number of entries returned in this page.
                    totalCount = messageObject2.TotalCount;
                }
                else
                {
                    // On failure both list and totalCount keep their defaults, null and 0.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        ///     得到对象.
        /// </summary>
        /// <param name="f_Id">The f_ id.</param>
        /// <returns></returns>
        public static Tb_PrjPlayCheckUserOrder GetSingleObject(int f_Id)
        {
            // A failure shows up only as a null object, because the status outputs are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     得到对象.
        /// </summary>
        /// <param name="f_Id">The f_ id.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static Tb_PrjPlayCheckUserOrder GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayCheckUserOrder obj2 = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key is boxed as the payload on its own, with no RequestParameter around it.
                messageObject1.BizObject = f_Id;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                // FunctionIdCode is not set here, so nothing selects a variant for this lookup.
                messageObject1.FunctionId = EnumFunctionId.GetSingleObject;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject yields null even when isSuccess is true, so the flag alone
                    // does not prove an object came back.
                    obj2 = (Tb_PrjPlayCheckUserOrder)messageObject2.BizObject;
                }
                else
                {
                    // obj2 stays null on this path.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return obj2;
        }

        /// <summary>
        ///     保存对象. 如果主键值=0则是insert, 否则是update.
        /// </summary>
        /// <param name="obj">对象.</param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlayCheckUserOrder obj)
        {
            // Returns 0 on failure, with no way for the caller to read the error code.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     保存对象. 如果主键值=0则是insert, 否则是update.
        /// </summary>
        /// <param name="obj">对象.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static int Save(Tb_PrjPlayCheckUserOrder obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The entity is sent whole and its key is never inspected here. Any choice between
                // insert and update happens wherever EnumFunctionId.Save is handled.
                messageObject1.BizObject = obj;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                messageObject1.FunctionId = EnumFunctionId.Save;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int in the reply. A null BizObject throws
                    // NullReferenceException and any other type throws InvalidCastException, and
                    // the catch rethrows both.
                    num = (int)messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        ///     批量保存对象(注:由存储过程决定如何保存).
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="functionIdCode"></param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static Object SaveList(Object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The result is typed as object because the reply's BizObject is handed back without a
            // cast.
            Object num = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // Because obj is untyped, nothing here checks what it contains. functionIdCode
                // travels beside it as FunctionIdCode.
                messageObject1.BizObject = obj;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                messageObject1.FunctionId = EnumFunctionId.SaveList;
                messageObject1.FunctionIdCode = functionIdCode;

                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The caller receives the raw BizObject and must cast it to whatever type it
                    // expects.
                    num = messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        ///     根据Storageproceseq的不同删除当前对象.
        /// </summary>
        /// <param name="strId">主键字符串.</param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // The status is discarded, so a failure returns 0.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     根据Storageproceseq的不同删除当前对象.
        /// </summary>
        /// <param name="strId">主键字符串.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The key travels as a string. This lets the int overloads further down reuse this
                // method.
                messageObject1.BizObject = strId;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                messageObject1.FunctionId = EnumFunctionId.Delete;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast requires a boxed int in the reply, just as Save does.
                    num = (int)messageObject2.BizObject;
                }
                else
                {
                    // num stays 0 when the delete is not reported as Success.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        ///     Deletes the specified f_ id.
        /// </summary>
        /// <param name="f_Id">The f_ id.</param>
        /// <returns></returns>
        public static int Delete(int f_Id)
        {
            // Converts the key with ToString, so 42 becomes "42", and reuses the short string
            // overload. Any failure therefore appears only as 0.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        ///     Deletes the specified f_ id.
        /// </summary>
        /// <param name="f_Id">The f_ id.</param>
        /// <param name="isSuccess">if set to <c>true</c> [is success].</param>
        /// <param name="msgCode">The MSG code.</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the key the same way but keeps the status outputs by calling the full
            // string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        ///     用传入的查询参数,完成一次修改操作.
        /// </summary>
        /// <param name="parameter">参数.</param>
        /// <param name="storSeq">The stor seq.
        ///     0-直接执行语句;
        ///     1-使用Storageprocess1;
        ///     2-使用Storageprocess2;
        /// </param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the status, so a failed update returns 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     用传入的查询参数,完成一次修改操作.
        /// </summary>
        /// <param name="parameter">参数.</param>
        /// <param name="storSeq">The stor seq.
        ///     0-直接执行语句;
        ///     1-使用Storageprocess1;
        ///     2-使用Storageprocess2;
        /// </param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_PrjPlayCheckUserOrder;
                messageObject1.FunctionId = EnumFunctionId.Update;
                // As in GetDataSet, storSeq goes into FunctionIdCode as a string while FunctionId
                // stays Update for every variant.
                messageObject1.FunctionIdCode = storSeq;

                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must hold a boxed int. Otherwise the unboxing throws and the catch
                    // rethrows the exception.
                    num = (int)messageObject2.BizObject;
                }
                else
                {
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        ///     通过DataTable来创建列表.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns></returns>
        public static List<Tb_PrjPlayCheckUserOrder> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so a table with no rows yields an empty list
            // and never null.
            var list = new List<Tb_PrjPlayCheckUserOrder>();
            try
            {
                // A null dt throws NullReferenceException when Rows is read, and the catch
                // rethrows it.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row goes to the entity's DataRow constructor, which holds the column
                    // mapping. An exception on any row aborts the whole conversion and returns
                    // nothing.
                    list.Add(new Tb_PrjPlayCheckUserOrder(row));
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }
    }
}
