/*
 * Sends every read and write of project document records to the gateway as one request message and
 * turns the reply into a typed result. Each full method fills a fresh MessageObject with a
 * payload, the record's action id and a function id, calls GateWayClient.Services, and on Success
 * casts the reply's BizObject to its return type; otherwise it copies Error_Code out. The shorter
 * overloads only forward to a full one and drop isSuccess and msgCode. All methods are static and
 * keep no fields, so calls need no set-up and may come in any order. GetListFromDataTable makes no
 * gateway call: it turns DataTable rows into model objects on the client.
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
    /// Same pattern as the licence engine, but every request uses ActionId Tb_ProjectDocument.
    /// Exceptions are e-mailed under "Tb_ProjectDocument" and rethrown, and gateway failures come
    /// back through isSuccess and msgCode.
    /// </summary>
    public class Tb_ProjectDocument_Engine
    {
        #region GetDataSet

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Both outputs are thrown away after the call, so a caller of this overload sees a
            // gateway failure only as a null DataSet and never learns the error code.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取数据集
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Declared outside the try so the return after the catch can reach it; since the catch
            // always ends in a throw, reaching that return means the gateway call completed.
            DataSet ds = null;

            try
            {
                // Every path that returns passes through these two assignments, because the catch
                // block ends in a throw; that is what lets the out parameters be set inside the
                // try.
                isSuccess = false;
                msgCode = "";
                // New request and response objects are made on every call, so nothing from an
                // earlier call can leak into this one.
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                objRequest.FunctionId = EnumFunctionId.GetDataSet;
                // Here the selector travels as a string in FunctionIdCode, while FunctionId stays
                // fixed; the value is passed untouched, so null or an empty string reaches the
                // gateway as given.
                objRequest.FunctionIdCode = storSeq;

                // With the as operator, a reply that is not a MessageObject becomes null, and
                // reading EnumResult next then throws a NullReferenceException, which the catch
                // below mails and rethrows.
                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                // Only the Success value counts as success; every other result, whatever it is,
                // goes to the else branch.
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a DataSet or null; any other type throws
                    // InvalidCastException, which is handled by the catch like any other error.
                    ds = (System.Data.DataSet)objRespone.BizObject;
                }
                else
                {
                    // On this branch ds stays null and isSuccess stays false, so callers should
                    // look at isSuccess and msgCode rather than the null alone.
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The subject carries storSeq, so storSeq "2" gives
				// "Tb_ProjectDocument_Engine.GetDataSet_2" and the mail shows which variant
				// failed.
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }

            return ds;
        }

        #endregion

        #region SelectAll

        /// <summary>
        /// 获取所有对象
        /// </summary>
        public static List<Tb_ProjectDocument> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // A new, empty RequestParameter is the payload, so this overload sends no filter
            // values of its own.
            RequestParameter parameter = new RequestParameter();
            // Zero selects SelectAll.
            int storSeq = 0;

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有对象
        /// </summary>
        public static List<Tb_ProjectDocument> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取所有对象
        /// </summary>
        /// <param name="storSeq">存储过程参数选择，默认非0，各个函数根据输入值，变更存储过程，实现业务</param>
        public static List<Tb_ProjectDocument> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null here is the result for any reported failure; on Success whatever list the
            // gateway sent is returned unchanged, which may itself be empty.
            List<Tb_ProjectDocument> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                // The caller's parameter object is passed on without checks; a null parameter is
                // sent as the payload as is.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                
                // storSeq 0 to 9 maps onto SelectAll to SelectAll_9, so each id is storSeq plus
                // 3. For example, storSeq 9 gives SelectAll_9. Other values send the request with
                // FunctionId not set here.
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

                // The request goes out whichever branch of the switch ran, including the default
                // one.
                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This cast needs the payload to be a List<Tb_ProjectDocument> or null; a list
                    // of another element type, such as List<object>, throws InvalidCastException.
                    list = (List<Tb_ProjectDocument>)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The int storSeq is formatted into the subject, so 5 gives
				// "Tb_ProjectDocument_Engine.SelectAll_5", and a value outside 0 to 9, such as 12,
				// appears the same way.
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }

            return list;
        }

        #endregion

        #region SelectList

        /// <summary>
        /// 获取对象列表
        /// </summary>
        public static List<Tb_ProjectDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Unlike isSuccess and msgCode, totalCount is handed back to the caller from this
            // short overload.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取对象列表
        /// </summary>
        public static List<Tb_ProjectDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectDocument> list = null;
            // Assigned before the try so it holds 0 whenever the gateway reports failure; only the
            // Success branch overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                // pageIndex and pageSize are copied without any range check, so zero or negative
                // values are sent as given.
                objRequest.PageIndex = pageIndex;
                objRequest.PageSize = pageSize;

                // storSeq 0 to 9 maps onto SelectList to SelectList_9, so each id is storSeq plus
                // 13. For example, storSeq 0 gives SelectList. Other values send the request
                // without assigning FunctionId.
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
                    list = (List<Tb_ProjectDocument>)objRespone.BizObject;
                    // Read from the response's TotalCount field, not from list.Count, so it need
                    // not equal the number of items in the returned page.
                    totalCount = objRespone.TotalCount;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The subject names the SelectList variant, e.g. storSeq 3 gives
				// "Tb_ProjectDocument_Engine.SelectList_3".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.SelectList_{0}", storSeq));
                throw ex;
            }

            return list;
        }
        #endregion

        #region GetSingleObject

        /// <summary>
        /// 获取单个对象
        /// </summary>
        public static Tb_ProjectDocument GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 获取单个对象
        /// </summary>
        public static Tb_ProjectDocument GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Returned as null for a reported failure and also for a Success whose payload is
            // null.
            Tb_ProjectDocument model = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult result = new EnumRequestResult();

                // The id goes into BizObject as a boxed int, not wrapped in a RequestParameter as
                // the list queries are.
                objRequest.BizObject = f_Id;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                // No FunctionIdCode is set, so this call has no variant selector.
                objRequest.FunctionId = EnumFunctionId.GetSingleObject;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                result = objRespone.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload with Success gives a null model while isSuccess is true. Any
                    // other type throws.
                    model = (Tb_ProjectDocument)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// The id appears in parentheses, so id 7 gives
				// "Tb_ProjectDocument_Engine.GetSingleObject(7)".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return model;
        }
        #endregion

        #region Save
        /// <summary>
        /// 保存对象
        /// </summary>
        public static int Save(Tb_ProjectDocument obj)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存对象
        /// </summary>
        public static int Save(Tb_ProjectDocument obj, out bool isSuccess, out string msgCode)
        {
            // Stays 0 on failure, so from the short overload a 0 cannot be told apart from a
            // successful call whose gateway reply was 0.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The whole model object is the payload; nothing on this side chooses between
                // creating and changing a record.
                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                objRequest.FunctionId = EnumFunctionId.Save;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int exactly: a null payload throws
                    // NullReferenceException and a boxed long throws InvalidCastException, and
                    // both reach the catch.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The subject includes the record's F_Id, so a record with F_Id 15 gives
                // "Tb_ProjectDocument_Engine.Save(15)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.Save({0})", obj.F_Id));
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
            // The return type is object and the payload is not checked, so the caller must know
            // which type to pass and which type to cast the result to.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                objRequest.BizObject = obj;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                objRequest.FunctionId = EnumFunctionId.SaveList;
                // As in GetDataSet and Update, a caller-given code rides in FunctionIdCode next to
                // a fixed function id, here SaveList.
                objRequest.FunctionIdCode = functionIdCode;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is returned without a cast, so a wrong type only shows up
                    // where the caller casts it.
                    result = objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_ProjectDocument_Engine.SaveList.functionIdCode:{0}", functionIdCode));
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
            // 0 is both the starting value and the result on failure, just as in Save.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The key travels as a string; the int overloads below convert first so that all
                // four Delete overloads share this one request path.
                objRequest.BizObject = strId;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                objRequest.FunctionId = EnumFunctionId.Delete;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed with the same rule as Save: only a boxed int passes; null or another
                    // numeric type throws and is caught below.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The string id appears in the subject, e.g. "42" gives
                // "Tb_ProjectDocument_Engine.Delete(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.Delete({0})", strId));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 删除对象(按主关键字删除)
        /// </summary>
        public static int Delete(int f_Id)
        {
            // Converts the key with ToString and uses the string overload, so Delete(42) sends
            // "42"; both outputs are dropped there.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除对象(按主关键字删除)
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, but isSuccess and msgCode reach the caller.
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
            // Stays 0 unless the gateway answers Success with a boxed int.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject objRequest = new MessageObject();
                MessageObject objRespone = new MessageObject();
                EnumRequestResult enumResult = new EnumRequestResult();

                // The full parameter object is sent. FunctionId is always Update, and
                // storSeq as FunctionIdCode selects the variant.
                objRequest.BizObject = parameter;
                objRequest.ActionId = EnumActionId.Tb_ProjectDocument;
                objRequest.FunctionId = EnumFunctionId.Update;
                objRequest.FunctionIdCode = storSeq;

                objRespone = GateWayClient.Services(objRequest) as MessageObject;

                enumResult = objRespone.EnumResult;

                if (enumResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload that is not exactly a boxed int throws here and is handled by the
                    // catch.
                    result = (int)objRespone.BizObject;
                }
                else
                {
                    msgCode = objRespone.Error_Code;
                }
            }
            catch (Exception ex)
            {
				// storSeq is in the subject, so "3" gives "Tb_ProjectDocument_Engine.Update_3".
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", string.Format("Tb_ProjectDocument_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 从数据集获取对象
        /// </summary>
        public static List<Tb_ProjectDocument> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table gives an empty list, not null; the
            // gateway methods above return null on failure.
            List<Tb_ProjectDocument> list = new List<Tb_ProjectDocument>();

            try
            {
                // No gateway call is made here; a null dt makes the foreach throw
                // NullReferenceException, which is mailed and rethrown.
                foreach (DataRow dr in dt.Rows)
                {
                    // One model per row, in the table's row order, built by the DataRow
                    // constructor; an error on any row stops the loop and the rows already
                    // converted are lost with the rethrow.
                    list.Add(new Tb_ProjectDocument(dr));
                }
            }
            catch (Exception ex)
            {
				ExceptionUtil.SendExptionEmail(ex, "Tb_ProjectDocument", "Tb_ProjectDocument_Engine.GetListFromDataTable()");
                throw ex;
            }

            return list;
        }
    }
}
