using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using PrjPlay.Utils;
using System.Data.SqlClient;
using PrjPlay.Model;
using Global.Common.Model;
using Ticket.ExceptionUtil;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// Engine Layer for db table: Tb_PrjPlaySalePolicyLic 
    /// </summary>
	public class Tb_PrjPlaySalePolicyLic_Engine
    {
        #region GetDataSet

        /// <summary>
        /// Obtain a dataset via the db stored procedure by table Tb_PrjPlaySalePolicyLic according to the conditional parameter
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">string</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The outcome flags are thrown away here, so a caller gets null both when the request
            // fails and when the server returns no DataSet. Use the overload with out parameters
            // when the difference matters.
            bool isSuccess = false;
            string msg = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Obtain a dataset via the db stored procedure by table Tb_PrjPlaySalePolicyLic according to the conditional parameter
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">string</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null unless the gateway reports Success, so null is the failure value
            // every caller sees.
            DataSet resultDataSet = null;

            try
            {
                // Both out parameters are set first inside the try, so every normal return has
                // them assigned. The only way to leave earlier is by the rethrow in the catch.
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                              //RequestParameter
                // ActionId selects the backend for this table. The ItemApiTwolevel engine sends
                // TicketPlayApiLog instead, so a method copied between the two engines must have
                // this value changed.
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                // GetDataSet together with FunctionIdCode names the stored procedure to run.
                // storSeq is passed through as the code unchanged, with no check for null or
                // empty.
                senObj.FunctionId = EnumFunctionId.GetDataSet;                             //Global.Common.Model.EnumFunctionId
                senObj.FunctionIdCode = storSeq;                                          //FunctionIdCode

                // This is the single round trip to the gateway. Any exception it raises goes to
                // the catch below and is rethrown to the caller.
                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                // Only Success counts as success; every other EnumRequestResult value takes the
                // error branch.
                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success
                    // The cast needs BizObject to be a DataSet, or it throws InvalidCastException
                    // into the catch. A null BizObject passes the cast, giving a null result with
                    // isSuccess true.
                    resultDataSet = (DataSet)resObj.BizObject;
                }
                else
                {
                    // Error_Code is copied as it comes and may itself be empty, so callers should
                    // test isSuccess rather than msgCode.
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // In this engine the exception only propagates; no alert mail is sent from any
                // method here.
                throw ex;
            }
            return resultDataSet;
        }
        #endregion

        #region Select

        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
        /// <returns>List</Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> SelectAll()
        {
            bool isSuccess = false;
            string msg = "";
            // An empty RequestParameter with storSeq 0 maps to EnumFunctionId.SelectAll in the
            // switch of the full overload.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <returns>List</Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> SelectAll(RequestParameter parameter, int storSeq)
        {
            // The flags are discarded, so a null list can mean failure or a null payload from the
            // server.
            bool isSuccess = false;
            string msg = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msg);
        }


        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>List</Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyLic> resultListTb_PrjPlaySalePolicyLic = null;               //Result

            try
            {
                // Both out values are set before any work, so the Success branch below only has to
                // flip them.
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                                //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                                     //ActionId

                // Function
                switch (storSeq)
	            {
                    // storSeq values 0 to 9 map in this fixed order onto the select variants.
                    // Callers pass these numbers directly, so inserting or reordering cases
                    // changes what existing callers receive.
                    case 0:
                        senObj.FunctionId = EnumFunctionId.SelectAll;
                        break;

                    case 1:
                        senObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;

                    case 2:
                        senObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;

                    case 3:
                        senObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;

                    case 4:
                        senObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;

                    case 5:
                        senObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;

                    case 6:
                        senObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;

                    case 7:
                        senObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;

                    case 8:
                        senObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;

                    case 9:
                        senObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;

                    // Any storSeq outside 0 to 9, negatives included, leaves FunctionId at the
                    // value a new MessageObject holds, and the request is still sent.
                    default:
                        break;
	            }

                resObj = GateWayClient.Services(senObj);                                     //Call Services                   
                enumRequestResult = resObj.EnumResult;                                           //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                            //Success
                    // BizObject must be a List of exactly this model type, or the cast throws into
                    // the catch. A null BizObject gives a null list with isSuccess true.
                    resultListTb_PrjPlaySalePolicyLic = (List<Tb_PrjPlaySalePolicyLic>)resObj.BizObject;
                }
                else
                {
                    // On failure the result stays null and only msgCode carries the server's
                    // reason.
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultListTb_PrjPlaySalePolicyLic;
        }

        // Select from db filtered by parameters then order them and put them into a List

        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyLic according to parameters
        /// </summary>
        /// <param name="pageIndex">int</param>
        /// <param name="pageSize">int</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="totalCount">out int</param>
        /// <returns>List<Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // The flags are discarded; totalCount is still reported, and it is 0 whenever the
            // request did not succeed.
            bool isSuccess = false;
            string msg = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msg);
        }

        // Select from db filtered by parameters then order them and put them into a List

        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyLic according to parameters
        /// </summary>
        /// <param name="pageIndex">int</param>
        /// <param name="pageSize">int</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="totalCount">out int</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>List<Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyLic> resultListTb_PrjPlaySalePolicyLic = null;               //Result
            // totalCount is assigned before the try, so it holds 0 on every failure path. It is
            // overwritten only on Success.
            totalCount = 0;
            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                           //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                                //ActionId
                // PageIndex and PageSize are forwarded without validation. The base of the index
                // and the handling of zero or negative sizes are left to the server.
                senObj.PageIndex = pageIndex;
                senObj.PageSize = pageSize;

                // Function
                switch (storSeq)
                {
                    // This uses the same 0 to 9 numbering as SelectAll but maps onto the
                    // SelectList family, so the two switches must be kept in step.
                    case 0:
                        senObj.FunctionId = EnumFunctionId.SelectList;
                        break;

                    case 1:
                        senObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;

                    case 2:
                        senObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;

                    case 3:
                        senObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;

                    case 4:
                        senObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;

                    case 5:
                        senObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;

                    case 6:
                        senObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;

                    case 7:
                        senObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;

                    case 8:
                        senObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;

                    case 9:
                        senObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;

                    // Values outside 0 to 9 leave FunctionId at the default of a new
                    // MessageObject, while paging values are still sent.
                    default:
                        break;
                }

                resObj = GateWayClient.Services(senObj);                                     //Call Services                   
                enumRequestResult = resObj.EnumResult;                                           //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                            //Success
                    // The list and totalCount are read together from one response, and only when
                    // the server reported Success.
                    resultListTb_PrjPlaySalePolicyLic = (List<Tb_PrjPlaySalePolicyLic>)resObj.BizObject;
                    // TotalCount comes from the response separately from the list, so it can
                    // differ from the list's Count. Paging callers should use it for page totals.
                    totalCount = resObj.TotalCount;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultListTb_PrjPlaySalePolicyLic;
        }

        /// <summary>
        /// Select the vo according to keys from db table: Tb_PrjPlaySalePolicyLic
        /// </summary>
        /// <param name="f_Id">int</param>
		/// <returns>Tb_PrjPlaySalePolicyLic vo</returns>
        public Tb_PrjPlaySalePolicyLic GetSingleObject(int f_Id)
        {
            // This is an instance method, unlike every other member of this engine, so callers
            // need an engine object to use it.
            bool isSuccess = false;
            string msg = "";
            return GetSingleObject(f_Id, out isSuccess, out msg);
        }

        /// <summary>
        /// Select the vo according to keys from db table: Tb_PrjPlaySalePolicyLic
        /// </summary>
		public Tb_PrjPlaySalePolicyLic GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySalePolicyLic resultTb_PrjPlaySalePolicyLic = null;           //Result	

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                // The key is sent as a boxed int. The table is identified only by ActionId,
                // because SelectByPk is shared by all engines.
                senObj.BizObject = f_Id;                                          //Parameter: f_Id
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                senObj.FunctionId = EnumFunctionId.GetSingleObject;                            //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success     
                    // A null BizObject yields null with isSuccess true, so check isSuccess before
                    // reading the result.
                    resultTb_PrjPlaySalePolicyLic = (Tb_PrjPlaySalePolicyLic)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultTb_PrjPlaySalePolicyLic;
        }

        #endregion

        #region Save

        /// <summary>
        /// Save vo according to keys from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
		/// <param name="obj">Tb_PrjPlaySalePolicyLic vo</param>
		/// <returns>int</returns>	  
        public static int Save(Tb_PrjPlaySalePolicyLic obj)
        {
            bool isSuccess = false;
            string msg = "";
            // The flags are discarded, so a 0 result cannot be told apart from a failed request.
            return Save(obj, out isSuccess, out msg);
        }

        /// <summary>
        /// Save vo according to keys from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
		/// <param name="obj">Tb_PrjPlaySalePolicyLic vo</param>
		/// <returns>int</returns>	  
        public static int Save(Tb_PrjPlaySalePolicyLic obj, out bool isSuccess, out string msgCode)
        {
            // Per the note, a result above 0 means success and below 0 failure. Callers also get 0
            // whenever the gateway does not report Success.
            int resultNewUpdateDelete = 0;                  //Result: 大於0 success，小於0 failed

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = obj;                                          //Parameter: obj
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                // Save always sends Save. Changing existing rows goes through Update with a
                // stored procedure code.
                senObj.FunctionId = EnumFunctionId.Save;                                  //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success        
                    // Unboxing needs BizObject to hold an int. A null throws
                    // NullReferenceException, and another numeric type such as long throws
                    // InvalidCastException; both reach the catch.
                    resultNewUpdateDelete = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        /// <summary>
        /// Save vo List from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyLic vo</param>
        /// <param name="functionIdCode"></param>
        /// <param name="isSuccess">out bool</param>
        /// <param name="msgCode">out string</param>
        /// <returns>object</returns>	  
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The result is typed as object because its shape depends on the stored procedure
            // named in functionIdCode, so callers must cast it themselves.
            object resultNewUpdateDelete = null;                  //Result

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = obj;                                          //Parameter: obj
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                // SaveList is combined with FunctionIdCode. obj is forwarded untouched, so a
                // null or empty collection reaches the server as it is.
                senObj.FunctionId = EnumFunctionId.SaveList;                                  //Global.Common.Model.EnumFunctionId
                senObj.FunctionIdCode= functionIdCode;

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success        
                    // The payload is handed back without a cast, so no type error can happen here;
                    // it surfaces at the caller's cast instead.
                    resultNewUpdateDelete = resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
		/// <param name="strId">string</param>
		/// <returns>int</returns>	  
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msg = "";
            // The flags are discarded, so a failed delete returns 0, the same as the initial
            // value.
            return Delete(strId, out isSuccess, out msg);
        }

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
		/// <param name="strId">string</param>
		/// <returns>int</returns>	  
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // A result above 0 means success and below 0 failure; 0 is returned when the gateway
            // does not report Success.
            int resultNewUpdateDelete = 0;                  //Result: 大於0 success，小於0 failed

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                // The key travels as a string. The int overloads below convert with ToString and
                // then come here.
                senObj.BizObject = strId;                                          //Parameter: strId
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                senObj.FunctionId = EnumFunctionId.Delete;                            //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success       
                    // This needs an int payload; a null or different type throws into the catch.
                    resultNewUpdateDelete = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        /// <summary>
        /// Description:Delete vo according to keys from db table: Tb_PrjPlaySalePolicyLic
		/// </summary>
        /// <param name="f_Id">int</param>
		/// <returns>int</returns>	
        public static int Delete(int f_Id)
        {
            // The int key goes through ToString into the string overload, so both key types share
            // one request path.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
        /// <param name="f_Id">int</param>
        /// <param name="isSuccess">out bool</param>
        /// <param name="msgCode">out string</param>
        /// <returns>int</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // This is the same conversion as above, keeping the out flags of the full string
            // overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Update

        /// <summary>
        /// Update records in db table: Tb_PrjPlaySalePolicyLic 
        /// </summary>
		/// <param name="parameter">RequestParameter</param>
		/// <returns>int</returns>	
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msg = "";
            // The flags are discarded, so a 0 return may mean failure.
            return Update(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Update records in db table: Tb_PrjPlaySalePolicyLic by stored procedure
        /// </summary>
		/// <param name="parameter">RequestParameter</param>
		/// <returns>int</returns>	
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int resultNewUpdateDelete = 0;                  //Result: 大於0 success，小於0 failed

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                              //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyLic;                               //ActionId
                // Update runs the stored procedure named by storSeq. Which rows it changes is
                // decided by that procedure and the values in parameter.
                senObj.FunctionId = EnumFunctionId.Update;                               //Global.Common.Model.EnumFunctionId
                senObj.FunctionIdCode = storSeq;                                              //FunctionIdCode

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success
                    // This needs an int payload; a null or different type throws into the catch.
                    resultNewUpdateDelete = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return resultNewUpdateDelete;
        }
        #endregion

        #region GetListFromDataTable
        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyLic by sqldatatable
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>List<Tb_PrjPlaySalePolicyLic></returns>
        public static List<Tb_PrjPlaySalePolicyLic> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table yields an empty list, never
            // null.
            List<Tb_PrjPlaySalePolicyLic> list = new List<Tb_PrjPlaySalePolicyLic>();
            try
            {
                // A null dt throws NullReferenceException here, which the catch rethrows.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row goes through the model's DataRow constructor. A row it cannot read
                    // aborts the whole call, and no partial list is returned.
                    list.Add(new Tb_PrjPlaySalePolicyLic(dr));
                }
            }
            catch (Exception ex)
            {//異常處理
                throw ex;
            }
            return list;
        }
        #endregion
    }//end Tb_PrjPlaySalePolicyLic_Engine

}
