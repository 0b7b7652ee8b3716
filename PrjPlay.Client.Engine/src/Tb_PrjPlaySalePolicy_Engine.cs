/*
 * Client-side access to sale policy records for project plays, sent through the ticket gateway.
 * Each request method builds a MessageObject, tags it with the Tb_PrjPlaySalePolicy action and a
 * function id, sends it through GateWayClient.Services, and unpacks the reply's BizObject.
 * Overloads without out parameters forward to the full versions and discard the success flag and
 * error code. Only an EnumResult of Success counts as success; any other result gives back null or
 * 0 and reports the reply's Error_Code in msgCode. Exceptions from the gateway call or from
 * casting the reply are caught and rethrown. GetListFromDataTable makes no request and only turns
 * DataTable rows into models.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// 项目场次售票政策
    /// </summary>
    public class Tb_PrjPlaySalePolicy_Engine
    {
        #region 公共

        /// <summary>
        /// 返回DataSet
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The success flag and error code from the full version are discarded here, so a
            // failed request shows up only as a null DataSet.
            bool isSuccess;
            string msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 返回DataSet
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is what the caller sees on
            // any failed request.
            System.Data.DataSet ds = null;
            try
            {
                // The out values are set first so they hold defined values on every normal return
                // path.
                isSuccess = false;
                msgCode = "";

                // The empty result created here is replaced by the reply that Services returns
                // below.
                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                // The whole RequestParameter travels as BizObject. ActionId picks the sale-policy
                // handler and FunctionId picks the operation.
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.GetDataSet;
                // Here the string storSeq is sent in FunctionIdCode. SelectAll and SelectList
                // instead turn an integer storSeq into a numbered FunctionId.
                request.FunctionIdCode = storSeq;

                // The gateway call is synchronous. Any exception it throws reaches the catch below
                // and is rethrown.
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                // Any result other than Success leaves ds null and copies the reply's Error_Code
                // into msgCode.
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is a direct cast, so a non-null BizObject that is not a DataSet throws
                    // InvalidCastException, which the catch passes on to the caller.
                    ds = (DataSet)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Errors are not turned into isSuccess = false; they reach the caller as
                // exceptions.
                throw ex;
            }
            return ds;
        } 

        /// <summary>
        /// 返回List
        /// </summary>
        /// <returns></returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SelectAll()
        {
            // The parameterless form sends an empty RequestParameter with storSeq 0, which selects
            // the plain SelectAll function.
            bool isSuccess;
            string msgCode;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 返回List
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SelectAll(RequestParameter parameter, int storSeq)
        {
            // Forwards to the full overload and drops isSuccess and msgCode, so a null list is the
            // only failure signal here.
            bool isSuccess;
            string msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 返回List
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success.
            List<PrjPlay.Model.Tb_PrjPlaySalePolicy> modelList = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                // storSeq picks one of ten function ids: 0 maps to SelectAll and 1 to 9 map to
                // SelectAll_1 through SelectAll_9. For example, storSeq 3 sends SelectAll_3. For
                // values outside 0 to 9 no case matches, and FunctionId is not assigned here.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                // Unlike GetDataSet, FunctionIdCode is not set, so the variant travels only in
                // FunctionId.
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must carry a List of Tb_PrjPlaySalePolicy. Any other non-null type
                    // throws InvalidCastException.
                    modelList = (List<PrjPlay.Model.Tb_PrjPlaySalePolicy>)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return modelList;
        }



        /// <summary>
        /// 返回List
        /// </summary>
        /// <param name="pageIndex">当前索引</param>
        /// <param name="pageSize">页面记录数</param>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount">记录总数</param>
        /// <returns></returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Forwards with the paging values unchanged and drops isSuccess and msgCode.
            bool isSuccess;
            string msgCode;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 返回List
        /// </summary>
        /// <param name="pageIndex">当前索引</param>
        /// <param name="pageSize">页面记录数</param>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <param name="totalCount">记录总数</param>
        /// <returns></returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<PrjPlay.Model.Tb_PrjPlaySalePolicy> modelList = null;
            // totalCount is set before the try, so it reads 0 after a failed request and not only
            // after a successful one.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                // Paging values go into the request as given, with no range check on pageIndex or
                // pageSize on this side.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;
                // Uses the same 0 to 9 mapping as SelectAll, onto SelectList through SelectList_9.
                // For example, storSeq 0 sends SelectList. Values outside that range leave
                // FunctionId unassigned here.
                switch (storSeq)
                {
                    case 0:
                        request.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        request.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        request.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        request.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        request.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        request.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        request.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        request.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        request.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        request.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    modelList = (List<PrjPlay.Model.Tb_PrjPlaySalePolicy>)result.BizObject;
                    // The total comes from the reply's TotalCount and is read only on success. A
                    // caller can derive page counts from it; for example, 45 records at pageSize
                    // 20 make 3 pages, the last holding 5 records.
                    totalCount = result.TotalCount;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return modelList;
        }

        /// <summary>
        /// 根据f_Id获取实体
        /// </summary>
        /// <param name="f_Id">选中行实体ID</param>
        /// <returns></returns>
        public PrjPlay.Model.Tb_PrjPlaySalePolicy GetSingleObject(int f_Id)
        {
            // GetSingleObject is an instance method, unlike the rest of the class, so callers need
            // a Tb_PrjPlaySalePolicy_Engine object to use it.
            bool isSuccess;
            string msgCode;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据f_Id获取实体
        /// </summary>
        /// <param name="f_Id">选中行实体ID</param>
        /// <returns></returns>
        public PrjPlay.Model.Tb_PrjPlaySalePolicy GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            PrjPlay.Model.Tb_PrjPlaySalePolicy modelList = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                // Only the boxed integer id is sent as BizObject. No RequestParameter and no
                // FunctionIdCode go with it.
                request.BizObject = f_Id;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.GetSingleObject;
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Stays null on failure. A reply object of another type throws
                    // InvalidCastException.
                    modelList = (PrjPlay.Model.Tb_PrjPlaySalePolicy)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return modelList;
        }

        /// <summary>
        /// 保存Model
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns></returns>
        public static int Save(PrjPlay.Model.Tb_PrjPlaySalePolicy obj)
        {
            bool isSuccess;
            string msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存Model
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns></returns>
        public static int Save(PrjPlay.Model.Tb_PrjPlaySalePolicy obj, out bool isSuccess, out string msgCode)
        {
            // rseult stays 0 unless the save succeeds, so 0 also stands for a failed request.
            int rseult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.Save;

                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject is unboxed to int, so a null or non-int reply throws here and is
                    // rethrown to the caller.
                    rseult = (int)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rseult;
        }

        /// <summary>
        /// 保存List
        /// </summary>
        /// <param name="obj">List</param>
        /// <returns></returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // SaveList accepts any object and returns the reply's BizObject without a cast, so the
            // caller must know what shape to expect. It has no shorter overload.
            object rseult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                request.BizObject = obj;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is sent unchanged in FunctionIdCode, alongside the SaveList
                // function id.
                request.FunctionIdCode = functionIdCode;
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as is. A successful reply with a null BizObject looks the same as a
                    // failure unless isSuccess is checked.
                    rseult = result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rseult;
        }

        /// <summary>
        /// 根据id删除Model
        /// </summary>
        /// <param name="strId">Model的strId,用逗号分隔</param>
        /// <returns>1为成功 0为失败</returns>
        public static int Delete(string strId)
        {
            // Forwards to the full overload and discards isSuccess and msgCode.
            bool isSuccess;
            string msgCode;
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据id删除Model
        /// </summary>
        /// <param name="strId">Model的strId,用逗号分隔</param>
        /// <returns>1为成功 0为失败</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // 0 is returned both for a failed request and for a successful reply whose value is 0,
            // so isSuccess is the only way to tell these apart.
            int rseult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                // strId is sent as one string. Per the doc comment it may list several ids
                // separated by commas, for example "3,7,12", and no splitting or checking happens
                // on this side.
                request.BizObject = strId;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.Delete;
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed from the reply; a null or non-int BizObject throws here.
                    rseult = (int)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rseult;
        }

        /// <summary>
        /// 根据id删除Model
        /// </summary>
        /// <param name="f_Id">Model的Id</param>
        /// <returns>1为成功 0为失败</returns>
        public static int Delete(int f_Id)
        {
            // Converts the id to its string form, for example 42 becomes "42", so a single id and
            // a comma list share one request format.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 根据id删除Model
        /// </summary>
        /// <param name="f_Id">Model的Id</param>
        /// <returns>1为成功 0为失败</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, keeping the success flag and error code for the caller.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }


        /// <summary>
        /// 只进行更新
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns>影响条数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Forwards to the full overload and drops isSuccess and msgCode.
            bool isSuccess;
            string msgCode;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 只进行更新
        /// </summary>
        /// <param name="parameter">请求参数实体（解决跨方法传参）</param>
        /// <param name="storSeq"></param>
        /// <returns>影响条数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Update sends the same BizObject and FunctionIdCode shape as GetDataSet but expects a
            // boxed int back instead of a DataSet.
            int rseult = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject request = new MessageObject();
                MessageObject result = new MessageObject();
                EnumRequestResult requestResult;
                request.BizObject = parameter;
                request.ActionId = EnumActionId.Tb_PrjPlaySalePolicy;
                request.FunctionId = EnumFunctionId.Update;
                request.FunctionIdCode = storSeq;
                result = Ticket.GateWayClient.GateWayClient.Services(request);
                requestResult = result.EnumResult;
                if (requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed from the reply; a null or non-int BizObject throws here.
                    rseult = (int)result.BizObject;
                }
                else
                {
                    msgCode = result.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return rseult;
        }

        /// <summary>
        /// 从DataTable获取Model列表
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>Model列表</returns>
        public static List<PrjPlay.Model.Tb_PrjPlaySalePolicy> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table yields an empty list, never
            // null. A null dt throws when Rows is read, and that exception is rethrown.
            List<PrjPlay.Model.Tb_PrjPlaySalePolicy> modelList = new List<PrjPlay.Model.Tb_PrjPlaySalePolicy>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Each row goes to the model's DataRow constructor, which does the column
                    // mapping. The list keeps the table's row order.
                    modelList.Add(new PrjPlay.Model.Tb_PrjPlaySalePolicy(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return modelList;
        }
        #endregion
    }
}
