/*
 * Wraps every data operation on project licence records as one request to the gateway and unwraps
 * the reply into a DataSet, list, model, int or plain object. Most operations come as a pair: a
 * short overload that forwards and discards the outcome, and a full overload that builds the
 * request, calls GateWayClient.Services and casts the payload on Success. The variant of a query
 * is picked either by an int storSeq that the code turns into a function id, or by a string that
 * is sent on unchanged in FunctionIdCode. There is no shared state, since every method is static
 * and builds its own messages. GetListFromDataTable stays on the client and maps DataTable rows to
 * model objects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Global.Common.Model;

using PrjPlay.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Static client wrapper for project licence records. Every call builds one MessageObject with
    /// ActionId Tb_ProjectLic and sends it to the gateway. Any exception is e-mailed and then
    /// rethrown, so callers still see it. A gateway-side failure is different: it does not throw,
    /// and is reported through isSuccess and msgCode.
    /// </summary>
    public class Tb_ProjectLic_Engine
    {
        #region GetDataSet

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals receive the outcome and are then dropped, so from this overload a
            // failure looks like a null DataSet with no error code.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success, so null is also the result for any
            // reported failure.
            DataSet ds = null;

            try
            {
                // Because the catch always rethrows, both out parameters are assigned on every
                // path that returns normally, as the compiler requires.
                isSuccess = false;
                msgCode = "";
                // The request and response are local and rebuilt each call; nothing is kept in the
                // class.
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                objRequest.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is a string here and is sent unchanged; the function id stays GetDataSet
                // whatever its value.
                objRequest.FunctionIdCode = storSeq;

                // If Services returns something other than a MessageObject, the as cast yields
                // null and the next line throws NullReferenceException, which goes through the
                // catch.
                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a DataSet or null, otherwise the cast throws
                    // InvalidCastException into the catch.
                    ds = (System.Data.DataSet)objRespone.BizObject;
                }
                else
                {
                    // msgCode gets the reply's Error_Code and isSuccess stays false.
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// storSeq is part of the subject, e.g. "1" gives
				// "Tb_ProjectLic_Engine.GetDataSet_1".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }

            return ds;
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// 获取所有对象
        /// </summary>
        public static List<Tb_ProjectLic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // The payload is a new, empty RequestParameter, so no caller filter is sent.
            RequestParameter parameter = new RequestParameter();
            // Zero selects SelectAll, the first entry in the mapping below.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有对象
        /// </summary>
        public static List<Tb_ProjectLic> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有对象
        /// </summary>
        /// <param name="storSeq">存储过程参数选择，默认非0，各个函数根据输入值，变更存储过程，实现业务</param>
        public static List<Tb_ProjectLic> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null is returned whenever the gateway reports failure; a successful reply's list is
            // returned as sent.
            List<Tb_ProjectLic> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                // The caller's parameter is sent without checks, including when it is null.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                
                // storSeq 0 to 9 maps in order onto SelectAll to SelectAll_9, so each function
                // id is storSeq plus 3. For example, storSeq 4 gives SelectAll_4. Any other value
                // leaves FunctionId at whatever a new MessageObject holds, and the request is
                // still sent.
                switch (storSeq)
                {
                    case 0:
                        objRequest.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        objRequest.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }

                // The gateway is called after the switch in every case.
                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List<Tb_ProjectLic> or null; a list of another element
                    // type throws InvalidCastException.
                    list = (List<Tb_ProjectLic>)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The int storSeq is formatted into the subject, e.g. 4 gives
				// "Tb_ProjectLic_Engine.SelectAll_4".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }

            return list;
        }

        #endregion

        #region SelectList

        /// <summary>
        /// 获取对象列表
        /// </summary>
        public static List<Tb_ProjectLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // This overload keeps totalCount for the caller but drops isSuccess and msgCode.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        public static List<Tb_ProjectLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectLic> list = null;
            // Set to 0 before the try, so a reported failure leaves it at 0; only Success replaces
            // it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                // Both paging values are sent as given; there is no check against zero or negative
                // numbers.
                objRequest.PageIndex = pageIndex;
                objRequest.PageSize = pageSize;

                // storSeq 0 to 9 maps in order onto SelectList to SelectList_9, so each function id
                // is storSeq plus 13. For example, storSeq 2 gives SelectList_2. Other values send
                // the request without setting FunctionId.
                switch (storSeq)
                {
                    case 0:
                        objRequest.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        objRequest.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        objRequest.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        objRequest.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        objRequest.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        objRequest.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        objRequest.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        objRequest.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        objRequest.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        objRequest.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_ProjectLic>)objRespone.BizObject;
                    // Taken from the reply's TotalCount field rather than counted from the list,
                    // so it can differ from the number of items returned.
                    totalCount = objRespone.TotalCount;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The subject names the variant, e.g. storSeq 2 gives
				// "Tb_ProjectLic_Engine.SelectList_2".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.SelectList_{0}", storSeq));
                throw ex;
            }

            return list;
        }
        #endregion

        #region GetSingleObject

        /// <summary>
        /// 获取单个对象
        /// </summary>
        public static Tb_ProjectLic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        public static Tb_ProjectLic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null on failure, and also null after a Success that carried a null payload.
            Tb_ProjectLic model = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                // The key is boxed as an int into BizObject; no RequestParameter is used for this
                // call.
                objRequest.BizObject = f_Id;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                // FunctionIdCode is not set here, so there is no variant to choose.
                objRequest.FunctionId = EnumFunctionId.GetSingleObject;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws if the payload is neither a Tb_ProjectLic nor null. A null
                    // payload with Success returns null while isSuccess is true.
                    model = (Tb_ProjectLic)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The id is written in parentheses, so id 9 gives
				// "Tb_ProjectLic_Engine.GetSingleObject(9)".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return model;
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存对象
        /// </summary>
        public static int Save(Tb_ProjectLic obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存对象
        /// </summary>
        public static int Save(Tb_ProjectLic obj, out bool isSuccess, out string msgCode)
        {
            // 0 is returned on failure, which the short overload cannot tell apart from a reply of
            // 0.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The model object is sent whole; this code does not decide whether it is new or
                // existing.
                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                objRequest.FunctionId = EnumFunctionId.Save;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Only a boxed int unboxes here; a null payload throws NullReferenceException,
                    // a boxed long throws InvalidCastException, and both are caught.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // F_Id goes into the subject, e.g. F_Id 15 gives "Tb_ProjectLic_Engine.Save(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return result;
        }

        #endregion

        #region SaveList
        /// <summary>
        /// 保存各种类型的LIST对象
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The payload type is not checked and the result is returned as object, so the caller
            // supplies and casts both.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                objRequest.FunctionId = EnumFunctionId.SaveList;
                // The caller's code is sent in FunctionIdCode alongside the fixed SaveList
                // function id.
                objRequest.FunctionIdCode = functionIdCode;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is done, so a payload of an unexpected type is noticed only when the
                    // caller casts it.
                    result = objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_ProjectLic_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return result;
        }

        #endregion

        #region Delete

        /// <summary>
        /// 删除对象
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // 0 both before the call and after a reported failure.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The key is sent as a string; the int overloads below convert to it, so all
                // Delete calls share this path.
                objRequest.BizObject = strId;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                objRequest.FunctionId = EnumFunctionId.Delete;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing follows the same rule as Save: only a boxed int succeeds.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The string key is in the subject, e.g. "42" gives
                // "Tb_ProjectLic_Engine.Delete(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.Delete({0})", strId));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除对象(按主关键字删除)
        /// </summary>
        public static int Delete(int f_Id)
        {
            // Converts with ToString and calls the string overload, so Delete(42) sends "42" and
            // discards the outcome.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除对象(按主关键字删除)
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, but isSuccess and msgCode are passed back.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Update

        #region 默认参数方法
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="storSeq">存储过程参数选择，默认非0，各个函数根据输入值，变更存储过程，实现业务</param>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        #endregion


        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="storSeq">存储过程参数选择，默认非0，各个函数根据输入值，变更存储过程，实现业务</param>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains 0 unless the reply is Success with a boxed int.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The whole parameter object is sent. storSeq, a string here, picks the
                // server-side variant through FunctionIdCode while FunctionId stays Update.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectLic;
                objRequest.FunctionId = EnumFunctionId.Update;
                objRequest.FunctionIdCode = storSeq;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null or non-int payload throws here and goes to the catch.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// storSeq is in the subject, e.g. "3" gives "Tb_ProjectLic_Engine.Update_3".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", string.Format("Tb_ProjectLic_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 从数据集获取对象
        /// </summary>
        public static List<Tb_ProjectLic> GetListFromDataTable(DataTable dt)
        {
            // Made before the loop, so an empty table returns an empty list rather than null.
            List<Tb_ProjectLic> list = new List<Tb_ProjectLic>();

            try
            {
                // This runs on the client with no gateway call; a null dt throws
                // NullReferenceException at the foreach, which is mailed and rethrown.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row, in table order, becomes one model through its DataRow constructor;
                    // if any row throws, the partial list is discarded with the rethrow.
                    list.Add(new Tb_ProjectLic(dr));
                }
            }
            catch (Exception ex)
            {
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectLic", "Tb_ProjectLic_Engine.GetListFromDataTable()");
                throw ex;
            }

            return list;
        }
    }
}
