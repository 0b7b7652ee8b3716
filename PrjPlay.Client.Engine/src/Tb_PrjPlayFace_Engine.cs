/*
 * Wraps gateway requests for face records. Each method fills a MessageObject with the caller's
 * data, ActionId Tb_PrjPlayFace, a FunctionId and, for some calls, a FunctionIdCode or paging
 * values. It then calls GateWayClient.Services and reads BizObject, plus TotalCount for paging,
 * from the reply only when EnumResult is Success. Most operations have a short overload that
 * discards the status and forwards to a full overload, which reports isSuccess and the gateway's
 * Error_Code in msgCode. The class keeps no fields, so calls share no state and need no set order.
 * GetListFromDataTable turns DataTable rows into models without contacting the gateway.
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
    /// Client for face records. It follows the same request pattern as the sale-credit engine but
    /// uses ActionId Tb_PrjPlayFace. Exceptions are only rethrown here and no e-mail is sent.
    /// </summary>
    public class Tb_PrjPlayFace_Engine
    {
        #region 一般方法

        /// <summary>
        /// Short overload. It throws away isSuccess and msgCode, so a null return is the caller's
        /// only sign that the gateway did not answer Success.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The FunctionId is fixed to GetDataSet under ActionId Tb_PrjPlayFace. storSeq
        /// goes through unchanged as FunctionIdCode.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the Success branch replaces it.
            DataSet ds = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                // A new message is built on every call, so nothing from an earlier request carries
                // over into this one.
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.GetDataSet;
                msg.FunctionIdCode = storSeq;
                // The reply is read as soon as Services returns. If Services returns null, reading
                // EnumResult throws NullReferenceException, and the catch below passes it on.
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                // Only Success counts as success. Any other result returns null and copies the
                // gateway's Error_Code into msgCode.
                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If BizObject is null, the cast gives a null DataSet while isSuccess is
                    // already true. So with the full overload, null plus true means the gateway
                    // reported Success with no data.
                    ds = (DataSet)objResponse.BizObject;
                }
                else
                {
                    // Error_Code is copied unchanged. On Success msgCode keeps its empty string.
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Any exception, whether from the gateway call or from a cast, leaves the method
                // here, so neither the DataSet nor the out values reach the caller on that path.
                throw exception;
            }
            return ds;
        }




        /// <summary>
        /// Uses an empty RequestParameter and storSeq 0, which selects
        /// SelectAll.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayFace> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Passes storSeq through as given. The full overload below turns it into a FunctionId.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayFace> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq 0 selects SelectAllTest and 1 to 9 select SelectAllTest1 to SelectAllTest9.
        /// Returns null unless the result is Success.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayFace> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<PrjPlay.Model.Tb_PrjPlayFace> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                // storSeq 0 sends SelectAll and 1 to 9 send SelectAll_1 to SelectAll_9, so storSeq
                // 4 sends SelectAll_4. No case matches any other value, including negatives, and
                // FunctionId keeps whatever a new MessageObject starts with.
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
                    // The list comes straight from BizObject. Another type throws
                    // InvalidCastException, and a null BizObject returns null together with
                    // isSuccess true.
                    list = (List<PrjPlay.Model.Tb_PrjPlayFace>)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return list;
        }


        /// <summary>
        /// Short paging overload. It still returns totalCount through its out parameter but drops
        /// the success flag and the error code.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayFace> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        public static List<PrjPlay.Model.Tb_PrjPlayFace> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<PrjPlay.Model.Tb_PrjPlayFace> list = null;
            // Assigned before the try, so it stays 0 unless the result is Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                // pageIndex and pageSize are copied into the message unchecked. This method does
                // not decide whether pages count from 0 or 1.
                msg.PageIndex = pageIndex;
                msg.PageSize = pageSize;
                // Uses the same 0 to 9 mapping as SelectAll, but onto SelectList and SelectList_1
                // to SelectList_9. For example, storSeq 2 sends SelectList_2.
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
                    list = (List<PrjPlay.Model.Tb_PrjPlayFace>)objResponse.BizObject;
                    // totalCount is read from the reply's TotalCount field. It is not counted from
                    // the returned list.
                    totalCount = objResponse.TotalCount;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return list;
        }


        /// <summary>
        /// This pair is not static, unlike every other member, so callers need a
        /// Tb_PrjPlayFace_Engine instance. The class holds no fields, so any instance gives the
        /// same result.
        /// </summary>
        public PrjPlay.Model.Tb_PrjPlayFace GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns null, with msgCode set, when the gateway does not answer Success.
        /// </summary>
        public PrjPlay.Model.Tb_PrjPlayFace GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            PrjPlay.Model.Tb_PrjPlayFace request = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The id is sent as a boxed int and no FunctionIdCode is set. Delete, by contrast,
                // sends its id as a string.
                msg.BizObject = f_Id;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.GetSingleObject;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null record with isSuccess true. Any other type
                    // than the face model throws InvalidCastException.
                    request = (PrjPlay.Model.Tb_PrjPlayFace)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return request;
        }


        /// <summary>
        /// Returns 0 on any result other than Success.
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayFace obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(PrjPlay.Model.Tb_PrjPlayFace obj, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the Success branch overwrites it.
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The model is forwarded without checks, so a null obj still goes out as the
                // BizObject.
                msg.BizObject = obj;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.Save;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the BizObject must be a boxed int, or the cast throws.
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return request;
        }

        /// <summary>
        /// SaveList has no short overload. It takes and returns plain object, so the caller must
        /// know which type the gateway expects and returns for the given functionIdCode.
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
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode passes through unchanged, while FunctionId is always SaveList.
                msg.FunctionIdCode = functionIdCode;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // BizObject is returned without a cast, so any type, or null, is handed back
                    // on Success.
                    request = objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return request;
        }



        /// <summary>
        /// Only this string form reaches the gateway. Both int overloads below convert the id and
        /// call here.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The id goes as a string in BizObject, with no FunctionIdCode.
                msg.BizObject = strId;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.Delete;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The returned int comes from the gateway. It is 0 on any result other than
                    // Success.
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return request;
        }
        /// <summary>
        /// Converts with ToString, so f_Id 42 is sent as "42". This overload returns only the int
        /// result.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// Converts the same way but keeps the out status of the string overload.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }



        /// <summary>
        /// Here storSeq is a string that only becomes FunctionIdCode. Unlike in SelectAll and
        /// SelectList, it does not pick the FunctionId.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int request = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msg = new MessageObject();
                MessageObject objResponse = new MessageObject();
                EnumRequestResult strResult = new EnumRequestResult();

                // The parameter is forwarded without being read. This method only packs it into
                // the message.
                msg.BizObject = parameter;
                msg.ActionId = EnumActionId.Tb_PrjPlayFace;
                msg.FunctionId = EnumFunctionId.Update;
                // FunctionId stays Update whatever storSeq holds. For example, "3" reaches the
                // gateway as FunctionIdCode "3".
                msg.FunctionIdCode = storSeq;
                objResponse = GateWayClient.Services(msg);
                strResult = objResponse.EnumResult;

                if (strResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success the BizObject must be a boxed int, or the cast throws.
                    request = (int)objResponse.BizObject;
                }
                else
                {
                    msgCode = objResponse.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }

            return request;
        }

        #endregion

        #region Factory
        /// <summary>
        /// Builds models locally from a DataTable. No gateway call is made, so there is no
        /// isSuccess or msgCode here.
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayFace> GetListFromDataTable(DataTable dt)
        {
            // An empty table yields this empty list and never null.
            List<PrjPlay.Model.Tb_PrjPlayFace> tempLists = new List<PrjPlay.Model.Tb_PrjPlayFace>();
            try
            {
                // A null dt throws NullReferenceException when Rows is read. Otherwise rows are
                // read in table order, one model per row.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes to the model's DataRow constructor. If any row throws, the
                    // exception leaves the method and the partly filled list is lost.
                    tempLists.Add(new PrjPlay.Model.Tb_PrjPlayFace(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return tempLists;
        } 
        #endregion

    }
}
