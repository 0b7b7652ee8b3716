/*
 * Sends sale-credit requests through the gateway. Each method fills a MessageObject with the
 * caller's data, a FunctionId and, for some calls, a FunctionIdCode or paging values, calls
 * GateWayClient.Services, and takes BizObject, plus TotalCount for paging, from the reply. Most
 * operations pair a short overload that discards the status with a full overload that reports
 * isSuccess and the gateway's Error_Code. Each catch block first reports the exception through
 * ExceptionUtil.SendExptionEmail, with a tag naming the method and usually its key argument, then
 * rethrows. The class keeps no fields, so calls need no order. GetListFromDataTable converts
 * DataTable rows without the gateway.
 */
using System;
using System.Collections.Generic;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;
using Global.Common.Model;
using System.Data;


namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Static client for sale-credit records. Every call builds a MessageObject with ActionId
    /// Tb_PrjPlaySaleCredit, sends it through GateWayClient.Services and treats only EnumRequestResult.Success as
    /// success.
    /// </summary>
    public class Tb_PrjPlaySaleCredit_Engine
    {
        #region 一般方法

        /// <summary>
        /// Short overload. It drops the status, so null is the only sign of a failed request.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is passed through unchanged as FunctionIdCode, so the gateway chooses what it
        /// means. The FunctionId is fixed to GetDataSet here. Returns null whenever
        /// the result is not Success.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter,string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the Success branch assigns it.
            DataSet ds = null;
            try
            {
                // The out parameters are assigned first inside the try. This way they hold false
                // and an empty string whenever the gateway answers with anything other than Success.
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The RequestParameter is forwarded as BizObject without being read here.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.GetDataSet;
                msg.FunctionIdCode = storSeq;
                // If Services returns null, reading EnumResult throws NullReferenceException. That
                // exception then goes through the e-mail and rethrow path below.
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                // Only Success counts as success. Any other result leaves the return value null and
                // copies the gateway's Error_Code into msgCode.
                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the gateway puts a DataSet in BizObject when the result is
                    // Success. Any other type throws InvalidCastException, which is e-mailed and
                    // rethrown below.
                    ds = (DataSet)objResponse.BizObject;
                }
                else
                {
                    // Error_Code is copied unchanged, and msgCode stays empty on Success.
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag is built from storSeq, so storSeq "2" gives
                // Tb_PrjPlaySaleCredit_Engine.GetDataSet_2. If SendExptionEmail throws, its
                // exception propagates in place of the original one, because the rethrow is never
                // reached.
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.GetDataSet_{0}", storSeq));
                throw exception;
            }
            return ds;
        }




        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which selects
        /// SelectAll.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter=new RequestParameter();
            int storSeq=0;
            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Passes storSeq as given. The full overload maps it to a FunctionId.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> SelectAll(RequestParameter parameter,int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq picks one of ten gateway functions. 0 selects SelectAllTest and 1 to 9 select
        /// SelectAllTest1 to SelectAllTest9. Returns null unless the result is Success.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> SelectAll(RequestParameter parameter,int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway answers Success.
            List<PrjPlay.Model.Tb_PrjPlaySaleCredit> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                // 0 picks SelectAll and 1 to 9 pick SelectAll_1 to SelectAll_9, so storSeq 7 sends
                // SelectAll_7. Values outside 0 to 9 hit no case, and FunctionId keeps the value a
                // new MessageObject holds.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject returns null even though isSuccess is true. Another type
                    // throws, and the exception is e-mailed and rethrown.
                    list = (List<PrjPlay.Model.Tb_PrjPlaySaleCredit>)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag carries the int storSeq. For example, 3 gives
                // Tb_PrjPlaySaleCredit_Engine.SelectAll_3.
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.SelectAll_{0}",storSeq));
                throw exception;
            }

            return list;
        }


        /// <summary>
        /// Short paging overload. totalCount still comes back, but the success flag and error code
        /// are dropped.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter,int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter,storSeq, out totalCount, out isSuccess, out msgCode);
        }
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq,out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<PrjPlay.Model.Tb_PrjPlaySaleCredit> list = null;
            // totalCount is set before the try, so it is already assigned if an exception is
            // rethrown. It stays 0 unless the result is Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                // Paging values go into the message unchanged, and neither is range-checked here.
                msg.PageIndex = pageIndex;
                msg.PageSize = pageSize;
                // 0 picks SelectList and 1 to 9 pick SelectList_1 to SelectList_9. Other values
                // leave FunctionId as the new message set it.
                switch (storSeq)
                {
                    case 0:
                        msg.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msg.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msg.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msg.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msg.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msg.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msg.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msg.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msg.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msg.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<PrjPlay.Model.Tb_PrjPlaySaleCredit>)objResponse.BizObject;
                    // The count is taken from the reply's TotalCount, separately from the list
                    // itself.
                    totalCount = objResponse.TotalCount;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag names SelectList with storSeq. For example, 5 gives
                // Tb_PrjPlaySaleCredit_Engine.SelectList_5.
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.SelectList_{0}",storSeq));
                throw exception;
            }

            return list;
        }


        /// <summary>
        /// Drops the status. A null result then stands for either a failed request or a null
        /// BizObject on Success.
        /// </summary>
        public static PrjPlay.Model.Tb_PrjPlaySaleCredit GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        public static PrjPlay.Model.Tb_PrjPlaySaleCredit GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            PrjPlay.Model.Tb_PrjPlaySaleCredit request = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The id goes as a boxed int, whereas Delete sends its id as a string.
                msg.BizObject = f_Id;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.GetSingleObject;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Casts to the sale-credit model. A null BizObject returns null with isSuccess
                    // true.
                    request = (PrjPlay.Model.Tb_PrjPlaySaleCredit)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag embeds the id, so f_Id 15 gives
                // Tb_PrjPlaySaleCredit_Engine.GetSingleObject(15).
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.GetSingleObject({0})", f_Id));
                throw exception;
            }

            return request;
        }


        /// <summary>
        /// Returns 0 on any result other than Success, so 0 can't be told apart from a real result of
        /// 0 without the out overload.
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlaySaleCredit obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The int taken from BizObject on Success is whatever the gateway returns for
        /// Save. Anything other than a boxed int throws InvalidCastException.
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlaySaleCredit obj, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the Success branch assigns the gateway's int.
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The model is forwarded as is, without checks.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.Save;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag embeds the record's F_Id, so a record with F_Id 8 gives
                // Tb_PrjPlaySaleCredit_Engine.Save(8).
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.Save({0})", obj.F_Id));
                throw exception;
            }

            return request;
        }

        /// <summary>
        /// There is no short overload. Input and result are plain object, so the caller must match
        /// what the gateway expects for functionIdCode and must cast the result.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object request = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode passes through unchanged, and FunctionId is always SaveList.
                msg.FunctionIdCode = functionIdCode;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned without a cast, so whatever BizObject holds, including null, is
                    // handed back on Success.
                    request = objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag carries functionIdCode. For example, "abc" gives
                // Tb_PrjPlaySaleCredit_Engine.SaveList.functionIdCode:abc.
                ExceptionUtil.SendExptionEmail(exception, "Tb_Order", string.Format("Tb_PrjPlaySaleCredit_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw exception;
            }

            return request;
        }



        /// <summary>
        /// Short overload. It returns only the int, which is 0 on failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the gateway answers Success.
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The id travels as a string in BizObject, with no FunctionIdCode.
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.Delete;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned int is whatever the gateway reports for the delete. It is 0 on
                    // any result other than Success.
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag embeds the string id, so "12" gives
                // Tb_PrjPlaySaleCredit_Engine.Delete(12).
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.Delete({0})", strId));
                throw exception;
            }

            return request;
        }
        /// <summary>
        /// Converts with ToString, so f_Id 12 is sent, and appears in any e-mail tag, as "12".
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Converts the same way and keeps the out status of the string overload.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }



        /// <summary>
        /// Short overload. It drops the status, so 0 is the only failure signal.
        /// </summary>
        public static int Update(RequestParameter parameter,string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter,storSeq, out isSuccess, out msgCode);
        }
        public static int Update(RequestParameter parameter,string storSeq, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the Success branch assigns the gateway's int.
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The parameter is forwarded without being read.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlaySaleCredit;
                msg.FunctionId = EnumFunctionId.Update;
                // storSeq only fills FunctionIdCode, and FunctionId stays Update. This differs
                // from SelectAll and SelectList, where storSeq chooses the FunctionId.
                msg.FunctionIdCode = storSeq;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the BizObject must be a boxed int. Otherwise the cast throws and
                    // the exception is e-mailed and rethrown.
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // The tag carries storSeq, so "4" gives Tb_PrjPlaySaleCredit_Engine.Update_4.
                ExceptionUtil.SendExptionEmail(exception, "Tb_PrjPlaySaleCredit", string.Format("Tb_PrjPlaySaleCredit_Engine.Update_{0}", storSeq));
                throw exception;
            }

            return request;
        }

        #endregion

        #region Factory
        /// <summary>
        /// Converts table rows to models locally, with no gateway call and no out status.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlaySaleCredit> GetListFromDataTable(DataTable dt)
		{
			// An empty table returns this empty list, never null.
			List<PrjPlay.Model.Tb_PrjPlaySaleCredit> tempLists=new List<PrjPlay.Model.Tb_PrjPlaySaleCredit>();
            try
            {
                // A null dt throws NullReferenceException at Rows, which goes through the catch.
                // Otherwise rows are read in order, one model per row.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes to the model's DataRow constructor. A failure on any row
                    // discards the list built so far.
                    tempLists.Add(new PrjPlay.Model.Tb_PrjPlaySaleCredit(dr));
                }
            }
            catch (Exception ex) {
                // The tag has no argument, so the e-mail does not say which row failed.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySaleCredit", "Tb_PrjPlaySaleCredit_Engine.GetListFromDataTable()");
                throw ex;
            }

            return tempLists;
        } 
        #endregion

    }
}
