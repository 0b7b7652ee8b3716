/*
 * Wraps the Tb_PrjPlayLicense table on the client side. Each operation packs its input into a
 * MessageObject, tags it with this table's ActionId and an operation FunctionId, sends it through
 * Ticket.GateWayClient.GateWayClient.Services, and unpacks the reply. Most operations have a short
 * overload that discards the status and a full overload that reports it through isSuccess and
 * msgCode. On a non-Success reply the full overload returns null or 0 and copies Error_Code into
 * msgCode, and exceptions are rethrown. No state is shared between calls, and GetListFromDataTable
 * is the only member that does not call the gateway.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using PrjPlay.Model;
using Global.Common.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Tb_PrjPlayLicense的最高业务逻辑类
    /// </summary>
    public class Tb_PrjPlayLicense_Engine
    {

        #region GetDataSet相关  解释：主要是进行一些群组统计或返回特定要求的数据集合
        /// <summary>
        /// 根据给定查询参数和存储过程序列得到相应数据集合
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The short overload passes throwaway status variables, so a failed request just
            // returns null and its error code is lost.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和存储过程序列得到相关数据集合
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet outObject = null;
            try
            {
                // The out parameters are reset at the top of try so every normal return carries a
                // defined status; the catch always rethrows, so no path returns with them
                // unassigned.
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // For GetDataSet the string storSeq travels unchanged in FunctionIdCode, so the
                // variant is chosen by text rather than by the numbered enum ids used in SelectAll
                // and SelectList.
                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.GetDataSet;
                inMo.FunctionIdCode = storSeq;

                // Only EnumResult, BizObject and Error_Code of the reply are read in this method.
                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);

                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException unless BizObject is a DataSet or null;
                    // that exception reaches the catch below and is rethrown.
                    outObject = (DataSet)outMo.BizObject;
                }
                else
                {
                    // Any result other than Success keeps outObject null and hands the gateway's
                    // error code to the caller.
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Nothing is handled locally: gateway and cast failures reach the caller as
                // exceptions, and no out values are delivered in that case.
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region SelectAll相关  解释：主要是进行基本信息表的全部检索操作
        /// <summary>
        /// 根据给定查询参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayLicense> SelectAll()
        {
            // With no arguments the query uses an empty RequestParameter and sequence 0, which
            // maps to EnumFunctionId.SelectAll.
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和序号返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayLicense> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和序号返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayLicense> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayLicense> outObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                // storSeq 0 to 9 picks SelectAll or SelectAll_1 to SelectAll_9, so storSeq 4 sends
                // SelectAll_4; a value outside 0 to 9 matches no case and leaves FunctionId as the
                // new MessageObject had it.
                switch (storSeq)
                {
                    case 0: inMo.FunctionId = EnumFunctionId.SelectAll; break;
                    case 1: inMo.FunctionId = EnumFunctionId.SelectAll_1; break;
                    case 2: inMo.FunctionId = EnumFunctionId.SelectAll_2; break;
                    case 3: inMo.FunctionId = EnumFunctionId.SelectAll_3; break;
                    case 4: inMo.FunctionId = EnumFunctionId.SelectAll_4; break;
                    case 5: inMo.FunctionId = EnumFunctionId.SelectAll_5; break;
                    case 6: inMo.FunctionId = EnumFunctionId.SelectAll_6; break;
                    case 7: inMo.FunctionId = EnumFunctionId.SelectAll_7; break;
                    case 8: inMo.FunctionId = EnumFunctionId.SelectAll_8; break;
                    case 9: inMo.FunctionId = EnumFunctionId.SelectAll_9; break;
                }

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast succeeds only if the reply holds a List of Tb_PrjPlayLicense or
                    // null; any other type throws and goes through the catch.
                    outObject = (List<Tb_PrjPlayLicense>)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region SelectList相关  解释：主要是进行带分页条件的检索操作
        /// <summary>
        /// 根据给定查询参数和分页参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayLicense> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Status is discarded here, so a failed call shows up only as a null list with
            // totalCount 0.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和分页参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayLicense> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayLicense> outObject = null;
            // totalCount is assigned before try because the failure branch never sets it; without
            // this a non-Success return would leave the out parameter unassigned.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                // Page position and size are forwarded as given with no check here; pageIndex 2
                // with pageSize 10 reaches the gateway exactly as 2 and 10.
                inMo.PageIndex = pageIndex;
                inMo.PageSize = pageSize;
                // The sequence number selects the paged SelectList variant 0 to 9.
                switch (storSeq)
                {
                    case 0: inMo.FunctionId = EnumFunctionId.SelectList; break;
                    case 1: inMo.FunctionId = EnumFunctionId.SelectList_1; break;
                    case 2: inMo.FunctionId = EnumFunctionId.SelectList_2; break;
                    case 3: inMo.FunctionId = EnumFunctionId.SelectList_3; break;
                    case 4: inMo.FunctionId = EnumFunctionId.SelectList_4; break;
                    case 5: inMo.FunctionId = EnumFunctionId.SelectList_5; break;
                    case 6: inMo.FunctionId = EnumFunctionId.SelectList_6; break;
                    case 7: inMo.FunctionId = EnumFunctionId.SelectList_7; break;
                    case 8: inMo.FunctionId = EnumFunctionId.SelectList_8; break;
                    case 9: inMo.FunctionId = EnumFunctionId.SelectList_9; break;
                }

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObject = (List<Tb_PrjPlayLicense>)outMo.BizObject;
                    // totalCount comes from the reply's TotalCount, not from the list, so it need
                    // not equal the list's length; a reply reporting 57 with a 10-item page gives
                    // totalCount 57 and a list of 10.
                    totalCount = outMo.TotalCount;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region GetSingleObject相关 解释：主要是获取单个实体类对象的相关操作

        /// <summary>
        /// 根据给定的f_Id获得Tb_PrjPlayLicense类型的实体类对象
        /// </summary>
        public PrjPlay.Model.Tb_PrjPlayLicense GetSingleObject(int f_Id)
        {
            // GetSingleObject is an instance method, unlike the other members, so callers need an
            // engine instance; this short form discards the status.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定的f_Id获得Tb_PrjPlayLicense类型的实体类对象
        /// </summary>
        public PrjPlay.Model.Tb_PrjPlayLicense GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            PrjPlay.Model.Tb_PrjPlayLicense outObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The id alone is the payload, boxed as an int; no RequestParameter is built.
                inMo.BizObject = f_Id;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.GetSingleObject;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null without error, so a null result does not by
                    // itself mean the request failed; check isSuccess.
                    outObject = (PrjPlay.Model.Tb_PrjPlayLicense)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region Save相关

        /// <summary>
        /// Returns the gateway's int on success and 0 otherwise with the status discarded; use the
        /// full overload to tell a failure from a genuine 0.
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayLicense obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }


        public static int Save(PrjPlay.Model.Tb_PrjPlayLicense obj, out bool isSuccess, out string msgCode)
        {
            // 0 is the result for any non-Success reply.
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = obj;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.Save;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The unboxing cast requires the gateway to return an int for Save.
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }

        /// <summary>
        /// Sends any payload with EnumFunctionId.SaveList and a caller-chosen functionIdCode, and
        /// returns the reply's BizObject uncast, so the caller must know which type that code
        /// yields; there is no short overload, and failure gives null.
        /// </summary>
        public static Object SaveList(Object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {

            Object outObject = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = obj;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.SaveList;
                inMo.FunctionIdCode = functionIdCode;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObject = outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region Delete相关

        /// <summary>
        /// The string id goes directly into BizObject; the result is the gateway's int on success
        /// or 0 on failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }

        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = strId;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.Delete;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply must hold an int.
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }

        /// <summary>
        /// The int id is converted with ToString, so f_Id 42 is sent as the string "42" through the
        /// string overload.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion


        #region Update相关

        /// <summary>
        /// Update pairs a RequestParameter payload with a free-text storSeq in FunctionIdCode, like
        /// GetDataSet, rather than a numbered enum id.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayLicense;
                inMo.FunctionId = EnumFunctionId.Update;
                inMo.FunctionIdCode = storSeq;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Success requires an int in BizObject; failure leaves 0 with msgCode set from
                    // Error_Code.
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return outObject;
        }




        #endregion
        //此分割线以下为自动生成，请勿手动修改
        //{*表结构[start]*}

        /// <summary>
        /// 将DataTable数据源里的所有记录转换成实体类列表返回
        /// </summary>
        public static List<Tb_PrjPlayLicense> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table returns an empty list, not
            // null.
            List<Tb_PrjPlayLicense> dataList = new List<Tb_PrjPlayLicense>();
            try
            {
                // A null dt makes dt.Rows throw NullReferenceException, which the catch rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is converted by the model's DataRow constructor, so column mapping
                    // lives in Tb_PrjPlayLicense, and the entities keep the table's row order.
                    dataList.Add(new Tb_PrjPlayLicense(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dataList;
        }
        //{*表结构[end]*}
    }
}
