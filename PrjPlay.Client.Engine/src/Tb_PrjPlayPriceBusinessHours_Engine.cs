/*
 * Forwards each data operation on Tb_PrjPlayPriceBusinessHours records to a gateway and unpacks
 * the reply. Each method that sends a request builds a MessageObject with the same ActionId. It
 * sets a FunctionId, and sometimes a FunctionIdCode, paging values or a payload in BizObject, then
 * calls GateWayClient.Services. On EnumRequestResult.Success it casts BizObject to the expected
 * type; otherwise it copies Error_Code into msgCode and returns null or 0. Most operations also
 * have a short overload that throws away the success flag and message code, and
 * GetListFromDataTable works locally without a gateway call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    ///  类名：Tb_PrjPlayPriceBusinessHours
    /// </summary>
    public class Tb_PrjPlayPriceBusinessHours_Engine
    { 
        #region 数据集
        /// <summary>
        /// Short form of GetDataSet: isSuccess and msgCode are discarded, so a failed gateway call
        /// just returns null and the caller cannot learn the error code.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool They = false; string Them = "";
            return GetDataSet(parameter, storSeq, out They, out Them);
        }
        /// <summary>
        /// Unlike SelectAll, storSeq here is a string passed through unchanged as FunctionIdCode
        /// rather than mapped to a FunctionId by a switch, so its meaning is decided by the gateway
        /// side.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ret = null;
            try
            {
                // Setting the outs at the top of the try makes them definitely assigned on every
                // normal return and leaves isSuccess false for any result other than Success.
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                // The caller's RequestParameter travels as the request payload; this method does
                // not inspect or validate it.
                MessageRequest.BizObject = parameter;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.GetDataSet;
                MessageRequest.FunctionIdCode = storSeq;

                // One synchronous round trip; everything after this line reads only the reply
                // object returned here.
                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast assumes the gateway returns a DataSet for GetDataSet;
                    // any other payload type throws InvalidCastException, which is rethrown by the
                    // catch below.
                    ret = (DataSet)MessageResult.BizObject;
                }
                else
                {
                    // On failure only the gateway's error code is kept and ret stays null.
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        #endregion


        #region 查询
        /// <summary>
        /// Calls SelectAll with an empty RequestParameter and storSeq 0, which maps to
        /// SelectAll.
        /// </summary>
        public static List<Tb_PrjPlayPriceBusinessHours> SelectAll()
        {
            bool They = false; string Them = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter,storSeq, out They, out Them);
        }
        /// <summary>
        /// Same query as the full overload below, with the status outputs discarded.
        /// </summary>
        public static List<Tb_PrjPlayPriceBusinessHours> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool They = false; string Them = "";
            return SelectAll(parameter, storSeq, out They, out Them);
        }
        public static List<Tb_PrjPlayPriceBusinessHours> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceBusinessHours> ret = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                MessageRequest.BizObject = parameter;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                // storSeq picks one of ten query variants: 0 sends SelectAll and 1 to 9 send
                // SelectAll_1 to SelectAll_9, so storSeq 4 sends SelectAll_4. A value outside 0 to
                // 9 matches no case and leaves FunctionId as the new MessageObject set it.
                switch (storSeq)
                {
                    case 0:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        MessageRequest.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload must be a List of this entity type; any other type throws
                    // InvalidCastException, and a null payload simply yields null.
                    ret = (List<Tb_PrjPlayPriceBusinessHours>)MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Paged query shorthand; totalCount is still returned, only isSuccess and msgCode are
        /// dropped.
        /// </summary>
        public static List<Tb_PrjPlayPriceBusinessHours> SelectList(int pageIndex, int pageSize, RequestParameter parameter,int storSeq, out int totalCount)
        {
            bool They = false; string Them = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out They, out Them);
        }
        public static List<Tb_PrjPlayPriceBusinessHours> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceBusinessHours> ret = null;
            // Set before the try so totalCount is definitely assigned and stays 0 whenever the
            // result is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                MessageRequest.BizObject = parameter;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                // Page index and size are passed through unchanged; nothing here checks their
                // range or fixes whether the index starts at 0 or 1.
                MessageRequest.PageIndex = pageIndex;
                MessageRequest.PageSize = pageSize;
                // Same mapping as SelectAll: 0 sends SelectList and n from 1 to 9 sends
                // SelectList_n, so storSeq 3 gives SelectList_3; other values set no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        MessageRequest.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    ret = (List<Tb_PrjPlayPriceBusinessHours>)MessageResult.BizObject;
                    // The count is read from the reply's TotalCount, not computed from the
                    // returned list, and is copied only on success.
                    totalCount = MessageResult.TotalCount;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Fetches one record by its id and discards the status outputs, returning null on failure.
        /// </summary>
        public static Tb_PrjPlayPriceBusinessHours GetSingleObject(int f_Id)
        {
            bool They = false; string Them = "";
            return GetSingleObject(f_Id, out They, out Them);
        }
        public static Tb_PrjPlayPriceBusinessHours GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayPriceBusinessHours ret = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                // The int id is boxed as the payload; no FunctionIdCode or paging is set for this
                // call.
                MessageRequest.BizObject = f_Id;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.GetSingleObject;

                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null without error, so a successful call can still
                    // return null.
                    ret = (Tb_PrjPlayPriceBusinessHours)MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        #endregion


        #region 增加和修改
        /// <summary>
        /// Shorthand for Save; a failed call returns 0 with no way to see the error code.
        /// </summary>
        public static int Save(Tb_PrjPlayPriceBusinessHours obj)
        {
            bool They = false; string Them = "";
            return Save(obj, out They, out Them);
        }
        public static int Save(Tb_PrjPlayPriceBusinessHours obj, out bool isSuccess, out string msgCode)
        {
            int ret = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                MessageRequest.BizObject = obj;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.Save;

                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing to int needs the payload to be exactly a boxed int; null throws
                    // NullReferenceException and another boxed type such as long throws
                    // InvalidCastException, both rethrown by the catch.
                    ret = (int)MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Batch save with untyped input and output: functionIdCode is forwarded as FunctionIdCode,
        /// and the caller must know what payload shape the gateway expects and returns for that
        /// code. There is no short overload.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object ret = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                MessageRequest.BizObject = obj;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.SaveList;
                MessageRequest.FunctionIdCode = functionIdCode;

                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as received, with no cast, so the caller does the conversion.
                    ret = MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        #endregion


        #region 删除
        /// <summary>
        /// Deletes by id given as a string; the status outputs are discarded and 0 comes back on
        /// failure.
        /// </summary>
        public static int Delete(string strId)
        {
            bool They = false; string Them = "";
            return Delete(strId, out They, out Them);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int ret = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                // The id always travels as a string, which is why the int overloads below convert
                // before delegating here.
                MessageRequest.BizObject = strId;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.Delete;

                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the reply payload must be a boxed int.
                    ret = (int)MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }
        /// <summary>
        /// Converts the id with ToString, so 42 is sent as "42" along the string path.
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


        #region 编辑
        /// <summary>
        /// Shorthand for Update that drops isSuccess and msgCode.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool They = false; string Them = "";
            return Update(parameter, storSeq, out They, out Them);
        }
        /// <summary>
        /// As in GetDataSet, storSeq is a string sent as FunctionIdCode while the RequestParameter
        /// is the payload; the int result is read from the reply and is 0 when the call fails.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int ret = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject MessageRequest = new MessageObject();
                MessageObject MessageResult = new MessageObject();
                EnumRequestResult result = default(EnumRequestResult);

                MessageRequest.BizObject = parameter;

                MessageRequest.ActionId = EnumActionId.Tb_PrjPlayPriceBusinessHours;
                MessageRequest.FunctionId = EnumFunctionId.Update;
                MessageRequest.FunctionIdCode = storSeq;

                MessageResult = GateWayClient.Services(MessageRequest);
                result = MessageResult.EnumResult;
                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing follows the same rule as Save, so any reply payload that is not a
                    // boxed int throws.
                    ret = (int)MessageResult.BizObject;
                }
                else
                {
                    msgCode = MessageResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }


        #endregion 编辑

        #region 获取List
        /// <summary>
        /// Builds entities without any gateway call: each DataRow becomes one object through the
        /// DataRow constructor, keeping row order. An empty table gives an empty list, and a null
        /// dt throws NullReferenceException at dt.Rows, which the catch rethrows.
        /// </summary>
        public static List<Tb_PrjPlayPriceBusinessHours> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlayPriceBusinessHours> ret = new List<Tb_PrjPlayPriceBusinessHours>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    // If the constructor throws for any row, the exception leaves the method and
                    // the partly built list is never returned.
                    ret.Add(new Tb_PrjPlayPriceBusinessHours(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ret;
        }

        #endregion
    }
}
