/*
 * Gives client code access to Tb_PrjPlaySeatPic data through the gateway. Each gateway method
 * builds a new MessageObject with ActionId Tb_PrjPlaySeatPic, a FunctionId, the payload in
 * BizObject and, for some calls, a FunctionIdCode or paging values, then sends it with
 * GateWayClient.Services. On EnumRequestResult.Success the reply's BizObject is cast to the
 * method's return type. Any other result leaves the return value null or 0 and passes Error_Code
 * out as msgCode. The overloads without out parameters forward to these and drop the status, no
 * state is shared between calls, and GetListFromDataTable converts a DataTable locally without the
 * gateway.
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
	/// Holds no fields, and every member except GetSingleObject is static, so an instance is needed
	/// only for that method.
	/// </summary>
	public class Tb_PrjPlaySeatPic_Engine
	{
        #region GetDataSet
        /// <summary>
        /// Forwards to the out overload and discards the status, so a gateway failure shows up only
        /// as a null DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The FunctionId is fixed to GetDataSet and storSeq travels unchanged as FunctionIdCode,
        /// so storSeq is the only thing that tells one data set request from another; parameter
        /// goes as the BizObject payload.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq,out bool isSuccess, out string msgCode)
        {
            DataSet res = null;
            try 
            {
                // The out values are set first inside try so that every normal return has them
                // assigned; if anything in the block throws, the catch rethrows and nothing is
                // returned.
                isSuccess = false;
                msgCode = "";

                // This output instance is only a placeholder: the Services reply replaces it, and
                // only the reply's EnumResult, BizObject and Error_Code are read.
                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                inputMessageObject.FunctionId = EnumFunctionId.GetDataSet;
                inputMessageObject.FunctionIdCode = storSeq;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                // Only Success counts; any other EnumResult, including None, takes the failure
                // branch.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects a DataSet in the reply; a null BizObject gives null, while
                    // any other type throws InvalidCastException, which the catch rethrows.
                    res = (DataSet)outputMessageObject.BizObject;
                }
                else
                {
                    // On failure res stays null and msgCode takes the gateway's error code, so
                    // callers should check isSuccess before using the result.
                    msgCode = outputMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building, sending or casting are not turned into msgCode; they
                // propagate to the caller.
                throw ex;
            }
            return res;
        }
        #endregion

        #region SelectAll
        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which sends the plain SelectAll
        /// FunctionId.
        /// </summary>
        public static List<Tb_PrjPlaySeatPic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;

            return Tb_PrjPlaySeatPic_Engine.SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Forwards to the out overload; a null result can mean either a failed request or a null
        /// list sent back by the server.
        /// </summary>
        public static List<Tb_PrjPlaySeatPic> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        #region ALL
        /// <summary>
        /// storSeq 0 maps to SelectAll and 1 to 9 to SelectAll_1 to SelectAll_9; for example
        /// storSeq 9 sends SelectAll_9.
        /// </summary>
        public static List<Tb_PrjPlaySeatPic> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPic> res = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                // Values outside 0 to 9, such as -1 or 10, match the default case, so FunctionId
                // keeps whatever a new MessageObject starts with and the request is still sent.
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
                    // The reply must carry a List<Tb_PrjPlaySeatPic>; a null BizObject gives null
                    // and another type throws InvalidCastException.
                    res = (List<Tb_PrjPlaySeatPic>)outputMessageObject.BizObject;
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
        /// Paging overload without status; totalCount is still returned, and it is 0 when the
        /// gateway reports failure.
        /// </summary>
        public static List<Tb_PrjPlaySeatPic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        public static List<Tb_PrjPlaySeatPic> SelectList(int pageIndex, int pageSize, RequestParameter parameter,  int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPic> res = null;
            // totalCount is assigned before try so that a failed reply returns 0; the failure
            // branch does not touch it, and it is overwritten only on success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                inputMessageObject.BizObject  = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                // pageIndex and pageSize are passed through as given, with no range check; for
                // example, pageIndex 2 with pageSize 20 reaches the server exactly as those
                // numbers.
                inputMessageObject.PageIndex = pageIndex;
                inputMessageObject.PageSize = pageSize;
                // 0 maps to SelectList, 1 to 9 to SelectList_1 to SelectList_9; other values
                // set no FunctionId.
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
                // Anything but Success leaves res null and totalCount 0, and copies Error_Code
                // into msgCode.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (List<Tb_PrjPlaySeatPic>)outputMessageObject.BizObject;
                    // The count is read from the reply's TotalCount field, not computed from the
                    // returned list, so it is whatever the server reports.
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
        /// Unlike the other members, this is an instance method, so a caller needs an engine
        /// instance; it forwards to the out overload and drops the status.
        /// </summary>
        public Tb_PrjPlaySeatPic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return this.GetSingleObject(f_Id,  out isSuccess,out msgCode);
        }
        public Tb_PrjPlaySeatPic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatPic res = null;
            try 
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The id is sent as a boxed int, whereas Delete sends its id as a string.
                inputMessageObject.BizObject  = f_Id ;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                inputMessageObject.FunctionId = EnumFunctionId.GetSingleObject;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null record; use isSuccess to tell a failed call
                    // apart from one that returned nothing.
                    res = (Tb_PrjPlaySeatPic)outputMessageObject.BizObject;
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
        /// Returns 0 when the gateway reports failure; use the out overload to tell that apart from
        /// a 0 sent back by the server.
        /// </summary>
        public static int Save(Tb_PrjPlaySeatPic obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.Save(obj, out isSuccess, out msgCode);
        }
        public static int Save(Tb_PrjPlaySeatPic obj, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try 
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inputMessageObject = new MessageObject();
                MessageObject outputMessageObject = new MessageObject();

                EnumRequestResult enumRequestResult = EnumRequestResult.None;

                // The whole object is the payload with the fixed Save FunctionId; no
                // FunctionIdCode is set.
                inputMessageObject.BizObject  = obj;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                inputMessageObject.FunctionId = EnumFunctionId.Save;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as int: a null BizObject throws NullReferenceException and
                    // a non-int value throws InvalidCastException, and the catch rethrows both.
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
        /// Has no status-free overload; obj and the result are untyped, and functionIdCode is sent
        /// as FunctionIdCode next to the fixed SaveList FunctionId.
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
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                inputMessageObject.FunctionId = EnumFunctionId.SaveList;
                inputMessageObject.FunctionIdCode = functionIdCode;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The object cast cannot fail, so callers must cast the result to whatever
                    // type the server returned.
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
        /// Forwards with the status discarded; a failure returns 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.Delete(strId, out isSuccess, out msgCode);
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

                // The id is sent as a string; the int overloads below call ToString first, so
                // Delete(5) sends "5".
                inputMessageObject.BizObject  = strId ;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
                inputMessageObject.FunctionId = EnumFunctionId.Delete;
                //发出请求
                outputMessageObject = GateWayClient.Services(inputMessageObject);

                //判断结果
                enumRequestResult = outputMessageObject.EnumResult;
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same int unboxing as Save: a missing or non-int BizObject throws into the
                    // catch.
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
        /// Converts the id with ToString and reuses the string overload, so both overload families
        /// go through the same request path.
        /// </summary>
        public static int Delete(int f_Id)
        {
			return Tb_PrjPlaySeatPic_Engine.Delete(f_Id.ToString());
		}
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
			return Tb_PrjPlaySeatPic_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
		}
		#endregion

        #region Update（sql修改语句）
        /// <summary>
        /// storSeq is a string here and is sent as FunctionIdCode, unlike SelectAll and SelectList,
        /// where an int picks a FunctionId variant.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySeatPic_Engine.Update(parameter, storSeq, out isSuccess, out msgCode);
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

                // The RequestParameter is the payload; with the FunctionId fixed to Update,
                // FunctionIdCode is what tells one update request from another, and the reply is
                // unboxed as int.
                inputMessageObject.BizObject = parameter;
                inputMessageObject.ActionId = EnumActionId.Tb_PrjPlaySeatPic;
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
        /// Builds one Tb_PrjPlaySeatPic per row through its DataRow constructor, in row order. An
        /// empty table gives an empty list, not null, and a null dt throws NullReferenceException,
        /// which is rethrown. It can take a table from the DataSet that GetDataSet returns.
        /// </summary>
        public static List<Tb_PrjPlaySeatPic> GetListFromDataTable(DataTable dt)
		{
            List<Tb_PrjPlaySeatPic> res = new List<Tb_PrjPlaySeatPic>();
            try 
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // If the constructor throws on any row, the loop ends and the rows already
                    // converted are discarded along with the list.
                    res.Add(new Tb_PrjPlaySeatPic(dr));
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
