/*
 * Gives client code access to Tb_Project rows by packing each request into a MessageObject tagged
 * with EnumActionId.Tb_Project, sending it through GateWayClient.Services and unpacking the reply.
 * Each call puts the payload in BizObject, which can be a RequestParameter, a key, an entity or an
 * untyped object, and picks the operation with FunctionId. It adds FunctionIdCode or PageIndex and
 * PageSize where the operation uses them. A reply counts only when EnumResult is Success, in which
 * case BizObject is cast to the expected type; otherwise msgCode receives Error_Code and the
 * result stays null or 0. GetSingleObject is an instance method needing a Tb_Project_Engine
 * object, while every other member is static.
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
    ///     Tb_Project dal 层
    /// </summary>
    public class Tb_Project_Engine
    {
        #region GetDataSet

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
            // These out variables exist only to satisfy the full overload and are then dropped. A
            // failed request therefore returns a null DataSet with no error code.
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
            // This stays null unless the reply is Success.
            DataSet set = null;
            try
            {
                // Outputs are set before any work. The catch block always rethrows, so the
                // compiler accepts out assignments placed only inside try; a catch that returned
                // normally would need them moved above the try.
                isSuccess = false;
                msgCode = "";

                // messageObject1 is the request built below, and messageObject2 is replaced by the
                // gateway's reply.
                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                messageObject1.BizObject = parameter;
                // Tb_Project routes the request to the project handler. The otherwise
                // identical order-check engine uses PrjPlay_DAL, so this value alone separates the
                // two tables.
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq goes out as a string in FunctionIdCode while FunctionId stays
                // GetDataSet. For example, "2" and "0" send the same FunctionId with different
                // codes.
                messageObject1.FunctionIdCode = storSeq;

                // This call blocks until the gateway replies. Anything it throws is rethrown by
                // the catch as the same exception object.
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a DataSet. Another type throws InvalidCastException, while
                    // null comes back as a null set with isSuccess true.
                    set = (DataSet)messageObject2.BizObject;
                }
                else
                {
                    // Error_Code is copied only on failure and is the only diagnostic returned.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return set;
        }

        #endregion

        #region SelectAll

        /// <summary>
        ///     查询全表的所有数据. 与SelectAll(0)作用完全相同.
        /// </summary>
        /// <returns></returns>
        public static List<Tb_Project> SelectAll()
        {
            // With no arguments, the call sends an empty RequestParameter and storSeq 0, which the
            // switch maps to EnumFunctionId.SelectAll.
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
        public static List<Tb_Project> SelectAll(RequestParameter parameter, int storSeq)
        {
            // The status is dropped, so failure shows only as a null list.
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
        public static List<Tb_Project> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_Project> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The RequestParameter is forwarded unchanged as the payload. Nothing in this
                // method reads it.
                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                // Values 0 to 9 select SelectAll and SelectAll_1 through SelectAll_9, so 7 sends
                // SelectAll_7. Any other value hits no case and leaves FunctionId as a new
                // MessageObject holds it.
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
                // The request is sent with whatever FunctionId the switch set.
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a List<Tb_Project>. A null payload becomes a null list, and a
                    // different type throws InvalidCastException.
                    list = (List<Tb_Project>)messageObject2.BizObject;
                }
                else
                {
                    // list stays null and msgCode takes the reply's Error_Code.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        #endregion

        #region SelectList

        /// <summary>
        ///     分页查询Tb_Project的数据.
        /// </summary>
        /// <param name="pageIndex">就是MessageObject.PageIndex.</param>
        /// <param name="pageSize">就是MessageObject.PageSize.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <param name="totalCount">Total count.</param>
        /// <returns></returns>
        public static List<Tb_Project> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Only the status is dropped. totalCount is still filled, and it is 0 after a failure.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     分页查询Tb_Project的数据.
        /// </summary>
        /// <param name="pageIndex">就是MessageObject.PageIndex.</param>
        /// <param name="pageSize">就是MessageObject.PageSize.</param>
        /// <param name="parameter">The parameter.</param>
        /// <param name="storSeq">0-不过滤;1-使用生成代码过滤;2-使用平台数据过滤.</param>
        /// <param name="totalCount">Total count.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static List<Tb_Project> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_Project> list = null;
            // Assigned before the try so a failed request returns 0 without reaching the success
            // branch.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                
                messageObject1.BizObject = parameter;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                // Page index and size are copied as given. For example, pageIndex 1 with pageSize
                // 50 arrives unchanged, and no bounds are checked here.
                messageObject1.PageIndex = pageIndex;
                messageObject1.PageSize = pageSize;

                // This switch uses the same 0 to 9 mapping as SelectAll but targets SelectList and
                // SelectList_1 through SelectList_9.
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
                    list = (List<Tb_Project>)messageObject2.BizObject;
                    // TotalCount is taken from the reply rather than counted from list, so it need
                    // not equal list.Count.
                    totalCount = messageObject2.TotalCount;
                }
                else
                {
                    // On failure list stays null and totalCount stays 0.
                    msgCode = messageObject2.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        #endregion

        #region GetSingleObject

        /// <summary>
        ///     得到对象.
        /// </summary>
        /// <param name="f_Id">The f_ id.</param>
        /// <returns></returns>
        public Tb_Project GetSingleObject(int f_Id)
        {
            // Unlike every other member of this class, this overload is an instance method, so a
            // caller needs a Tb_Project_Engine object to reach it.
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
        public Tb_Project GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_Project obj2 = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The int key alone is boxed as the payload, and no FunctionIdCode is set.
                messageObject1.BizObject = f_Id;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.GetSingleObject;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload yields null even with isSuccess true, so the flag alone does
                    // not promise an object.
                    obj2 = (Tb_Project)messageObject2.BizObject;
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

        #endregion

        #region Save

        /// <summary>
        ///     保存对象. 如果主键值=0则是insert, 否则是update.
        /// </summary>
        /// <param name="obj">对象.</param>
        /// <returns></returns>
        public static int Save(Tb_Project obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Failure returns 0 because the status outputs are discarded.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        ///     保存对象. 如果主键值=0则是insert, 否则是update.
        /// </summary>
        /// <param name="obj">对象.</param>
        /// <param name="isSuccess">是否成功.</param>
        /// <param name="msgCode">消息返回码.</param>
        /// <returns></returns>
        public static int Save(Tb_Project obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;

                // The entity is sent whole without looking at its key. Any insert or update
                // decision is made wherever EnumFunctionId.Save is handled.
                messageObject1.BizObject = obj;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.Save;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires an int in the reply. Null throws NullReferenceException
                    // and other types throw InvalidCastException, and the catch rethrows both.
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
            // The result is typed as object because the reply is returned uncast.
            Object num = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                var messageObject1 = new MessageObject();
                MessageObject messageObject2 = new MessageObject();
                EnumRequestResult enumResult = EnumRequestResult.None;
                // The payload is untyped and unchecked here. functionIdCode travels with it as
                // FunctionIdCode.
                messageObject1.BizObject = obj;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.SaveList;
                messageObject1.FunctionIdCode = functionIdCode;
                
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The raw BizObject goes back to the caller, who must know its type.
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

        #endregion

        #region Delete

        /// <summary>
        ///     根据Storageproceseq的不同删除当前对象.
        /// </summary>
        /// <param name="strId">主键字符串.</param>
        /// <returns></returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // A failure appears only as a 0 return.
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

                // The key is sent as a string so the int overloads below can share this path.
                messageObject1.BizObject = strId;
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.Delete;
                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a boxed int, as with Save.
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
            // ToString turns 7 into "7" before the short string overload runs, so status is lost.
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
            // Converts the key the same way but passes the status outputs through to the full
            // string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Update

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
            // The status is dropped, so a failed update returns 0.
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
                messageObject1.ActionId = EnumActionId.Tb_Project;
                messageObject1.FunctionId = EnumFunctionId.Update;
                // storSeq is forwarded as a string in FunctionIdCode, while FunctionId stays
                // Update for every variant.
                messageObject1.FunctionIdCode = storSeq;

                messageObject2 = GateWayClient.Services(messageObject1);
                enumResult = messageObject2.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The unboxing throws if the reply holds anything but an int, and the catch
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

        #endregion

        #region GetListFromDataTable

        /// <summary>
        ///     通过DataTable来创建列表.
        /// </summary>
        /// <param name="dt">The dt.</param>
        /// <returns></returns>
        public static List<Tb_Project> GetListFromDataTable(DataTable dt)
        {
            // The list is created first, so an empty table returns an empty list rather than null.
            var list = new List<Tb_Project>();
            try
            {
                // A null dt fails with NullReferenceException when Rows is read, and the exception
                // is rethrown.
                foreach (DataRow row in dt.Rows)
                {
                    // Each row is handed to the Tb_Project DataRow constructor. Any row that
                    // throws aborts the conversion, and no partial list is returned.
                    list.Add(new Tb_Project(row));
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        #endregion
    }
}
