/*
 * Wraps each Tb_SysEvents operation as one request to the gateway. Each method that talks to the
 * gateway fills a new MessageObject with a payload, ActionId Tb_SysEvents and a FunctionId, sends
 * it through GateWayClient.Services, and checks EnumResult on the reply. On Success the reply's
 * BizObject is cast to the method's return type and isSuccess becomes true; otherwise Error_Code
 * goes into msgCode and the method returns null or 0. The overloads without out parameters forward
 * to the full ones and drop the status. No state is kept between calls, so the methods can be
 * called in any order.
 */
namespace AlvaTor.Client.Engine
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Global.Common.Model;
    using Ticket.GateWayClient;
    using Ticket.Model;

    /// <summary>
    /// Only static methods and no fields: every call builds its own request objects, so calls share
    /// nothing held in this class.
    /// </summary>
    public class Tb_SysEvents_Engine
    {
        /// <summary>
        /// Forwards to the full overload and discards isSuccess and msgCode, so a failed request
        /// and a successful reply with no DataSet both come back as null.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool flag;
            string str;
            return GetDataSet(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// storSeq is sent unchanged as FunctionIdCode instead of being mapped to a FunctionId as
        /// in SelectAll; the FunctionId here is always GetDataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the reply reports Success.
            DataSet set = null;
            try
            {
                // Defaults for the out values: only a Success reply sets isSuccess to true, and
                // only a failed one overwrites msgCode.
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.FunctionId = EnumFunctionId.GetDataSet;
                obj2.FunctionIdCode = storSeq;
                // The call returns the reply, which replaces the empty MessageObject created above
                // before EnumResult is read.
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Direct cast: a Success reply whose BizObject is not a DataSet throws
                    // InvalidCastException here instead of reporting failure through isSuccess.
                    set = (DataSet) obj3.BizObject;
                }
                else
                {
                    // On failure the reply's Error_Code is the only detail passed back, and the
                    // DataSet stays null.
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Rethrows whatever the gateway call or the cast raised, so callers get
                // exceptions, not isSuccess false, for errors that are thrown rather than reported
                // in the reply.
                throw exception;
            }
            return set;
        }

        /// <summary>
        /// Sends an empty RequestParameter with storSeq 0, which maps to FunctionId SelectAll.
        /// </summary>
        public static List<Tb_SysEvents> SelectAll()
        {
            bool flag;
            string str;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// Drops the status outputs: a null result can mean a failed request or a Success reply
        /// that carried no list.
        /// </summary>
        public static List<Tb_SysEvents> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool flag;
            string str;
            return SelectAll(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// storSeq is zero-based. For example, 0 selects SelectAll and 9 selects SelectAll_9.
        /// </summary>
        public static List<Tb_SysEvents> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success; a Success reply with a null payload also yields
            // null.
            List<Tb_SysEvents> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                // Picks the FunctionId from storSeq; a value outside 0 to 9 matches no case, so
                // this method sets no FunctionId and the request goes out with whatever the new
                // MessageObject already holds.
                switch (storSeq)
                {
                    case 0:
                        obj2.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        obj2.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        obj2.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        obj2.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        obj2.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        obj2.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        obj2.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        obj2.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        obj2.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        obj2.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Every slot expects the same payload type, so storSeq 3 sends SelectAll_3 and
                    // still casts the reply to List<Tb_SysEvents>.
                    list = (List<Tb_SysEvents>) obj3.BizObject;
                }
                else
                {
                    // Failure leaves the list null and passes back only the reply's Error_Code.
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the gateway call or the cast reach the caller from here.
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Paged query that still returns totalCount but drops isSuccess and msgCode.
        /// </summary>
        public static List<Tb_SysEvents> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool flag;
            string str;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out flag, out str);
        }

        /// <summary>
        /// pageIndex and pageSize go into the request unchanged; nothing here checks their range or
        /// sign.
        /// </summary>
        public static List<Tb_SysEvents> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysEvents> list = null;
            // Assigned before the try so the out parameter is 0 on a failed reply; only a Success
            // reply replaces it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.PageIndex = pageIndex;
                obj2.PageSize = pageSize;
                // Zero-based mapping, for example 5 selects SelectList_5. Values outside 0 to 9
                // assign no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        obj2.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        obj2.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        obj2.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        obj2.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        obj2.FunctionId = EnumFunctionId.SelectList_4;
                        break;

                    case 5:
                        obj2.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        obj2.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        obj2.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        obj2.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        obj2.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_SysEvents>) obj3.BizObject;
                    // Read only on Success, from the reply's TotalCount, not from the size of the
                    // returned list.
                    totalCount = obj3.TotalCount;
                }
                else
                {
                    // On failure both the list and totalCount keep their defaults of null and 0.
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Lookup by integer id; null covers both a failed request and a Success reply with a null
        /// payload.
        /// </summary>
        public static Tb_SysEvents GetSingleObject(int f_Id)
        {
            bool flag;
            string str;
            return GetSingleObject(f_Id, out flag, out str);
        }

        public static Tb_SysEvents GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysEvents events = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                // The id itself is the payload, boxed into BizObject; no RequestParameter is sent.
                obj2.BizObject = f_Id;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.FunctionId = EnumFunctionId.GetSingleObject;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply whose payload is not a Tb_SysEvents throws
                    // InvalidCastException here.
                    events = (Tb_SysEvents) obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return events;
        }

        /// <summary>
        /// Returns 0 both when the request fails and when a Success reply carries 0, since the
        /// status outputs are discarded.
        /// </summary>
        public static int Save(Tb_SysEvents obj)
        {
            bool flag;
            string str;
            return Save(obj, out flag, out str);
        }

        public static int Save(Tb_SysEvents obj, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = obj;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.FunctionId = EnumFunctionId.Save;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing: a Success reply must carry a boxed int; a null payload throws
                    // NullReferenceException and any other type throws InvalidCastException.
                    num = (int) obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Only a full overload exists. obj may be any payload, functionIdCode goes through as
        /// FunctionIdCode, and the reply payload is returned uncast, so the caller decides its
        /// type.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object obj3 = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj4 = new MessageObject();
                MessageObject obj5 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj4.BizObject = obj;
                obj4.ActionId = EnumActionId.Tb_SysEvents;
                obj4.FunctionId = EnumFunctionId.SaveList;
                obj4.FunctionIdCode = functionIdCode;
                obj5 = GateWayClient.Services(obj4);
                success = obj5.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is handed back as is; no cast happens, so no type error can
                    // arise here.
                    obj3 = obj5.BizObject;
                }
                else
                {
                    msgCode = obj5.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return obj3;
        }

        public static int Delete(string strId)
        {
            bool flag;
            string str;
            return Delete(strId, out flag, out str);
        }

        /// <summary>
        /// The id string is sent as the payload without parsing, so any text reaches the gateway.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = strId;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.FunctionId = EnumFunctionId.Delete;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: the Success payload must be a boxed int.
                    num = (int) obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Converts the id with ToString, so Delete(42) sends the same request as Delete("42").
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Same conversion, but keeps isSuccess and msgCode for the caller.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// storSeq here is a string passed as FunctionIdCode, unlike the int slot used by SelectAll
        /// and SelectList.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool flag;
            string str;
            return Update(parameter, storSeq, out flag, out str);
        }

        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int num = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysEvents;
                obj2.FunctionId = EnumFunctionId.Update;
                obj2.FunctionIdCode = storSeq;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The int result is read from the reply only on Success; failure returns 0.
                    num = (int) obj3.BizObject;
                }
                else
                {
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
            return num;
        }

        /// <summary>
        /// Local conversion with no gateway call: one Tb_SysEvents per DataRow, built by its
        /// DataRow constructor, in row order. An empty table gives an empty list, not null; a null
        /// table throws when Rows is read.
        /// </summary>
        public static List<Tb_SysEvents> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysEvents> list = new List<Tb_SysEvents>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(new Tb_SysEvents(row));
                }
            }
            catch (Exception exception)
            {
                // A row the constructor rejects ends the whole conversion, so no partial list is
                // returned.
                throw exception;
            }
            return list;
        }
    }
}
