/*
 * Wraps each read and write of Tb_SysOrganPay records in a MessageObject, sends it synchronously
 * through Ticket.GateWayClient.GateWayClient.Services, and unpacks the reply's BizObject into the
 * type each caller expects. Most operations come in pairs: a short overload discards the status,
 * and a full overload reports it through isSuccess and msgCode. A gateway reply other than Success
 * is not an exception; it yields null, 0 or an empty list, with the reply's code in msgCode.
 * Exceptions raised during the call are caught and thrown again to the caller. The closing helpers
 * chain a by-organization lookup into PayGateWay objects for the payment client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Ticket.ExceptionUtil;
using Ticket.Model;
using Global.Common.Model;
using PaymentCenter.Client;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// 类Tb_SysOrganPay_Engine
    /// </summary>
    public class Tb_SysOrganPay_Engine
    {
        #region DataSet {状态 : 完成}
        /// <summary>
        /// 根据条件查询返回DataSet
        /// </summary>
        /// <param name="parameter">查询的参数</param>
        /// <param name="storSeq">查询SP查询条件</param>
        /// <returns>返回的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // These locals only satisfy the out parameters of the full overload; their values are
            // dropped, so a caller of this overload cannot tell a failed query from a null result.
            bool isSuccess = false;
            string msgCode = "";

            // Delegates to the full overload, which holds all the request logic.
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据条件查询返回DataSet
        /// </summary>
        /// <param name="parameter">查询的参数</param>
        /// <param name="storSeq">查询SP查询条件</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">返回code</param>
        /// <returns>返回的DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success, so a null return is the only failure
            // signal visible to the short overload.
            DataSet dsReturn = null;
            try
            {
                // The out parameters are set first, so they already have defined values if
                // anything later throws.
                isSuccess = false;
                msgCode = "";

                // retMessageObject is replaced by the gateway reply below, so the instance created
                // here is never read.
                MessageObject messageObject = new MessageObject();
                MessageObject retMessageObject = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                // Every request in this class, reads and writes alike, uses the
                // Tb_SysOrganPay action id. Only FunctionId, plus FunctionIdCode where it
                // is set, tells the gateway which operation to run.
                messageObject.ActionId = EnumActionId.Tb_SysOrganPay;
                messageObject.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike the SelectAll and SelectList overloads, which turn an int into a numbered
                // FunctionId, GetDataSet sends its string selector unchanged as FunctionIdCode
                // alongside a single FunctionId.
                messageObject.FunctionIdCode = storSeq;

                // A blocking call: the reply object carries the result status, the payload in
                // BizObject and, on failure, an error code.
                retMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                enumRetunResult = retMessageObject.EnumResult;
            
                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is a direct cast, so a Success reply whose payload is not a DataSet
                    // throws InvalidCastException; the catch below passes it on.
                    dsReturn = (DataSet)retMessageObject.BizObject;
                }
                else
                {
                    // Only the failure branch fills msgCode; on success it stays as the empty
                    // string set above.
                    msgCode = retMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The catch does no handling of its own; any exception from building, sending or
                // casting reaches the caller.
                throw ex;
            }
            // Either the DataSet from a Success reply or null.
            return dsReturn;
        }
        #endregion

        #region SelectAll {状态 : 完成}

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> SelectAll(){
            // Discarded status holders, as in the other short overloads.
            bool isSuccess = false;
            string msgCode = "";

            RequestParameter parameter   = new RequestParameter();
            // Selector 0 maps to the plain EnumFunctionId.SelectAll with an empty parameter set,
            // so this overload runs the unfiltered variant.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <param name="parameter">查询参数</param>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// SelectAll
        /// </summary>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null on a non-Success reply, while the organization helpers further down start
            // from an empty list instead.
            List<Tb_SysOrganPay> listResult = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject retMessageObject = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganPay;
                // Maps the numeric selector 0 to 9 to the matching SelectAll variant; for example
                // storSeq 3 sends SelectAll_3. Any other value matches no case and leaves
                // FunctionId as a fresh MessageObject holds it.
                switch (storSeq)
                {
                case 0:
                    messageObject.FunctionId = EnumFunctionId.SelectAll;
                    break;
                case 1:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_1;
                    break;
                case 2:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_2;
                    break;
                case 3:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_3;
                    break;
                case 4:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_4;
                    break;
                case 5:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_5;
                    break;
                case 6:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_6;
                    break;
                case 7:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_7;
                    break;
                case 8:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_8;
                    break;
                case 9:
                    messageObject.FunctionId = EnumFunctionId.SelectAll_9;
                    break;
                }

                // Same blocking gateway call as GetDataSet; only the FunctionId differs.
                retMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                enumRetunResult = retMessageObject.EnumResult;
            
                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is cast to a typed list, so the chosen variant must return
                    // Tb_SysOrganPay rows.
                    listResult = (List<Tb_SysOrganPay>)retMessageObject.BizObject;
                    
                }
                else
                {
                    // Failure leaves listResult null and reports the gateway's Error_Code.
                    msgCode = retMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Null on failure, otherwise the list the gateway returned, which may itself be null
            // if BizObject was null.
            return listResult;
        }
        #endregion

        #region SelectList {状态 : 完成}
        /// <summary>
        /// 分页查询List[EnmuName]
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="parameter">参新</param>
        /// <param name="totalCount">总数量</param>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 分页查询List[EnmuName]
        /// </summary>
        /// <param name="pageIndex">页数</param>
        /// <param name="pageSize">分页大小</param>
        /// <param name="parameter">参新</param>
        /// <param name="totalCount">总数量</param>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // Null until a Success reply arrives.
            List<Tb_SysOrganPay> listResult = null;

            // totalCount is set before the try, so it reads 0 on every path that does not succeed.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject messageObject = new MessageObject();
                MessageObject retMessageObject = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = EnumActionId.Tb_SysOrganPay;
                // The page position and size go to the gateway unchanged; no range check happens
                // here.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, onto the SelectList variants; storSeq 1 sends
                // SelectList_1, the variant the organization page helper also uses.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                retMessageObject = Ticket.GateWayClient.GateWayClient.Services(messageObject);
                enumRetunResult = retMessageObject.EnumResult;
            
                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    listResult = (List<Tb_SysOrganPay>)retMessageObject.BizObject;
                    // TotalCount comes from the reply and counts all matching rows across pages,
                    // so a caller can work out the page count; with 45 rows and pageSize 20 that
                    // is 3 pages.
                    totalCount = retMessageObject.TotalCount;
                }
                else
                {
                    msgCode = retMessageObject.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return listResult;
        }
        #endregion

        #region GetSingleObject {状态 : 完成}
        /// <param name= "f_Id">参数F_Id</param>
        /// <returns>返回 Tb_SysOrganPay 对象</returns>
        public Tb_SysOrganPay GetSingleObject(int f_Id)
        {
            // This overload and its partner are instance methods, so calling them needs a
            // Tb_SysOrganPay_Engine object even though they touch no instance state.
            bool isSuccess = false;
            string msgCode = "";

            return GetSingleObject(f_Id , out isSuccess, out msgCode);
        }

        /// <param name= "f_Id">参数F_Id</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">返回Code</param>
        /// <returns>返回 Tb_SysOrganPay 对象</returns>
        public Tb_SysOrganPay GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Null is returned when the gateway reports anything other than Success.
            Tb_SysOrganPay objReturn = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject mObj = new MessageObject();
                MessageObject retMObj = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                // The bare integer id is the whole request body here, unlike the queries, which
                // send a RequestParameter.
                mObj.BizObject = f_Id;
                mObj.ActionId = EnumActionId.Tb_SysOrganPay;
                mObj.FunctionId = EnumFunctionId.GetSingleObject;

                retMObj = Ticket.GateWayClient.GateWayClient.Services(mObj);
                enumRetunResult = retMObj.EnumResult;

                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objReturn = (Tb_SysOrganPay)retMObj.BizObject;
                }
                else
                {
                    msgCode = retMObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objReturn;
        }
        #endregion

        #region Save {状态 : 完成}
        /// <summary>
        /// 保存单个对象
        /// </summary>
        /// <param name="obj">保存对象</param>
        /// <returns>受影行数</returns>
        public static int Save(Tb_SysOrganPay obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 保存单个对象
        /// </summary>
        /// <param name="obj">保存对象</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">返回Code</param>
        /// <returns>受影行数</returns>
        public static int Save(Tb_SysOrganPay obj, out bool isSuccess, out string msgCode)
        {
            // Returned as 0 on failure, which a caller cannot tell apart from a successful save
            // that affected no rows.
            int recordCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject mObj = new MessageObject();
                MessageObject retMObj = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                // The whole entity is sent as the payload.
                mObj.BizObject = obj;
                mObj.ActionId = EnumActionId.Tb_SysOrganPay;
                mObj.FunctionId = EnumFunctionId.Save;

                retMObj = Ticket.GateWayClient.GateWayClient.Services(mObj);
                enumRetunResult = retMObj.EnumResult;

                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as an int count of affected rows; a payload of any other
                    // type throws InvalidCastException.
                    recordCount = (int)retMObj.BizObject;
                }
                else
                {
                    msgCode = retMObj.Error_Code;
                }
            }
            catch (Exception ex)
            { 
                throw ex;
            }
            return recordCount;
        }
        #endregion


        #region SavelList {状态 : 完成}
        /// <param name="obj">保存对象</param>
        public static object SaveList(object obj,string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // An untyped holder, because SaveList hands back whatever the gateway put in
            // BizObject.
            object objReturn = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject mObj = new MessageObject();
                MessageObject retMObj = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                // obj is untyped, so the caller must send the shape that the chosen functionIdCode
                // expects on the gateway side.
                mObj.BizObject = obj;
                mObj.ActionId = EnumActionId.Tb_SysOrganPay;
                mObj.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode picks the save variant for the gateway, as storSeq does in
                // GetDataSet and Update.
                mObj.FunctionIdCode = functionIdCode;

                retMObj = Ticket.GateWayClient.GateWayClient.Services(mObj);
                enumRetunResult = retMObj.EnumResult;

                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Passed back without a cast, so the caller must cast the result.
                    objReturn = retMObj.BizObject;
                }
                else
                {
                    msgCode = retMObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objReturn;
        }
        #endregion


        #region Delete {状态 : 完成}
        /// <summary>
        /// 删除某一个对象，
        /// </summary>
        /// <param name="strId">int 类型, 如果为多个用逗叹点分开，如(strId=1,2,3)</param>
        /// <returns>受影行数</returns>
        public static int Delete(string strId)
        {
            // The short form reports 0 for both a failure and a delete that matched nothing.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 删除某一个对象，
        /// </summary>
        /// <param name="strId">int 类型, 如果为多个用逗叹点分开，如(strId=1,2,3)</param>
        /// <returns>受影行数</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int recordCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject mObj = new MessageObject();
                MessageObject retMObj = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                // The id text travels as is, so a comma-separated list goes out as one request and
                // the returned count can cover several rows.
                mObj.BizObject = strId;
                mObj.ActionId = EnumActionId.Tb_SysOrganPay;
                mObj.FunctionId = EnumFunctionId.Delete;

                retMObj = Ticket.GateWayClient.GateWayClient.Services(mObj);
                enumRetunResult = retMObj.EnumResult;

                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxed as the affected-row count, as in Save.
                    recordCount = (int)retMObj.BizObject;
                }
                else
                {
                    msgCode = retMObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return recordCount;
        }

        /// <summary>
        /// 删除某一个对象
        /// </summary>
        /// <param name="f_Id">对象ID</param>
        /// <returns>受影行数</returns>
        public static int Delete(int f_Id)
        {
            // The int is turned into its decimal text, so Delete(42) sends "42" through the same
            // string path.
            return Delete( f_Id.ToString());
        }

        /// <summary>
        /// 删除某一个对象
        /// </summary>
        /// <param name="f_Id">对象ID</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">返回Code</param>
        /// <returns>受影行数</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion as above, with the status passed through to the caller.
            return Delete( f_Id.ToString(),out isSuccess, out msgCode);
        }
        #endregion

        #region Update {状态 : 完成}
        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="parameter">更新参数</param>
        /// <param name="storSeq">更新条件</param>
        /// <returns>受影行数</returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="parameter">更新参数</param>
        /// <param name="storSeq">更新条件</param>
        /// <returns>受影行数</returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int recordCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject mObj = new MessageObject();
                MessageObject retMObj = new MessageObject();
                EnumRequestResult enumRetunResult = EnumRequestResult.None;

                // The RequestParameter holds the values and conditions for the update; storSeq
                // below picks the gateway's update variant.
                mObj.BizObject = parameter;
                mObj.ActionId = EnumActionId.Tb_SysOrganPay;
                mObj.FunctionId = EnumFunctionId.Update;
                // As in GetDataSet, the selector is sent as text in FunctionIdCode rather than
                // mapped to a numbered FunctionId.
                mObj.FunctionIdCode = storSeq;

                retMObj = Ticket.GateWayClient.GateWayClient.Services(mObj);
                enumRetunResult = retMObj.EnumResult;
            
                //操作成功
                if (enumRetunResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The affected-row count; 0 comes back both on failure and when no row
                    // matched.
                    recordCount = (int)retMObj.BizObject;
                    
                }
                else
                {
                    msgCode = retMObj.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return recordCount;
        }
        #endregion

        #region 从DataTable获取List<EnumInfo> {状态 : 完成}
        /// <summary>
        /// 从DataTable获取List[EnmuName]
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>返回List[EnmuName]对象</returns>
        public static List<Tb_SysOrganPay> GetListFromDataTable(DataTable dt)
        {
            // Starts as an empty list, so an empty table returns an empty list, never null.
            List<Tb_SysOrganPay> listResult = new List<Tb_SysOrganPay>();
            try
            {
                // Rows are converted in table order; a null dt throws, and that exception is
                // thrown again from the catch.
                foreach (DataRow dr in dt.Rows)
                {
                    listResult.Add(GetObjectFromDataRow(dr));
                }
            }
            catch (Exception ex)
            { 
                throw ex;
            }
            return listResult;
        }
        #endregion

        #region 从DataRow获取对象 {状态 : 完成}
        /// <summary>
        /// 从DataRow获取Tb_SysOrganPay对象
        /// </summary>
        /// <param name="dr">DataRow</param>
        /// <returns>返回Tb_SysOrganPay对象</returns>
        public static Tb_SysOrganPay GetObjectFromDataRow(DataRow dr)
        {
            // This default instance is always replaced by the constructor call below, unless that
            // call throws, in which case the exception is thrown again.
            Tb_SysOrganPay obj = new Tb_SysOrganPay();
            try
            {
                // Each column is read by name, with a default when the value is DBNull: 0 for the
                // ids, empty strings for text, false for F_IsDefault, 0 for F_EditStateId and the
                // current time for F_EditTime. Arguments are positional, so their order must match
                // the constructor. The casts need the exact column types (int, string, bool, byte,
                // DateTime), and a missing column name throws.
                obj = new Tb_SysOrganPay((dr.IsNull("F_Id") ? 0 : (int)dr["F_Id"]),(dr.IsNull("F_Name") ? string.Empty : (string)dr["F_Name"]),(dr.IsNull("F_OrganId") ? 0 : (int)dr["F_OrganId"]),(dr.IsNull("F_PayParameter") ? string.Empty : (string)dr["F_PayParameter"]),((!dr.IsNull("F_IsDefault")) && ((bool)dr["F_IsDefault"])),(dr.IsNull("F_EditStateId") ? Convert.ToByte(0) : (byte)dr["F_EditStateId"]),(dr.IsNull("F_EditMan") ? string.Empty : (string)dr["F_EditMan"]),(dr.IsNull("F_EditTime") ? DateTime.Now : (DateTime)dr["F_EditTime"]));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }
        #endregion

        #region 业务组合方法
        #region 获取机构支付方式列表（管理端用） {状态 : 完成}
        /// <summary>
        /// 获取机构支付方式列表（管理端用）
        /// </summary>
        /// <param name="organId">机构Id</param>
        /// <returns></returns>
        public static List<Tb_SysOrganPay> GetSysOrganPayPageListByOrganId(int organId, int pageIndex, int pageSize, out int totalCount, out bool isSuccess, out string msgCode)
        {
            // All out parameters are set first, and this method has no try/catch, so a gateway
            // exception reaches the caller unchanged.
            totalCount = 0;
            isSuccess = false;
            msgCode = "";

            // Starts empty, so a failed call returns an empty list rather than null.
            List<Tb_SysOrganPay> lstResult = new List<Tb_SysOrganPay>();

            MessageObject mObj     = new MessageObject();
            MessageObject retMObj  = new MessageObject();
            RequestParameter par   = new RequestParameter();
            Ticket.Model.Parameter.Tb_SysOrganPayParameter organPayPar = new Ticket.Model.Parameter.Tb_SysOrganPayParameter();

            EnumRequestResult result     = EnumRequestResult.None;

            // The organization id is the only filter, stored under the parameter key taken from
            // F_OrganId_2.
            par.Add(organPayPar.F_OrganId_2, organId);

            mObj.BizObject            = par;
            mObj.ActionId             = EnumActionId.Tb_SysOrganPay;
            mObj.PageIndex            = pageIndex;
            mObj.PageSize             = pageSize;
            // Uses the same paged variant that SelectList reaches with storSeq 1, with the
            // parameter built here.
            mObj.FunctionId           = EnumFunctionId.SelectList_1;

            retMObj                   = Ticket.GateWayClient.GateWayClient.Services(mObj);
            result                    = retMObj.EnumResult;

            if (result == EnumRequestResult.Success)
            {
                isSuccess = true;
                lstResult = (List<Tb_SysOrganPay>)retMObj.BizObject;
                totalCount = retMObj.TotalCount;
            }
            else
            {
                // This method fills msgCode from retMObj.Result, while the generic methods above
                // use Error_Code.
                msgCode = retMObj.Result;
            }

            return lstResult;
        }
        #endregion

        #region 获取机构支付方式列表 {状态 : 完成}
        /// <summary>
        /// 获取机构支付方式列表
        /// </summary>
        /// <param name="organId">机构Id</param>
        /// <returns></returns>
        public static List<Tb_SysOrganPay> GetSysOrganPayListByOrganId(int organId, out bool isSuccess, out string msgCode)
        {          
            isSuccess = false;
            msgCode = "";

            // An empty list is returned if the gateway reports failure.
            List<Tb_SysOrganPay> lstResult = new List<Tb_SysOrganPay>();

            MessageObject mObj     = new MessageObject();
            MessageObject retMObj  = new MessageObject();
            RequestParameter par   = new RequestParameter();
            Ticket.Model.Parameter.Tb_SysOrganPayParameter organPayPar = new Ticket.Model.Parameter.Tb_SysOrganPayParameter();

            EnumRequestResult result     = EnumRequestResult.None;

            par.Add(organPayPar.F_OrganId_2, organId);

            mObj.BizObject            = par;
            mObj.ActionId             = EnumActionId.Tb_SysOrganPay;
            // The unpaged counterpart of the page helper: the same filter with SelectAll_1 instead
            // of SelectList_1, so all of the organization's rows come back at once.
            mObj.FunctionId           = EnumFunctionId.SelectAll_1;

            retMObj                   = Ticket.GateWayClient.GateWayClient.Services(mObj);
            result                    = retMObj.EnumResult;

            if (result == EnumRequestResult.Success)
            {
                isSuccess = true;
                lstResult = (List<Tb_SysOrganPay>)retMObj.BizObject;
            }
            else
            {
                // As in the paged helper, the failure text comes from Result.
                msgCode = retMObj.Result;
            }

            return lstResult;          
        }
        #endregion

        #region 获取机构支付方式列表 {状态 : 完成未测试}
        /// <summary>
        /// 获取机构支付方式列表
        /// </summary>
        /// <param name="organId">机构Id</param>
        /// <returns></returns>
        public static List<PayGateWay> GetOrganPaymentGateWayList(int organId, out bool isSuccess, out string msgCode)
        {
            isSuccess = false;
            msgCode = "";

            // Stays empty if the lookup fails, with isSuccess and msgCode as the lookup left them.
            List<PayGateWay> lstResult = new List<PayGateWay>();
            List<Tb_SysOrganPay> lst = new List<Tb_SysOrganPay>();

            // The lookup sets isSuccess and msgCode directly, so a gateway failure passes through
            // with its own code.
            lst = GetSysOrganPayListByOrganId(organId, out isSuccess, out msgCode); //List<Tb_SysOrganPay> 
            if (isSuccess)
            {
                try
                {
                    // A Success reply with a null payload makes this loop throw, which is caught
                    // below and reported as SYS0007.
                    foreach (var item in lst)
                    {
                        // Each PayGateWay gets the row's organization id, row id and stored pay
                        // parameter, in that order.
                        PayGateWay pg = new PayGateWay(item.F_OrganId, item.F_Id, item.F_PayParameter); //PayGateWay
                        lstResult.Add(pg);   //List<PayGateWay> 
                    }  
                    // Resets a status the lookup already set to true, marking that the conversion
                    // also finished.
                    isSuccess = true;

                }
                catch (Exception)
                {
                    // On a conversion error the status turns false, and lstResult keeps any
                    // gateway objects added before the failure.
                    isSuccess = false;
                    msgCode = "SYS0007";
                }                
            }
            // Returned in both outcomes, so callers must check isSuccess rather than only test the
            // list for emptiness.
            return lstResult;
        }
        #endregion

        #region 获取机构支付方式 {状态 : 完成}
        /// <summary>
        /// 获取机构支付方式
        /// </summary>
        /// <param name="organPay">机构支付方式</param>
        /// <returns></returns>
        public static PayGateWay GetOrganPaymentGateWay(Tb_SysOrganPay organPay)
        {
            // The same three-field mapping as the list method, for one record; a null organPay
            // throws NullReferenceException, since nothing here checks it.
            return new PayGateWay(organPay.F_OrganId, organPay.F_Id, organPay.F_PayParameter);
        }


        #endregion
        #endregion
    }
}
