/*
 * Sends each Tb_SysOrganProperty operation to the gateway as a single request and reply. Every
 * gateway method builds a new MessageObject carrying the payload, ActionId Tb_SysOrganProperty and
 * a FunctionId, passes it to GateWayClient.Services, and checks EnumResult. A Success reply has
 * its BizObject cast to the return type and sets isSuccess; any other result copies Error_Code
 * into msgCode and leaves the return value at null or 0. Short overloads call the full ones and
 * throw the status away. Nothing is stored between calls, so no call order is required.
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
    /// Static methods only, with no fields, so each call works on request objects of its own.
    /// </summary>
    public class Tb_SysOrganProperty_Engine
    {
        /// <summary>
        /// Status-free wrapper: null is returned both for a failed request and for a Success reply
        /// with no DataSet.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool flag;
            string str;
            return GetDataSet(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// storSeq is a string copied into FunctionIdCode as given; the FunctionId is fixed to
        /// GetDataSet rather than chosen from a slot.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null unless the reply reports Success.
            DataSet set = null;
            try
            {
                // isSuccess starts false and msgCode empty; a Success reply changes the first, a
                // failed reply the second.
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.FunctionId = EnumFunctionId.GetDataSet;
                obj2.FunctionIdCode = storSeq;
                // The gateway call returns the reply, which takes the place of the empty
                // MessageObject made above.
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply whose BizObject is some other type throws
                    // InvalidCastException here rather than setting isSuccess false.
                    set = (DataSet) obj3.BizObject;
                }
                else
                {
                    // The failure path returns null and passes back only the reply's Error_Code.
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the gateway call or the cast are rethrown to the caller.
                throw exception;
            }
            return set;
        }

        /// <summary>
        /// Uses an empty RequestParameter and slot 0, so the request carries FunctionId SelectAll.
        /// </summary>
        public static List<Tb_SysOrganProperty> SelectAll()
        {
            bool flag;
            string str;
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// Without the status outputs a null list cannot be told apart: it may be a failure or a
        /// Success reply with no payload.
        /// </summary>
        public static List<Tb_SysOrganProperty> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool flag;
            string str;
            return SelectAll(parameter, storSeq, out flag, out str);
        }

        /// <summary>
        /// storSeq is a zero-based slot. For example, 0 selects SelectAll and 9 selects
        /// SelectAll_9.
        /// </summary>
        public static List<Tb_SysOrganProperty> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Null unless the reply is Success, and also null when a Success reply carries no
            // payload.
            List<Tb_SysOrganProperty> list = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                // Maps storSeq to a FunctionId; for example 7 gives SelectAll_7, while 10 or -1
                // matches no case and leaves FunctionId as the new MessageObject already holds it.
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
                    // All slots expect the same payload type, so SelectAll_5 and SelectAll both
                    // cast to List<Tb_SysOrganProperty>.
                    list = (List<Tb_SysOrganProperty>) obj3.BizObject;
                }
                else
                {
                    // On failure the list stays null and only Error_Code is reported.
                    msgCode = obj3.Error_Code;
                }
            }
            catch (Exception exception)
            {
                // Gateway and cast exceptions pass through to the caller here.
                throw exception;
            }
            return list;
        }

        /// <summary>
        /// Paged wrapper that keeps totalCount but drops isSuccess and msgCode.
        /// </summary>
        public static List<Tb_SysOrganProperty> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool flag;
            string str;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out flag, out str);
        }

        /// <summary>
        /// pageIndex and pageSize are copied into the request as given; no range or sign check is
        /// made here.
        /// </summary>
        public static List<Tb_SysOrganProperty> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysOrganProperty> list = null;
            // Set before the try so totalCount is 0 whenever the reply is not Success.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                obj2.BizObject = parameter;
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.PageIndex = pageIndex;
                obj2.PageSize = pageSize;
                // Same zero-based mapping as SelectAll. For example, 3 selects SelectList_3, and
                // values outside 0 to 9 assign no FunctionId.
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
                    list = (List<Tb_SysOrganProperty>) obj3.BizObject;
                    // Taken from the reply's TotalCount on Success only, not derived from the
                    // number of items in the list.
                    totalCount = obj3.TotalCount;
                }
                else
                {
                    // A failed reply leaves the list null and totalCount 0.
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
        /// Fetch by integer id; null means either a failed request or a Success reply with a null
        /// payload.
        /// </summary>
        public static Tb_SysOrganProperty GetSingleObject(int f_Id)
        {
            bool flag;
            string str;
            return GetSingleObject(f_Id, out flag, out str);
        }

        public static Tb_SysOrganProperty GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysOrganProperty property = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject obj2 = new MessageObject();
                MessageObject obj3 = new MessageObject();
                EnumRequestResult success = default(EnumRequestResult);
                // The int id is boxed as the payload; no RequestParameter is involved.
                obj2.BizObject = f_Id;
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.FunctionId = EnumFunctionId.GetSingleObject;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success payload of another type throws InvalidCastException here.
                    property = (Tb_SysOrganProperty) obj3.BizObject;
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
            return property;
        }

        /// <summary>
        /// Status-free Save: a result of 0 may be a failure or a Success reply that carried 0.
        /// </summary>
        public static int Save(Tb_SysOrganProperty obj)
        {
            bool flag;
            string str;
            return Save(obj, out flag, out str);
        }

        public static int Save(Tb_SysOrganProperty obj, out bool isSuccess, out string msgCode)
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
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.FunctionId = EnumFunctionId.Save;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires a boxed int payload on Success; null throws
                    // NullReferenceException and another type throws InvalidCastException.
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
        /// No short overload exists. obj can be any payload, functionIdCode is forwarded as
        /// FunctionIdCode, and the reply's BizObject is returned without a cast, leaving its type
        /// to the caller.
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
                obj4.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj4.FunctionId = EnumFunctionId.SaveList;
                obj4.FunctionIdCode = functionIdCode;
                obj5 = GateWayClient.Services(obj4);
                success = obj5.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as is, so no cast can fail on this path.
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
        /// strId is sent as the payload without parsing or validation.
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
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.FunctionId = EnumFunctionId.Delete;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: a Success reply must carry a boxed int.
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
        /// Turns the id into text with ToString, so Delete(7) produces the same request as
        /// Delete("7").
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Same conversion as above but hands isSuccess and msgCode back to the caller.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Here storSeq is a string sent as FunctionIdCode, not the int slot SelectAll and
        /// SelectList map through their switches.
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
                obj2.ActionId = EnumActionId.Tb_SysOrganProperty;
                obj2.FunctionId = EnumFunctionId.Update;
                obj2.FunctionIdCode = storSeq;
                obj3 = GateWayClient.Services(obj2);
                success = obj3.EnumResult;
                if (success == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Read only on Success; a failed reply returns 0 with Error_Code in msgCode.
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
        /// Converts locally with no gateway call: each DataRow becomes one Tb_SysOrganProperty
        /// through its DataRow constructor, in row order. An empty table yields an empty list
        /// rather than null, and a null table throws when Rows is read.
        /// </summary>
        public static List<Tb_SysOrganProperty> GetListFromDataTable(DataTable dt)
        {
            List<Tb_SysOrganProperty> list = new List<Tb_SysOrganProperty>();
            try
            {
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(new Tb_SysOrganProperty(row));
                }
            }
            catch (Exception exception)
            {
                // One row the constructor rejects aborts the whole conversion, so no partly filled
                // list is returned.
                throw exception;
            }
            return list;
        }
    }
}
