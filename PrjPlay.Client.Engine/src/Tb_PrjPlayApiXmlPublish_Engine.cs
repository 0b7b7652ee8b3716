/*
 * Sends requests for Tb_PrjPlayApiXmlPublish records to a server through GateWayClient.Services
 * and unpacks the replies for the caller. Each method that calls the gateway fills a fresh
 * MessageObject with a payload in BizObject, the fixed ActionId and a FunctionId, plus
 * FunctionIdCode, PageIndex or PageSize where used. It sends the message, then reads EnumResult to
 * choose between casting BizObject into the return value and copying Error_Code into msgCode.
 * Overloads without out parameters forward, directly or through another overload, to the full
 * versions and drop isSuccess and msgCode. Exceptions are passed to ExceptionUtil.SendExptionEmail
 * with a context label and rethrown; GetListFromDataTable alone makes no gateway call and maps
 * rows into model objects locally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PrjPlay.Model;
using Ticket.GateWayClient;
using Ticket.ExceptionUtil;

namespace PrjPlay.Client.Engine
{
    //=======================================================
    //服务于Tb_PrjPlayApiXmlPublish表的Engine类
    //=======================================================
    public class Tb_PrjPlayApiXmlPublish_Engine
    {
        #region 自定义扩展

		/// <summary>
		/// GetDataSet
        ///</summary>
		public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter,string storSeq )
		{
            // The status outputs are discarded here. A failed request and a successful one whose
            // reply carries a null DataSet both return null, and only exceptions still reach the
            // caller. Use the four-argument overload when the failure code matters.
            bool isSuccess = false;
            string msgCode = "";
			return GetDataSet(parameter,storSeq,  out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.GetDataSet End
        //-----------------------------------------------

        /// <summary>
        /// GetDataSet
        ///</summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless EnumResult is Success, so null is also the return value whenever
            // the server reports a failure.
            DataSet obj = null;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                messageObject.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                // Here storSeq is a string passed through untouched as FunctionIdCode, and
                // FunctionId is always GetDataSet. In SelectAll and SelectList, an int storSeq
                // instead picks among numbered FunctionId variants.
                messageObject.FunctionIdCode = storSeq;


                // Every call in this class goes through the one Tb_PrjPlayApiXmlPublish.
                // FunctionId (and FunctionIdCode where it is set) choose the server-side
                // operation, so the pair must stay in step with the server.
                messageResult = GateWayClient.Services(messageObject);
                // Only EnumResult decides the outcome; BizObject is read only on the Success
                // branch, so a failure reply's payload is never touched.
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast expects the gateway to return a DataSet for GetDataSet. Any
                    // other type throws InvalidCastException, which the catch reports and
                    // rethrows.
                    obj = (DataSet)messageResult.BizObject;
                }
                else
                {
                    // On any result other than Success, Error_Code is handed back in msgCode and
                    // isSuccess stays false; no exception is raised for a failure the server
                    // reports.
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                // The context label embeds storSeq, so storSeq "2" gives
                // "Tb_PrjPlayApiXmlPublish_Engine.GetDataSet_2".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.GetDataSet_{0}", storSeq));
                throw ex;
		    }
            return obj;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.GetDataSet End
        //-----------------------------------------------

		/// <summary>
		/// SelectAll
        ///</summary>
		public static List<Tb_PrjPlayApiXmlPublish> SelectAll()
		{
            bool isSuccess = false;
            string msgCode = "";
            // The parameterless form sends an empty RequestParameter with storSeq 0, which the
            // switch in the full overload maps to the plain SelectAll function rather than a
            // numbered variant.
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq=0;
			return SelectAll(parameter,storSeq,  out isSuccess, out msgCode );
		}

        /// <summary>
		/// SelectAll
        ///</summary>
		public static List<Tb_PrjPlayApiXmlPublish> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
		{
            // Same as the four-argument form minus the status outputs, so on a server-reported
            // failure the caller sees only a null list.
            bool isSuccess = false;
            string msgCode = "";
			return SelectAll(parameter,storSeq,  out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.SelectAll End
        //-----------------------------------------------

        /// <summary>
        /// SelectAll
        ///</summary>
        public static List<Tb_PrjPlayApiXmlPublish> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayApiXmlPublish> obj = null;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                // storSeq picks the server function: 0 gives SelectAll and 1 through 9 give
                // SelectAll_1 to SelectAll_9, so storSeq 4 sends SelectAll_4. The switch has no
                // default, so any other value, such as -1 or 10, leaves FunctionId at whatever a
                // new MessageObject holds, and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }


                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to a null list even though isSuccess is true, so
                    // isSuccess, not the list, tells success from failure. A BizObject of any
                    // other type throws InvalidCastException into the catch.
                    obj = (List<Tb_PrjPlayApiXmlPublish>)messageResult.BizObject;
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                // Unlike GetDataSet, storSeq here is the int selector, so storSeq 4 gives the
                // label "Tb_PrjPlayApiXmlPublish_Engine.SelectAll_4".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.SelectAll_{0}",storSeq));
                throw ex;
		    }
            return obj;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.SelectAll End
        //-----------------------------------------------

        /// <summary>
        /// SelectList
        ///</summary>
        public static List<Tb_PrjPlayApiXmlPublish> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount is still passed back here; only isSuccess and msgCode are dropped, so a
            // server-reported failure shows as a null list with totalCount 0.
            bool isSuccess = false;
            string msgCode = "";
			return SelectList(pageIndex, pageSize, parameter, storSeq,out totalCount,out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.SelectList End
        //-----------------------------------------------

        /// <summary>
        /// SelectList
        ///</summary>
        public static List<Tb_PrjPlayApiXmlPublish> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayApiXmlPublish> obj = null;
            // Keeps 0 unless the reply is Success, where it takes messageResult.TotalCount.
            totalCount = 0;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                // The page values go to the server unchanged. This method does no range or sign
                // check, so a pageSize of 0 or a negative pageIndex reaches the server as is.
                messageObject.PageIndex = pageIndex;
                messageObject.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but onto the SelectList variants: storSeq 0
                // gives SelectList and 7 gives SelectList_7. Values outside 0 to 9 leave
                // FunctionId unset by this method.
                switch (storSeq)
                {
                    case 0:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }


                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (List<Tb_PrjPlayApiXmlPublish>)messageResult.BizObject;
                    // totalCount is read from the reply's TotalCount field, not counted from the
                    // returned list.
                    totalCount = messageResult.TotalCount;
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.SelectList_{0}",storSeq));
                throw ex;
		    }
            return obj;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.SelectList End
        //-----------------------------------------------

		/// <summary>
		/// GetSingleObject
        ///</summary>
		public static Tb_PrjPlayApiXmlPublish GetSingleObject(int f_Id)
		{
            bool isSuccess = false;
            string msgCode = "";
			return GetSingleObject(f_Id, out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.GetSingleObject End
        //-----------------------------------------------

        /// <summary>
        /// GetSingleObject
        ///</summary>
        public static Tb_PrjPlayApiXmlPublish GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayApiXmlPublish obj = null;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The id travels as a boxed int in BizObject, unlike Delete, which sends its id as
                // a string.
                messageObject.BizObject = f_Id;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                messageObject.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;


                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null without error, so a Success reply can still
                    // yield a null object. Any other non-model type throws InvalidCastException
                    // inside the try.
                    obj = (Tb_PrjPlayApiXmlPublish)messageResult.BizObject;
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.GetSingleObject({0})",f_Id));
                throw ex;
		    }
            return obj;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.GetSingleObject End
        //-----------------------------------------------

		/// <summary>
		/// Save
        ///</summary>
		public static int Save(Tb_PrjPlayApiXmlPublish obj)
		{
            bool isSuccess = false;
            string msgCode = "";
			return Save(obj, out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Save End
        //-----------------------------------------------

        /// <summary>
        /// Save
        ///</summary>
        public static int Save(Tb_PrjPlayApiXmlPublish obj, out bool isSuccess, out string msgCode)
        {
            // Defaults to 0, which is also what the caller gets back on a server-reported failure
            // when using the one-argument overload.
            int result = 0;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
				messageObject.FunctionId = Global.Common.Model.EnumFunctionId.Save;

                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing requires BizObject to be exactly a boxed int. A null reply throws
                    // NullReferenceException and a boxed long or string throws
                    // InvalidCastException, and both go to the catch below.
                    result = (int)(messageResult.BizObject);
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.Save({0})", obj.F_Id));
                throw ex;
		    }
            return result;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Save End
        //-----------------------------------------------

		/// <summary>
		/// SaveList
        ///</summary>
		public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
		{
            // SaveList has only the out-parameter form and returns BizObject untyped. The caller
            // must know from functionIdCode what the reply holds and cast it.
            object result = null;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = obj;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
				messageObject.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
				// FunctionIdCode carries functionIdCode to the server alongside the fixed SaveList
				// FunctionId; obj is sent as is, of whatever type the caller passes.
				messageObject.FunctionIdCode=functionIdCode;

                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply is returned without a cast, so no InvalidCastException can arise
                    // here; a null BizObject simply comes back as null with isSuccess true.
                    result = messageResult.BizObject;
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_PrjPlayApiXmlPublish_Engine.SaveList.functionIdCode:{0}",functionIdCode));
                throw ex;
		    }
            return result;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.SaveList End
        //-----------------------------------------------

		/// <summary>
		/// Delete
        ///</summary>
		public static int Delete(string strId)
		{
            bool isSuccess = false;
            string msgCode = "";
			return Delete(strId, out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Delete End
        //-----------------------------------------------

        /// <summary>
        /// Delete
        ///</summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The id is always sent as a string; both int overloads below convert with
                // ToString before arriving here.
                messageObject.BizObject = strId;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                messageObject.FunctionId = Global.Common.Model.EnumFunctionId.Delete;


                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As in Save, the reply must be a boxed int, or the unbox throws into the
                    // catch.
                    result = (int)(messageResult.BizObject);
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.Delete({0})", strId));
                throw ex;
		    }
            return result;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Delete End
        //-----------------------------------------------

		/// <summary>
		/// Delete
        ///</summary>
		public static int Delete(int f_Id)
		{
			// f_Id 42 becomes "42" and goes through the one-argument string overload, which in
			// turn drops the status outputs.
			return Delete(f_Id.ToString());
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Delete End
        //-----------------------------------------------

        /// <summary>
        /// Delete
        ///</summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Keeps the status outputs while converting the id, so Delete(42, out ok, out code)
            // sends the same message as Delete("42", out ok, out code).
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Delete End
        //-----------------------------------------------

        /// <summary>
        /// Update
        ///</summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
			return Update(parameter,storSeq,  out isSuccess, out msgCode );
		}
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Update End
        //-----------------------------------------------

        /// <summary>
        /// Update
        ///</summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
		    {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject messageObject =new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject messageResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                messageObject.BizObject = parameter;
                messageObject.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlayApiXmlPublish;
                messageObject.FunctionId = Global.Common.Model.EnumFunctionId.Update;
                // As in GetDataSet, storSeq is a string forwarded as FunctionIdCode, and
                // FunctionId is always Update; no switch applies here.
                messageObject.FunctionIdCode = storSeq;


                messageResult = GateWayClient.Services(messageObject);
                enumResult = messageResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply must carry a boxed int. 0 is also returned on a
                    // server-reported failure, so a 0 from the two-argument overload does not by
                    // itself show which case occurred.
                    result = (int)(messageResult.BizObject);
                }
                else
                {
                    msgCode = messageResult.Error_Code;
                }
		    }
		    catch (Exception ex)
		    {
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", string.Format("Tb_PrjPlayApiXmlPublish_Engine.Update_{0}", storSeq));
                throw ex;
		    }
            return result;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.Update End
        //-----------------------------------------------

        /// <summary>
        /// GetListFromDataTable
        ///</summary>
        public static List<Tb_PrjPlayApiXmlPublish> GetListFromDataTable(System.Data.DataTable dt)
        {
            // Works entirely in memory with no gateway call; an empty table gives an empty list,
            // never null.
            List<Tb_PrjPlayApiXmlPublish> dataList = new List<Tb_PrjPlayApiXmlPublish>();
            try
            {
                // A null dt throws at dt.Rows inside the try, so it is reported and rethrown the
                // same way as a row failure.
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    // Each row becomes one model object through the
                    // Tb_PrjPlayApiXmlPublish(DataRow) constructor, in table order. If any row
                    // fails, the partly filled list is dropped because the exception is rethrown.
                    dataList.Add(new Tb_PrjPlayApiXmlPublish(row));
                }
            }
            catch (Exception ex)
            {
                // The label carries no row or table detail, so the report does not say which row
                // failed.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayApiXmlPublish", "Tb_PrjPlayApiXmlPublish_Engine.GetListFromDataTable()");
                throw ex;
            }
            return dataList;
        }
        //-----------------------------------------------
        //Tb_PrjPlayApiXmlPublish_Engine.GetListFromDataTable end
        //-----------------------------------------------

        #endregion

    }
    //-----------------------------------------------
    //Tb_PrjPlayApiXmlPublish_Engine.class 定义结束
    //-----------------------------------------------
}
