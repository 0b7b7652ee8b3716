/*
 * Sends each read, save, delete and update of Tb_PrjPlayPriceNoSeat records through
 * GateWayClient.Services and unpacks the reply. Every method fills a new MessageObject with its
 * payload in BizObject, this table's ActionId and a FunctionId naming the operation. It reads
 * BizObject only when EnumResult is Success. On any other result it returns null or 0 and copies
 * Error_Code into msgCode. Overloads without out parameters forward to the full ones and drop
 * isSuccess and msgCode, so their callers see a failure only as a null or zero return.
 */
using PrjPlay.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Has no fields: every method builds its own request and response, so calls share no state and
    /// need no particular order.
    /// </summary>
    public class Tb_PrjPlayPriceNoSeat_Engine
    {
        #region SearchCondition

        /// <summary>
        /// 取得Common_GetPrjName Table
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // These locals exist only to satisfy the out parameters of the full overload; their
            // values are thrown away after the call.
            bool isSuccess = false;
            string msgCode = "";

            // Because the out values are discarded, a gateway failure reaches the caller of this
            // overload only as a null DataSet.
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得Common_GetPrjName Table
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so a null return means either a
            // failed call or a successful one whose BizObject was null.
            System.Data.DataSet result = null;
            try
            {
                // The out parameters are set first inside the try; C#'s definite-assignment rule
                // accepts this because the catch always rethrows, so the return below is reached
                // only after these lines have run.
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                // This initial object is never read: the assignment from Services replaces it.
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                // ActionId picks the table and FunctionId the operation; storSeq is not validated
                // here and travels as FunctionIdCode, so its meaning is decided by whatever
                // handles the request.
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                request.FunctionIdCode = storSeq;

                // Any exception thrown by the call lands in the catch below and is rethrown, so
                // the caller receives it instead of a false isSuccess.
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject that is not a DataSet raises InvalidCastException, which is
                    // rethrown like any other exception; a null BizObject gives a null result with
                    // isSuccess still true.
                    result = (DataSet)response.BizObject;
                }
                else
                {
                    // On failure result keeps its null and msgCode carries the gateway's error
                    // code; nothing else in the response is read.
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Rethrowing adds no handling here: the exception leaves the method and result is
                // never returned.
                throw ex;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Uses a RequestParameter fresh from its constructor and storSeq 0, so the request goes
        /// out with EnumFunctionId.SelectAll.
        /// </summary>
        public static List<Tb_PrjPlayPriceNoSeat> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_PrjPlayPriceNoSeat> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Unlike GetDataSet and Update, storSeq here is an int that selects which SelectAll
        /// FunctionId is sent; FunctionIdCode is left unset.
        /// </summary>
        public static List<Tb_PrjPlayPriceNoSeat> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceNoSeat> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;

                // Maps storSeq to a FunctionId: 0 gives SelectAll and 1 to 9 give SelectAll_1 to
                // SelectAll_9, so storSeq 3 sends SelectAll_3. Any other value, such as -1 or 10,
                // matches no case and the request goes out with the FunctionId that a new
                // MessageObject starts with.
                switch (storSeq)
                {
                    case 0:       //*** SelectAll_0 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:       //*** SelectAll_1 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:       //*** SelectAll_2 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:       //*** SelectAll_3 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:       //*** SelectAll_4 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:       //*** SelectAll_5 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:       //*** SelectAll_6 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:       //*** SelectAll_7 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:       //*** SelectAll_8 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:       //*** SelectAll_9 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects exactly List<Tb_PrjPlayPriceNoSeat>; any other type in
                    // BizObject throws InvalidCastException, which reaches the caller through the
                    // catch.
                    result = (List<Tb_PrjPlayPriceNoSeat>)response.BizObject;
                }
                else
                {
                    // result stays null here; isSuccess false is the only way to tell this apart
                    // from a Success carrying a null BizObject.
                    msgCode = response.Error_Code;

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;

        }

        /// <summary>
        /// Forwards to the full overload; totalCount is still returned because it is an out
        /// parameter of both.
        /// </summary>
        public static List<Tb_PrjPlayPriceNoSeat> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_PrjPlayPriceNoSeat> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceNoSeat> result = null;
            // Set to 0 before the try so a failed reply reports zero; it changes only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                // pageIndex and pageSize pass through unchecked, so whether paging starts at 0 or
                // 1 and what a zero size means are decided on the receiving side.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                // Same mapping as in SelectAll but onto the SelectList values: storSeq 0 sends
                // SelectList, 5 sends SelectList_5, and values outside 0 to 9 leave FunctionId as
                // the new MessageObject set it.
                switch (storSeq)
                {
                    case 0:       //*** SelectList_0 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:       //*** SelectList_1 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:       //*** SelectList_2 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:       //*** SelectList_3 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:       //*** SelectList_4 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:       //*** SelectList_5 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:       //*** SelectList_6 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:       //*** SelectList_7 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:       //*** SelectList_8 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:       //*** SelectList_9 ***//
                        request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (List<Tb_PrjPlayPriceNoSeat>)response.BizObject;
                    // TotalCount is read only here, from the same reply as the page of records, so
                    // both always come together.
                    totalCount = response.TotalCount;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Declared without static, unlike the other methods here, so it needs an instance of the
        /// engine even though it uses no instance state.
        /// </summary>
        public Tb_PrjPlayPriceNoSeat GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        public Tb_PrjPlayPriceNoSeat GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayPriceNoSeat result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // The id is boxed as an int into BizObject; Delete, by contrast, sends its id as a
                // string.
                request.BizObject = f_Id;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (Tb_PrjPlayPriceNoSeat)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Forwards to the full Save; a gateway failure then shows only as a return of 0.
        /// </summary>
        public static int Save(Tb_PrjPlayPriceNoSeat obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        public static int Save(Tb_PrjPlayPriceNoSeat obj, out bool isSuccess, out string msgCode)
        {
            // 0 is what comes back whenever the reply is not Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // The whole record goes in BizObject; whether it is inserted or updated is not
                // decided in this method.
                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing with (int) needs BizObject to be a boxed int exactly: a null throws
                    // NullReferenceException and a boxed long or short throws
                    // InvalidCastException, both rethrown to the caller.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Has no short overload and returns BizObject uncast, so the caller must know which type
        /// the given functionIdCode produces; obj is sent as is, whatever its type.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                request.FunctionIdCode = functionIdCode;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // On Success BizObject is handed back unchanged, so it may be null or of any
                    // type.
                    result = response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The string overload is the one that talks to the gateway; both int overloads convert
        /// their id and come here.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // The id travels as a string, so "42" from Delete(42) and a caller-built "42"
                // produce the same request.
                request.BizObject = strId;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as in Save: BizObject must hold a boxed int or the cast
                    // throws.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Converts with ToString, e.g. 42 becomes "42", and then goes through Delete(string)
        /// without out parameters.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        //*** Modified SimpleUpdate ***//
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // Locals only satisfy the full overload's out parameters; a failure then shows only as
            // a return of 0.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        //*** Modified SimpleUpdate ***//
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the reply is Success, matching Save and Delete.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // Sends the RequestParameter with FunctionId Update; storSeq is a string passed in
                // FunctionIdCode, not an int chosen by a switch as in SelectAll and SelectList.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceNoSeat;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                request.FunctionIdCode = storSeq;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 傳入一GridView格式;並設定DataKey後;直接Bind至UI
        /// </summary> 
        public static List<Tb_PrjPlayPriceNoSeat> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table yields an empty list rather than null.
            List<Tb_PrjPlayPriceNoSeat> result = new List<Tb_PrjPlayPriceNoSeat>();
            try
            {
                // Each row becomes one record through the Tb_PrjPlayPriceNoSeat(DataRow)
                // constructor, in table order; a null dt or a failing constructor throws and the
                // partly filled list is never returned.
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add(new Tb_PrjPlayPriceNoSeat(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

    }
}
