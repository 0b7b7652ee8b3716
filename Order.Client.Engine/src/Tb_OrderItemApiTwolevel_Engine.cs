/*
 * Static client methods for the Tb_OrderItemApiTwolevel records, each done by one call to
 * GateWayClient.Services. Every gateway method builds a MessageObject request with ActionId
 * Tb_OrderItemApiTwolevel and a FunctionId, puts its argument in BizObject, and on a Success
 * result casts the reply's BizObject to the return type. On any other result it returns the
 * default value (null or 0) and puts the reply's Error_Code in msgCode. Most operations have a
 * short overload that calls the full one and discards isSuccess and msgCode. Any exception is
 * reported through ExceptionUtil.SendExptionEmail and thrown again. GetListFromDataTable makes no
 * gateway call and only turns DataTable rows into model objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Global.Common.Model;
using OrderModel = Order.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace Order.Client.Engine
{
    /// <summary>
    /// Tb_OrderItemApiTwolevel
    /// </summary>

    public class Tb_OrderItemApiTwolevel_Engine
    {
       
        /// <summary>
        /// Short form: isSuccess and msgCode are discarded, so a null return is the only sign that
        /// the gateway did not report Success.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Core of the GetDataSet overloads. The gateway returns a DataSet for the GetList
        /// function, with storSeq passed as FunctionIdCode rather than used to choose a function.
        /// isSuccess is true only when the gateway reports Success; otherwise msgCode carries
        /// the gateway's Error_Code and the result is null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Starts as null so that this value is returned as it is when the result is not
            // Success.
            DataSet dsResult = null;
            try
            {
                // Both out parameters are assigned first, so every path that returns has set them;
                // the catch always throws, so it does not need to assign them.
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                msgObjRequest.BizObject = parameter;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.GetDataSet;
                msgObjRequest.FunctionIdCode = storSeq;

                // One synchronous round trip. Anything the gateway call throws goes to the catch
                // below.
                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                // Only Success counts as success. Any other result leaves the return value at
                // its default (null, 0 or an empty value) and fills msgCode instead.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // An explicit cast, so a reply BizObject that is not a DataSet throws
                    // InvalidCastException, which the catch reports and throws again.
                    dsResult = (DataSet)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report's label includes the storSeq string. For example, storSeq "3" gives
                // "Tb_OrderItemApiTwolevel_Engine.GetDataSet_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItemApiTwolevel", string.Format("Tb_OrderItemApiTwolevel_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }

            return dsResult;
        }

        /// <summary>
        /// 获取所有的数据
        /// </summary>
        /// <returns></returns>
        public static List<OrderModel.Tb_OrderItemApiTwolevel> SelectAll()
        {
            bool isSuccess;
            string msgCode;
            // An empty RequestParameter with storSeq 0 chooses the plain SelectAll function in the
            // full overload.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }

        public static List<OrderModel.Tb_OrderItemApiTwolevel> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Same as the full overload, but the success flag and error code are dropped.
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Unlike GetDataSet and Update, storSeq here is an int that chooses the FunctionId itself,
        /// and FunctionIdCode is not set.
        /// </summary>
        public static List<OrderModel.Tb_OrderItemApiTwolevel> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out  string msgCode)
        {
            List<OrderModel.Tb_OrderItemApiTwolevel> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                msgObjRequest.BizObject = parameter;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;

                // Values 0 to 9 map to SelectAll and SelectAll_1 through SelectAll_9. For example,
                // 4 gives SelectAll_4. Any other value matches no case and leaves FunctionId as
                // the new MessageObject had it.
                switch (storSeq)
                {
                    case 0:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                // On failure list stays null. Callers that skip isSuccess cannot tell failure from
                // a null list in a successful reply.
                if (requestResult == EnumRequestResult.Success)
                {
                   isSuccess=true;
                   // The reply must hold exactly a List of the model type, or the cast throws and
                   // the catch reports and throws again.
                   list = (List<OrderModel.Tb_OrderItemApiTwolevel>)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label carries the int storSeq. For example, storSeq 7 gives
                // "Tb_OrderItemApiTwolevel_Engine.SelectAll_7".
                ExceptionUtil.SendExptionEmail(ex,"Tb_OrderItemApiTwolevel",string.Format("Tb_OrderItemApiTwolevel_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// 分页获取数据
        /// </summary>
        /// <param name="pageIndex">当前页码</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="parameter">查询条件参数对象</param>
        /// <param name="totalCount">返回的记录总数</param>
        /// <returns></returns>
        public static List<OrderModel.Tb_OrderItemApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess;
            string msgCode;
            // Short paged form. totalCount is still returned, while isSuccess and msgCode are
            // discarded.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Same request shape as SelectAll, plus PageIndex and PageSize, and the reply's TotalCount
        /// goes back through totalCount.
        /// </summary>
        public static List<OrderModel.Tb_OrderItemApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out  string msgCode)
        {
            List<OrderModel.Tb_OrderItemApiTwolevel> list = null;
            // Set before the try, so a caller whose request is not Success gets totalCount 0 next
            // to a null list.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                msgObjRequest.BizObject = parameter;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                // pageIndex and pageSize are passed through unchanged. No range check is made
                // here, so their meaning is set by the gateway side.
                msgObjRequest.PageIndex = pageIndex;
                msgObjRequest.PageSize = pageSize;

                // Same 0 to 9 mapping as SelectAll, but onto SelectList and SelectList_1 through
                // SelectList_9.
                switch (storSeq)
                {
                    case 0:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObjRequest.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<OrderModel.Tb_OrderItemApiTwolevel>)msgObjReturn.BizObject;
                    // Taken from the reply's TotalCount, not counted from the returned list, so it
                    // can differ from list.Count.
                    totalCount = msgObjReturn.TotalCount;
                }
                else
                {
                    msgCode=msgObjReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // For example, storSeq 2 gives the label
                // "Tb_OrderItemApiTwolevel_Engine.SelectList_2".
                ExceptionUtil.SendExptionEmail(ex,"Tb_OrderItemApiTwolevel",string.Format("Tb_OrderItemApiTwolevel_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 获得指定Id的对象
        /// </summary>
        /// <param name="f_Id"></param>
        /// <returns></returns>
        public static OrderModel.Tb_OrderItemApiTwolevel GetSingleObject(int f_Id)
        {
            bool isSuccess;
            string msgCode;
            // Short form. A null return may mean failure or a null model, and the two cannot be
            // told apart here.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The bare id is sent as the business object, with no RequestParameter wrapper. The result
        /// is null whenever the gateway does not report Success.
        /// </summary>
        public static OrderModel.Tb_OrderItemApiTwolevel GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            OrderModel.Tb_OrderItemApiTwolevel model = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                // The int is boxed into BizObject as an int, not converted to a string as Delete
                // does.
                msgObjRequest.BizObject = f_Id;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.GetSingleObject;

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess=true;
                    // The cast needs the reply to hold this model type or null. Anything else
                    // throws and is reported.
                    model = (OrderModel.Tb_OrderItemApiTwolevel)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The label puts the id in parentheses. For example, id 42 gives
                // "Tb_OrderItemApiTwolevel_Engine.GetSingleObject(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItemApiTwolevel", string.Format("Tb_OrderItemApiTwolevel_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }

            return model;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int Save(OrderModel.Tb_OrderItemApiTwolevel obj)
        {
            bool isSuccess;
            string msgCode;
            // Short form. The gateway's int comes back, and a failure shows only as 0.
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Returns the int the gateway sends back on Success, and 0 otherwise. Because of
        /// this, a 0 alone does not show whether the call failed; check isSuccess.
        /// </summary>
        public static int Save(OrderModel.Tb_OrderItemApiTwolevel obj, out bool isSuccess, out string msgCode)
        {
            int rtn = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                // The whole model object is sent, not a RequestParameter.
                msgObjRequest.BizObject = obj;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.Save;

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess=true;
                    // Unboxing cast: the reply's BizObject must be a boxed int, otherwise
                    // InvalidCastException reaches the catch.
                    rtn = (int)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }

            }
            catch (Exception ex)
            {
                // The report label uses the object's F_Id, so it names the record that was being
                // saved.
                ExceptionUtil.SendExptionEmail(ex,"Tb_OrderItemApiTwolevel",string.Format("Tb_OrderItemApiTwolevel_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return rtn;

        }

        ///<summary>
        /// 保存
        ///</summary>
        ///<param name="obj"></param>
        ///<returns></returns>
        public static object SaveList(object obj,string functionIdCode,out bool isSuccess, out string msgCode)
        {
            // SaveList takes any object and returns the reply's BizObject without a cast. The
            // caller must know which type the gateway sends back. It has no short overload, so
            // callers always receive isSuccess and msgCode.
            object rtn = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest= new MessageObject();
                MessageObject msgObjReturn= new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();
                msgObjRequest.BizObject = obj;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded as it is. The gateway side uses it together with the
                // SaveList function id.
                msgObjRequest.FunctionIdCode = functionIdCode;

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On success the raw reply object is returned, which may be any type or null.
                    // On failure rtn stays null.
                    rtn = msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }

            }
            catch (Exception ex)
            {
                // This report uses the category "Tb_Order", unlike the other methods in this
                // class, and its label carries functionIdCode.
                ExceptionUtil.SendExptionEmail(ex,"Tb_Order",string.Format("Tb_OrderItemApiTwolevel_Engine.SaveList.functionIdCode:{0}",functionIdCode));
                throw ex;
            }
            return rtn;
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="strId"></param>
        public static int Delete(string strId)
        {
            bool isSuccess;
            string msgCode;
            // Short form of the string Delete. The count or code from the gateway is returned,
            // with 0 on failure.
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The id is sent as a string, so one request shape serves both the int and string
        /// overloads. The returned int comes from the gateway, and it is 0 when the result is not
        /// Success.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rtn = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                // strId is sent as given, with no parsing or check here. The int overloads below
                // reach this path through ToString.
                msgObjRequest.BizObject = strId;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.Delete;

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                   isSuccess=true;
                   // Unboxing cast: the reply must hold a boxed int.
                   rtn = (int)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode=msgObjReturn.Error_Code;
                }

            }
            catch (Exception ex)
            {
                // For example, strId "15" gives the label
                // "Tb_OrderItemApiTwolevel_Engine.Delete(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItemApiTwolevel", string.Format("Tb_OrderItemApiTwolevel_Engine.Delete({0})", strId));
                throw ex;
            }
            return rtn;
        }

        public static int Delete(int f_Id)
        {
            // f_Id 15 becomes "15", so this sends exactly the same request as Delete("15").
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Goes through the string overload, so errors are reported with the string form of the
            // id.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter,string storSeq)
        {
            bool isSuccess;
            string msgCode;
            // Short form. The gateway's int comes back, and 0 is returned when the result is not
            // Success.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Sends a RequestParameter rather than a model. storSeq is a string that goes into
        /// FunctionIdCode, while FunctionId is always Update.
        /// </summary>
        public static int Update(RequestParameter parameter,string storSeq, out bool isSuccess, out string msgCode)
        {
            int rtn = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObjRequest = new MessageObject();
                MessageObject msgObjReturn = new MessageObject();
                EnumRequestResult requestResult = new EnumRequestResult();

                msgObjRequest.BizObject = parameter;
                msgObjRequest.ActionId = EnumActionId.Tb_OrderItemApiTwolevel;
                msgObjRequest.FunctionId = EnumFunctionId.Update;
                msgObjRequest.FunctionIdCode = storSeq;

                msgObjReturn = GateWayClient.Services(msgObjRequest);
                requestResult = msgObjReturn.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess=true;
                    // Unboxing cast: a reply BizObject that is not a boxed int throws, and the
                    // catch reports it and throws again.
                    rtn = (int)msgObjReturn.BizObject;
                }
                else
                {
                    msgCode = msgObjReturn.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // For example, storSeq "1" gives the label
                // "Tb_OrderItemApiTwolevel_Engine.Update_1".
                ExceptionUtil.SendExptionEmail(ex, "Tb_OrderItemApiTwolevel", string.Format("Tb_OrderItemApiTwolevel_Engine.Update_{0}", storSeq));
                throw ex;
            }

            return rtn;
        }

        /// <summary>
        /// 从DataTable中获取List
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<OrderModel.Tb_OrderItemApiTwolevel> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows gives an empty list, not null.
            List<OrderModel.Tb_OrderItemApiTwolevel> list = new List<OrderModel.Tb_OrderItemApiTwolevel>();
            try
            {
                // A null dt throws NullReferenceException at dt.Rows. The catch reports it and
                // throws it again.
                foreach (DataRow dr in dt.Rows)
                {
                    // One model per row, in row order, each built by the model's DataRow
                    // constructor. If any row fails, the whole call throws and no partial list is
                    // returned.
                    list.Add(new OrderModel.Tb_OrderItemApiTwolevel(dr));
                }
            }
            catch (Exception ex)
            {
                // The label carries no row details, so the report does not identify which row
                // failed.
                ExceptionUtil.SendExptionEmail(ex,"Tb_OrderItemApiTwolevel","Tb_OrderItemApiTwolevel_Engine.GetListFromDataTable()");
                throw ex;
            }
            return list;
        }

    }
}
