/*
 * Sends requests for Tb_ProjectEx data to the gateway and unpacks the replies for client code.
 * Every gateway-backed method fills a newly created MessageObject with ActionId Tb_ProjectEx, a
 * FunctionId, the payload in BizObject and, depending on the call, a FunctionIdCode or paging
 * values, then hands it to GateWayClient.Services. A Success reply has its BizObject cast to the
 * method's return type; other replies give null or 0 plus the Error_Code in msgCode. Shorter
 * overloads call the out-parameter versions and ignore the status. Calls keep no shared state, and
 * GetListFromDataTable turns rows into Tb_ProjectEx objects locally.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Global.Common.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using PrjPlay.Model;
using PrjPlay.Utils;

namespace PrjPlay.Client.Engine
{
	/// <summary>
	/// Has no fields or explicit constructor; only GetSingleObject needs an instance, and
	/// everything else is called on the type.
	/// </summary>
	public class Tb_ProjectEx_Engine
	{
        #region GetDataSet
        /// <summary>
        /// Shortcut over the out overload: a failed request just yields null here.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The FunctionId is fixed to GetDataSet and storSeq goes as FunctionIdCode with the same
        /// kind of parameter payload, so storSeq alone distinguishes one data set request from
        /// another.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq,out bool isSuccess, out string msgCode)
        {
            DataSet res = null;
            try 
            {
                // Both out values start as failure defaults inside try; because the catch always
                // rethrows, the compiler accepts them as assigned on every path that returns.
                isSuccess = false;
                msgCode = "";

                // The reply replaces this placeholder output object, and only its EnumResult,
                // BizObject and Error_Code are read.
                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.GetDataSet;
                inputMessageObject.FunctionIdCode = storSeq;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                // Only EnumRequestResult.Success counts; any other result leaves res null and
                // copies the gateway's error code.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null, while any non-DataSet payload throws
                    // InvalidCastException into the catch.
                    res = (DataSet)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrows so that callers see exceptions from the gateway call or the casts;
                // nothing here converts them into msgCode.
                throw ex;
            }
            return res;
        }
        #endregion

        #region SelectAll
        /// <summary>
        /// An empty parameter object plus storSeq 0, so the request uses the base SelectAll
        /// FunctionId.
        /// </summary>
        public static List<Tb_ProjectEx> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return Tb_ProjectEx_Engine.SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Drops isSuccess and msgCode, so null can mean either a failure or a null list from the
        /// server.
        /// </summary>
        public static List<Tb_ProjectEx> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        #region ALL
        /// <summary>
        /// storSeq selects the function variant: 0 is SelectAll and 1 to 9 map to SelectAll_1 to
        /// SelectAll_9, for example storSeq 3 sends SelectAll_3.
        /// </summary>
        public static List<Tb_ProjectEx> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectEx> res = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                // Any storSeq outside 0 to 9 falls to default, where no FunctionId is assigned, so
                // whatever value a new MessageObject holds is sent; for example, storSeq 12 still
                // makes the gateway call.
                switch (storSeq)
	            {
                    case 0:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    default:
                        break;
                }

                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Expects a List<Tb_ProjectEx> in the reply; a different payload type throws
                    // InvalidCastException.
                    res = (List<Tb_ProjectEx>)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion
        #endregion

        #region SelectList
        #region List
        /// <summary>
        /// Returns the page and totalCount but hides the status; on failure the list is null and
        /// totalCount is 0.
        /// </summary>
        public static List<Tb_ProjectEx> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        public static List<Tb_ProjectEx> SelectList(int pageIndex, int pageSize, RequestParameter parameter,  int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectEx> res = null;
            // Set outside try so that the failure branch, which does not touch it, still returns
            // 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                // Paging values go through unchecked; for example, pageIndex 1 and pageSize 50
                // reach the server exactly as given.
                inputMessageObject.PageIndex = pageIndex;
                inputMessageObject.PageSize = pageSize;
                // Same mapping as SelectAll: 0 is SelectList, 1 to 9 are SelectList_1 to
                // SelectList_9, anything else sets no FunctionId.
                switch (storSeq)
	            {
                    case 0:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        inputMessageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    default:
                        break;
                }

                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                // Any result other than Success leaves res null and totalCount 0, and copies
                // Error_Code into msgCode.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (List<Tb_ProjectEx>)outputMessageObject.BizObject;
                    // The count comes from the reply's TotalCount field rather than from the list,
                    // so it is whatever the server reports.
                    totalCount = outputMessageObject.TotalCount;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion
        #endregion

        #region GetSingleObject
        /// <summary>
        /// An instance method, unlike the rest of the class, so it needs new Tb_ProjectEx_Engine();
        /// the status is discarded.
        /// </summary>
        public Tb_ProjectEx GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return this.GetSingleObject(f_Id,  out isSuccess,out msgCode);
        }
        public Tb_ProjectEx GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ProjectEx res = null;
            try 
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // f_Id is boxed as an int payload, while Delete sends ids as strings.
                inputMessageObject.BizObject  = f_Id ;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.GetSingleObject;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload returns null; check isSuccess to tell that apart from a
                    // failed call.
                    res = (Tb_ProjectEx)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region Save（新增/修改）
        /// <summary>
        /// 0 comes back both on failure and when the server returns 0; the out overload separates
        /// the two.
        /// </summary>
        public static int Save(Tb_ProjectEx obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.Save(obj, out isSuccess, out msgCode);
        }
        public static int Save(Tb_ProjectEx obj, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try 
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The full object is the payload with the fixed Save FunctionId; no FunctionIdCode
                // is set.
                inputMessageObject.BizObject  = obj;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.Save;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: if BizObject is null this throws NullReferenceException, and if it
                    // holds anything but an int it throws InvalidCastException.
                    res = (int)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region SaveList
        /// <summary>
        /// Only an out-parameter version exists; obj is sent untyped with functionIdCode as
        /// FunctionIdCode, and the result comes back as a plain object.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object res = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject = obj;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.SaveList;
                inputMessageObject.FunctionIdCode = functionIdCode;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This cast cannot fail, so the caller must cast the returned object to the
                    // type the server sends.
                    res = (object)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Status-free delete; 0 is returned when the gateway reports failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.Delete(strId, out isSuccess, out msgCode);
		}
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try 
            {
                isSuccess = false;
                msgCode = "";


                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // Ids travel as strings; the int overloads below call ToString and then this
                // method, so Delete(7) sends "7".
                inputMessageObject.BizObject  = strId ;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.Delete;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing as Save: a missing or non-int payload throws.
                    res = (int)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Converts with ToString and reuses the string overload, so all deletes share one request
        /// path.
        /// </summary>
        public static int Delete(int f_Id)
        {
			return Tb_ProjectEx_Engine.Delete(f_Id.ToString());
		}
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
			return Tb_ProjectEx_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
		}
		#endregion

        #region Update（sql修改语句）
        /// <summary>
        /// storSeq is a string sent as FunctionIdCode, unlike the int storSeq of SelectAll and
        /// SelectList, which selects a FunctionId variant.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_ProjectEx_Engine.Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        public static int Update(RequestParameter parameter, string storSeq,out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try 
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The payload is the RequestParameter; with the FunctionId fixed to Update,
                // storSeq is what tells one update request from another, and the reply is unboxed
                // as int.
                inputMessageObject.BizObject = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_ProjectEx;
                inputMessageObject.FunctionId = EnumFunctionId.Update;
                inputMessageObject.FunctionIdCode = storSeq;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (int)outputMessageObject.BizObject;
                }
                else
                {
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        #endregion

        #region 从DataTable转成List公共方法
        /// <summary>
        /// Creates one Tb_ProjectEx per DataRow through its row constructor, keeping row order.
        /// Zero rows give an empty list rather than null, and a null dt throws
        /// NullReferenceException, which is rethrown. It can take a table from the DataSet returned
        /// by GetDataSet.
        /// </summary>
        public static List<Tb_ProjectEx> GetListFromDataTable(DataTable dt)
		{
            List<Tb_ProjectEx> res = new List<Tb_ProjectEx>();
            try 
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // An exception from the constructor on any row ends the loop, and the partial
                    // list is discarded.
                    res.Add(new Tb_ProjectEx(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
		#endregion
	}
}
