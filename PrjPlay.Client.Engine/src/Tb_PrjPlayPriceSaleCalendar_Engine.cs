/*
 * Sends each read, save, delete and update of Tb_PrjPlayPriceSaleCalendar records through
 * GateWayClient.Services and returns what the reply carries. Every method builds a new
 * MessageObject with its payload in BizObject, this table's ActionId and an operation FunctionId.
 * It reads BizObject only when EnumResult is Success; otherwise it returns null or 0 and sets
 * msgCode from Error_Code. An exception in a full method is first reported through
 * ExceptionUtil.SendExptionEmail with a context string naming the method, then rethrown. Short
 * overloads forward to the full ones and drop isSuccess and msgCode.
 */
using PrjPlay.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Keeps no fields, so each call stands alone and calls may come in any order.
    /// </summary>
    public class Tb_PrjPlayPriceSaleCalendar_Engine
    {
        #region SearchCondition

        /// <summary>
        /// 取得Common_GetPrjName Table
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // Placeholders for the full overload's out parameters; a failure reaches the caller
            // only as a null DataSet.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 取得Common_GetPrjName Table
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null on a failed reply and also when Success comes with a null BizObject.
            System.Data.DataSet result = null;
            try
            {
                // Set first inside the try; the compiler accepts the later return because the
                // catch always ends in a rethrow, so the return is only reached after these
                // assignments.
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                // storSeq is forwarded as a string in FunctionIdCode without checks; it also ends
                // up in the exception report below.
                request.FunctionIdCode = storSeq;

                // Exceptions from the call, and from the cast below, go to the catch, are reported
                // and then rethrown.
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A BizObject of any type other than DataSet throws InvalidCastException here.
                    result = (DataSet)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Reports before rethrowing, with a context built by String.Format, e.g. storSeq
                // "2" gives "Tb_PrjPlayPriceSaleCalendar_Engine.GetDataSet_2". If the report call
                // itself throws, that exception leaves the method instead of ex.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Sends an unmodified new RequestParameter with storSeq 0, which selects
        /// EnumFunctionId.SelectAll.
        /// </summary>
        public static List<Tb_PrjPlayPriceSaleCalendar> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        public static List<Tb_PrjPlayPriceSaleCalendar> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq here is an int that chooses the FunctionId, and FunctionIdCode is not set,
        /// unlike GetDataSet and Update.
        /// </summary>
        public static List<Tb_PrjPlayPriceSaleCalendar> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceSaleCalendar> result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;

                // 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9, so storSeq 7
                // sends SelectAll_7. A value such as 12 matches no case, leaving FunctionId as the
                // new MessageObject initialised it, and any report context would read
                // SelectAll_12.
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
                    // The reply must hold exactly a List<Tb_PrjPlayPriceSaleCalendar>; anything
                    // else throws InvalidCastException into the catch.
                    result = (List<Tb_PrjPlayPriceSaleCalendar>)response.BizObject;
                }
                else
                {
                    // result stays null; isSuccess false is the only way to tell this from a
                    // Success with no list.
                    msgCode = response.Error_Code;

                }

            }
            catch (Exception ex)
            {
                // The context string carries storSeq, e.g.
                // "Tb_PrjPlayPriceSaleCalendar_Engine.SelectAll_4", so the report shows which
                // variant failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return result;

        }

        /// <summary>
        /// totalCount is still passed back; only isSuccess and msgCode are dropped.
        /// </summary>
        public static List<Tb_PrjPlayPriceSaleCalendar> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        public static List<Tb_PrjPlayPriceSaleCalendar> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayPriceSaleCalendar> result = null;
            // Set before the try so a failed reply reports 0; only a Success reply overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                // Paging values are passed through unchecked; their base and limits are up to
                // whatever handles the request.
                request.PageIndex = pageIndex;
                request.PageSize = pageSize;

                // Mirrors the SelectAll mapping onto SelectList values: 0 sends SelectList, 1 to 9
                // send SelectList_1 to SelectList_9, and other values leave FunctionId unassigned
                // by this code.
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
                    result = (List<Tb_PrjPlayPriceSaleCalendar>)response.BizObject;
                    // TotalCount is taken from the same reply as the page of records, so the two
                    // always come together.
                    totalCount = response.TotalCount;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Reports with a context such as
                // "Tb_PrjPlayPriceSaleCalendar_Engine.SelectList_0"; pageIndex and pageSize are
                // not part of it.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return result;
        }

        public static Tb_PrjPlayPriceSaleCalendar GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Static here, so it is called on the type like every other method in this class.
        /// </summary>
        public static Tb_PrjPlayPriceSaleCalendar GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayPriceSaleCalendar result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // The id goes into BizObject as a boxed int; Delete sends its id as a string
                // instead.
                request.BizObject = f_Id;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    result = (Tb_PrjPlayPriceSaleCalendar)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context includes the id, e.g. f_Id 15 gives
                // "Tb_PrjPlayPriceSaleCalendar_Engine.GetSingleObject(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return result;
        }


        public static int Save(Tb_PrjPlayPriceSaleCalendar obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// The full record travels in BizObject; the int in the reply is returned on Success and 0
        /// otherwise.
        /// </summary>
        public static int Save(Tb_PrjPlayPriceSaleCalendar obj, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                request.BizObject = obj;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Save;
                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing needs a boxed int: a null BizObject throws NullReferenceException
                    // and a boxed long throws InvalidCastException, both reported and rethrown.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context reads obj.F_Id, e.g. "Tb_PrjPlayPriceSaleCalendar_Engine.Save(8)"
                // for a record whose F_Id is 8.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// No short overload exists; the reply's BizObject is returned uncast, so the caller must
        /// know the type that functionIdCode yields.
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
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                request.FunctionIdCode = functionIdCode;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as is, possibly null, with no cast.
                    result = response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The context carries functionIdCode so the report shows which SaveList call
                // failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.SaveList.functionIdCode:{0}", functionIdCode));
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
        /// Only this overload talks to the gateway; both int overloads convert their id and land
        /// here.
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

                // The id is sent as a string, so Delete(42) and Delete("42") build the same
                // request.
                request.BizObject = strId;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
                request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                response = Ticket.GateWayClient.GateWayClient.Services(request);
                actionResult = response.EnumResult;

                if (actionResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Same unboxing rule as Save: anything but a boxed int throws and is reported.
                    result = (int)response.BizObject;
                }
                else
                {
                    msgCode = response.Error_Code;
                }


            }
            catch (Exception ex)
            {
                // The context includes the id string, e.g.
                // "Tb_PrjPlayPriceSaleCalendar_Engine.Delete(42)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.Delete({0})", strId));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Converts the id with ToString, 42 to "42", and then follows the string path without out
        /// parameters.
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
            // A failure through this overload shows only as a return of 0.
            bool isSuccess = false;
            string msgCode = "";

            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        //*** Modified SimpleUpdate ***//
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Holds 0 unless the reply is Success.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult actionResult;

                // storSeq travels as a string in FunctionIdCode, like GetDataSet, rather than
                // through a switch as in SelectAll and SelectList.
                request.BizObject = parameter;
                request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayPriceSaleCalendar;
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
                // Reports with storSeq in the context, e.g. "Update_3" after the engine name for
                // storSeq "3".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", String.Format("Tb_PrjPlayPriceSaleCalendar_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 傳入一GridView格式;並設定DataKey後;直接Bind至UI
        /// </summary> 
        public static List<Tb_PrjPlayPriceSaleCalendar> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so an empty table returns an empty list rather than null.
            List<Tb_PrjPlayPriceSaleCalendar> result = new List<Tb_PrjPlayPriceSaleCalendar>();
            try
            {
                // Rows are converted one by one through the Tb_PrjPlayPriceSaleCalendar(DataRow)
                // constructor, keeping table order; a null dt or a failing row throws and no
                // partial list is returned.
                foreach (DataRow dr in dt.Rows)
                {
                    result.Add(new Tb_PrjPlayPriceSaleCalendar(dr));
                }
            }
            catch (Exception ex)
            {
                // The context here is fixed text, so the report does not say which row failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayPriceSaleCalendar", "Tb_PrjPlayPriceSaleCalendar_Engine.GetListFromDataTable()");
                throw ex;
            }
            return result;
        }

    }
}
