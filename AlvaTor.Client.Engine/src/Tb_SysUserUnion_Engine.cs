/*
 * Wraps remote create, read, update and delete operations on user-union records behind static
 * methods that hide the message format from callers. Most operations come as a pair: a short
 * overload that forwards with throwaway status locals and a full one that reports isSuccess and
 * msgCode through out parameters, where msgCode carries the reply's Error_Code. Variants are
 * chosen in two ways: SelectAll and SelectList map an integer onto numbered FunctionId values,
 * while GetDataSet, SaveList and Update pass a string through FunctionIdCode. The class has no
 * fields, so calls share no state and need no set-up order. GetListFromDataTable works locally,
 * turning DataTable rows into Tb_SysUserUnion objects.
 */
using System;
using Ticket.Model;
using Global.Common.Model;
using Ticket.GateWayClient;
using System.Collections.Generic;

namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Client-side wrapper for user-union records. Every call builds one MessageObject tagged
    /// Tb_SysUserUnion, sends it through GateWayClient.Services and unpacks BizObject only when
    /// EnumResult is Success.
    /// </summary>
    public class Tb_SysUserUnion_Engine
    {
        /// <summary>
        /// Calls the full overload and throws away its status outputs, so only a null DataSet
        /// signals a failed request; gateway exceptions are still rethrown to the caller.
        /// </summary>
        public static System.Data.DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq is a free-form string that lands in FunctionIdCode while FunctionId is always
        /// GetDataSet; for example "5" is sent as GetDataSet plus code "5", unlike SelectAll, where
        /// 5 would pick a numbered enum member.
        /// </summary>
        public static System.Data.DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            System.Data.DataSet res = null;
            try
            {
                // Both out parameters get their failure values first; the catch never returns
                // normally, so every path that returns has assigned them, as the compiler demands.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                msgInput.FunctionIdCode = storSeq;
               
                // The gateway's return value replaces msgOutput; an exception thrown inside the
                // call skips the result handling and is rethrown by the catch.
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A DataSet or subclass passes the cast; a null payload gives null while
                    // isSuccess stays true, and any other type throws InvalidCastException to the
                    // caller.
                    res = (System.Data.DataSet)msgOutput.BizObject;
                }
                else
                {
                    // Failure leaves res null; only the reply's Error_Code is handed back.
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Uses an empty RequestParameter and variant 0, so it sends SelectAll.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysUserUnion> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The caller supplies filter and variant but not the status outputs, so a null list is all
        /// a caller sees of a failure.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysUserUnion> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq picks one of ten server-side variants: 0 maps to SelectAll through 9 maps to
        /// SelectAll_9. For example, storSeq 3 sends SelectAll_3.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysUserUnion> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            System.Collections.Generic.List<Tb_SysUserUnion> res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The filter object is sent as is; no field of it is read or checked on the
                // client.
                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                // A storSeq such as 10 or -1 hits no case, and the message keeps the FunctionId
                // that a newly created MessageObject carries.
                switch (storSeq)
                {
                    case 0:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // isSuccess true does not promise a list: a null payload casts to null, while
                    // a payload of another type throws InvalidCastException.
                    res = (System.Collections.Generic.List<Tb_SysUserUnion>)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Returns the list and totalCount only; after a failure the list is null and totalCount is
        /// 0.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysUserUnion> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList( pageIndex,  pageSize,  parameter,  storSeq, out  totalCount, out  isSuccess, out  msgCode);
        }
        public static System.Collections.Generic.List<Tb_SysUserUnion> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            System.Collections.Generic.List<Tb_SysUserUnion> res = null;
            // Set ahead of the try so a failed call reports 0; the Success branch is the only
            // place that changes it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                // Page values go out exactly as given; no range check rejects a negative index or
                // a zero size, and the base of the index is left to the receiving side.
                msgInput.PageIndex = pageIndex;
                msgInput.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but onto SelectList through SelectList_9.
                // Values outside that range leave FunctionId unset.
                switch (storSeq)
                {
                    case 0:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (System.Collections.Generic.List<Tb_SysUserUnion>)msgOutput.BizObject;
                    // Taken from the reply's TotalCount field, not from the list, so it is
                    // independent of res.Count; a page of 10 rows might come with a total of 57.
                    totalCount=msgOutput.TotalCount;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Throws away the status outputs, so a failed lookup shows up as a null record with no
        /// error code.
        /// </summary>
        public static Ticket.Model.Tb_SysUserUnion GetSingleObject(int _Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(_Id, out isSuccess, out msgCode);
        }
        public static Ticket.Model.Tb_SysUserUnion GetSingleObject(int _Id, out bool isSuccess, out string msgCode)
        {
            Ticket.Model.Tb_SysUserUnion res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The id is boxed into the payload as an int; the Delete overloads instead send it
                // as a string.
                msgInput.BizObject = _Id;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null payload returns null with isSuccess true; a payload of another type
                    // throws.
                    res = (Ticket.Model.Tb_SysUserUnion)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Hides the status outputs, leaving the returned int as the caller's only result.
        /// </summary>
        public static int Save(Ticket.Model.Tb_SysUserUnion obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends Save. The returned int is whatever integer the server puts in BizObject,
        /// and it is 0 on failure.
        /// </summary>
        public static int Save(Ticket.Model.Tb_SysUserUnion obj, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The model object goes out as the payload without any client-side check of its
                // fields.
                msgInput.BizObject = obj;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing succeeds only when BizObject is a boxed int; null throws
                    // NullReferenceException and a boxed long or short throws
                    // InvalidCastException, both rethrown.
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// SaveList has just this overload, so status outputs are always returned. Payload and
        /// reply are both plain objects and the reply is handed back uncast, leaving the caller to
        /// know what type its functionIdCode produces.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object res = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                msgInput.BizObject = obj;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // The string selector rides in FunctionIdCode, the field GetDataSet and Update
                // fill from storSeq.
                msgInput.FunctionIdCode = functionIdCode;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }
        /// <summary>
        /// Status outputs are discarded; a failed delete comes back as 0.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();

                // The id is sent as a string; both Delete(int) overloads reach this point after
                // converting.
                msgInput.BizObject = strId;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Delete;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As with Save, the reply payload must unbox to int, otherwise the exception
                    // reaches the caller.
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Turns the int into its decimal string, so 7 becomes "7", then uses the string overload
        /// that drops status outputs.
        /// </summary>
        public static int Delete(int _Id)
        {
            return Delete(_Id.ToString());
        }
        /// <summary>
        /// Converts the same way but hands the caller's out parameters through, keeping isSuccess
        /// and msgCode.
        /// </summary>
        public static int Delete(int _Id, out bool isSuccess, out string msgCode)
        {
            return Delete(_Id.ToString(), out  isSuccess, out  msgCode);
        }
        /// <summary>
        /// Status outputs are discarded; a failed update comes back as 0.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Takes a RequestParameter instead of a model object and puts storSeq in FunctionIdCode,
        /// as GetDataSet does; the int read from BizObject is returned, and 0 whenever EnumResult
        /// is not Success.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int res = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject msgInput = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgOutput = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = new Global.Common.Model.EnumRequestResult();
                msgInput.BizObject = parameter;
                msgInput.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserUnion;
                msgInput.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                msgInput.FunctionIdCode = storSeq;
                msgOutput = GateWayClient.Services(msgInput);
                enumResult = msgOutput.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    res = (int)msgOutput.BizObject;
                }
                else
                {
                    msgCode = msgOutput.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// Runs locally, creating one Tb_SysUserUnion per row via its DataRow constructor with no
        /// gateway call of its own. Order follows dt.Rows, no rows means an empty list, and a null
        /// dt throws NullReferenceException, rethrown to the caller.
        /// </summary>
        public static System.Collections.Generic.List<Tb_SysUserUnion> GetListFromDataTable(System.Data.DataTable dt)
        {
            System.Collections.Generic.List<Tb_SysUserUnion> list = new System.Collections.Generic.List<Tb_SysUserUnion>();
            try
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    // An exception from the constructor on any row ends the method, so no partial
                    // list is returned.
                    list.Add(new Tb_SysUserUnion(row));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
    }
}
