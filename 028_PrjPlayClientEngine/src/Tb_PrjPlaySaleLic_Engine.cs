using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PrjPlay.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Client-side access to sale licence records. It has the same call set and gateway protocol as
    /// the seat display-name engine, but every request is tagged with the SaleLic ActionId.
    /// </summary>
    public class Tb_PrjPlaySaleLic_Engine
    {
        #region Base Method

        /// <summary>
        /// Convenience overload that drops the outcome. A gateway failure and an empty result both
        /// come back as null.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns the gateway's DataSet for the query key storSeq, which is sent as
        /// FunctionIdCode. On failure the return is null and msgCode holds Error_Code.
        /// </summary>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                // Assigned inside the try. Every normal exit has set both out parameters, and an
                // exception leaves through the catch.
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionGetDs;
                // The string key is sent as FunctionIdCode without checks. An empty or unknown key
                // is handled, or rejected, by the gateway.
                outMessage.FunctionIdCode = storSeq;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A success reply whose BizObject is not a DataSet throws InvalidCastException
                    // here.
                    ds = (DataSet)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }



        /// <summary>
        /// Empty parameter with key 0, which maps to FunctionSelectAll.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return Tb_PrjPlaySaleLic_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        public static List<Tb_PrjPlaySaleLic> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// storSeq 0..9 selects FunctionSelectAll to FunctionSelectAll09. For example, 7 sends
        /// FunctionSelectAll07. Other values are not rejected and leave FunctionId as the new
        /// MessageObject holds it.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySaleLic> objList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                switch (storSeq)
                {
                    case 0:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll;
                        break;
                    case 1:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll01;
                        break;
                    case 2:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll02;
                        break;
                    case 3:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll03;
                        break;
                    case 4:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll04;
                        break;
                    case 5:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll05;
                        break;
                    case 6:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll06;
                        break;
                    case 7:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll07;
                        break;
                    case 8:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll08;
                        break;
                    case 9:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectAll09;
                        break;
                }

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A success reply with a null BizObject returns null while isSuccess is true.
                    objList = (List<Tb_PrjPlaySaleLic>)cinMessage.BizObject;
                }
                else
                {
                    // On failure the list stays null. Error_Code is the only detail kept.
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }

        /// <summary>
        /// Paged query without the outcome flags. totalCount is still returned for sizing the
        /// pager.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Same 0..9 key mapping as SelectAll, but onto the FunctionSelectList functions. pageIndex
        /// and pageSize are passed through. Their base and limits are the gateway's rules.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySaleLic> objList = null;
            // Before the try so a failure reply still reports 0.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.PageIndex = pageIndex;
                outMessage.PageSize = pageSize;

                switch (storSeq)
                {
                    case 0:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList;
                        break;
                    case 1:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList01;
                        break;
                    case 2:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList02;
                        break;
                    case 3:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList03;
                        break;
                    case 4:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList04;
                        break;
                    case 5:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList05;
                        break;
                    case 6:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList06;
                        break;
                    case 7:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList07;
                        break;
                    case 8:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList08;
                        break;
                    case 9:
                        outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSelectList09;
                        break;
                }

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    objList = (List<Tb_PrjPlaySaleLic>)cinMessage.BizObject;
                    // The total across all pages, read only on success.
                    totalCount = cinMessage.TotalCount;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }

        /// <summary>
        /// Instance method, so it needs an engine object, unlike the static members. The outcome
        /// flags are dropped.
        /// </summary>
        public Tb_PrjPlaySaleLic GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// The id goes out boxed as the BizObject. A missing record and a failure both return null.
        /// Only isSuccess separates them.
        /// </summary>
        public Tb_PrjPlaySaleLic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySaleLic obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = f_Id;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionGetSingleObject;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    obj = (Tb_PrjPlaySaleLic)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj;
        }

        /// <summary>
        /// Returns the gateway's count. 0 covers both a failure and a save that wrote nothing.
        /// </summary>
        public static int Save(Tb_PrjPlaySaleLic obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends the whole licence record. The reply's BizObject must be a boxed int on success, or
        /// the cast below throws.
        /// </summary>
        public static int Save(Tb_PrjPlaySaleLic obj, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = obj;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSave;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;
        }
        /// <summary>
        /// Batch save with untyped input and output. Their shape is fixed by the gateway routine
        /// that functionIdCode names. The reply is returned uncast.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object returnObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = obj;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionSaveList;
                // The only selector for which batch routine the gateway runs.
                outMessage.FunctionIdCode = functionIdCode;
                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    returnObj = cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnObj;
        }

        /// <summary>
        /// Deletes by text id without the outcome flags.
        /// </summary>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns the number of rows deleted. 0 with isSuccess true means no match, and 0 with
        /// isSuccess false means the call failed.
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = strId;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionDelete;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A success reply lacking an int BizObject throws here.
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;

        }
        /// <summary>
        /// Sends the id's decimal text, so it matches Delete(string) for the same number.
        /// </summary>
        public static int Delete(int f_Id)
        {
            return Delete(f_Id.ToString());
        }
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// Bulk update by query key. Only the count reaches the caller.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Tb_PrjPlaySaleLic_Engine.Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Sends a RequestParameter, not a record. storSeq goes as FunctionIdCode to pick the
        /// update. Returns the affected count on success, otherwise 0 with msgCode set.
        /// </summary>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int returnCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject outMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject cinMessage = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult result = Global.Common.Model.EnumRequestResult.Success;
                outMessage.BizObject = parameter;
                outMessage.ActionId = Global.Common.Model.EnumActionId.SCM_Tb_PrjPlaySaleLic;
                outMessage.FunctionId = Global.Common.Model.EnumFunctionId.FunctionUpdate;
                outMessage.FunctionIdCode = storSeq;

                cinMessage = Ticket.GateWayClient.GateWayClient.Services(outMessage);
                result = cinMessage.EnumResult;
                if (result == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    returnCount = (int)cinMessage.BizObject;
                }
                else
                {
                    msgCode = cinMessage.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return returnCount;
        }

        #endregion

        /// <summary>
        /// One licence per row, in row order. An empty table gives an empty list. A null table, or
        /// a row the constructor rejects, throws, and no partial list is returned.
        /// </summary>
        public static List<Tb_PrjPlaySaleLic> GetListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlaySaleLic> objList = new List<Tb_PrjPlaySaleLic>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    objList.Add(new Tb_PrjPlaySaleLic(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objList;
        }


    } //End Class

} //End Namespace
