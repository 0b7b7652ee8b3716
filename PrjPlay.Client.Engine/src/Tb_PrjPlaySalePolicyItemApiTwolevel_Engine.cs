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
    /// Engine Layer for db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
    /// </summary>
    public class Tb_PrjPlaySalePolicyItemApiTwolevel_Engine
    {
        #region GetDataSet

        /// <summary>
        /// Obtain a dataset via the db stored procedure by table Tb_PrjPlaySalePolicyItemApiTwolevel according to the conditional parameter
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">string</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The flags are discarded, so a null DataSet can mean failure or a null payload.
            bool isSuccess = false;
            string msg = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Obtain a dataset via the db stored procedure by table Tb_PrjPlaySalePolicyItemApiTwolevel according to the conditional parameter
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">string</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>DataSet</returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null unless the gateway reports Success.
            DataSet resultDataSet = null;

            try
            {
                // The out values are set first so the Success branch only has to flip them.
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                              //RequestParameter
                // This engine routes through Tb_PrjPlaySalePolicyItemApiTwolevel rather than TicketPlayDb, so this
                // value must not be copied from the licence engine.
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                senObj.FunctionId = EnumFunctionId.GetDataSet;                             //Global.Common.Model.EnumFunctionId
                // storSeq becomes the stored procedure code unchanged, and it is also put into the
                // alert tag below.
                senObj.FunctionIdCode = storSeq;                                          //FunctionIdCode

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success
                    // The cast needs a DataSet; a null payload gives null with isSuccess true.
                    resultDataSet = (DataSet)resObj.BizObject;
                }
                else
                {
                    // Error_Code may be empty, so callers should rely on isSuccess.
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The alert mail is sent before the rethrow, so it goes out even if the caller
                // swallows the exception. The tag carries storSeq; for example, storSeq "3" gives
                // "Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.GetDataSet_3".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.GetDataSet_{0}", storSeq));
                // The same exception object is rethrown after mailing, so the caller still sees
                // the failure.
                throw ex;
            }
            return resultDataSet;
        }
        #endregion

        #region Select

        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <returns>List</Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> SelectAll()
        {
            bool isSuccess = false;
            string msg = "";
            // An empty RequestParameter with storSeq 0 maps to EnumFunctionId.SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <returns>List</Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msg = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msg);
        }


        /// <summary>
        /// Select the vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>List</Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null on every failure path.
            List<Tb_PrjPlaySalePolicyItemApiTwolevel> resultListTb_WinningList = null;               //Result

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                                //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                                     //ActionId

                // Function
                switch (storSeq)
                {
                    // This uses the same 0 to 9 mapping as the licence engine, so keep the two in
                    // step; the numbers are passed in directly by callers.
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

                    // Values outside 0 to 9 leave FunctionId at its default, and the request is
                    // still sent.
                    default:
                        break;
                }

                resObj = GateWayClient.Services(senObj);                                     //Call Services                   
                enumRequestResult = resObj.EnumResult;                                           //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                            //Success
                    // This needs a List of exactly this model type; a null payload gives a null
                    // list with isSuccess true.
                    resultListTb_WinningList = (List<Tb_PrjPlaySalePolicyItemApiTwolevel>)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The tag records storSeq; for example, 5 gives
                // "Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.SelectAll_5".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return resultListTb_WinningList;
        }

        // Select from db filtered by parameters then order them and put them into a List

        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel according to parameters
        /// </summary>
        /// <param name="pageIndex">int</param>
        /// <param name="pageSize">int</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="totalCount">out int</param>
        /// <returns>List<Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // The flags are discarded; totalCount is 0 whenever the request did not succeed.
            bool isSuccess = false;
            string msg = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msg);
        }

        // Select from db filtered by parameters then order them and put them into a List

        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel according to parameters
        /// </summary>
        /// <param name="pageIndex">int</param>
        /// <param name="pageSize">int</param>
        /// <param name="parameter">RequestParameter</param>
        /// <param name="storSeq">int</param>
        /// <param name="totalCount">out int</param>
        /// <param name="isSuccess">out bool</param>
        /// <returns>List<Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySalePolicyItemApiTwolevel> resultListTb_WinningList = null;               //Result
            // totalCount is set before the try, so it holds 0 on every failure path.
            totalCount = 0;
            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = parameter;                                           //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                                //ActionId
                // The paging values are forwarded without validation, leaving range handling to
                // the server.
                senObj.PageIndex = pageIndex;
                senObj.PageSize = pageSize;

                // Function
                switch (storSeq)
                {
                    // This maps onto the SelectList family with the same numbering as SelectAll.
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

                    // Values outside 0 to 9 leave FunctionId at its default, while paging is still
                    // sent.
                    default:
                        break;
                }

                resObj = GateWayClient.Services(senObj);                                     //Call Services                   
                enumRequestResult = resObj.EnumResult;                                           //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                            //Success
                    resultListTb_WinningList = (List<Tb_PrjPlaySalePolicyItemApiTwolevel>)resObj.BizObject;
                    // TotalCount comes from the response separately from the list and can differ
                    // from the list's Count.
                    totalCount = resObj.TotalCount;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The tag carries storSeq, so the mail shows which select variant failed.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return resultListTb_WinningList;
        }

        /// <summary>
        /// Select the vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel
        /// </summary>
        /// <param name="f_Id">int</param>
        /// <returns>Tb_PrjPlaySalePolicyItemApiTwolevel vo</returns>
        public static Tb_PrjPlaySalePolicyItemApiTwolevel GetSingleObject(int f_Id)
        {
            // Unlike the licence engine, this overload is static.
            bool isSuccess = false;
            string msg = "";
            return GetSingleObject(f_Id, out isSuccess, out msg);
        }

        /// <summary>
        /// Select the vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel
        /// </summary>
        public static Tb_PrjPlaySalePolicyItemApiTwolevel GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySalePolicyItemApiTwolevel resultTb_WinningList = null;           //Result	

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                // The key is sent as a boxed int, and the table is chosen only by ActionId.
                senObj.BizObject = f_Id;                                          //Parameter: f_Id
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                senObj.FunctionId = EnumFunctionId.GetSingleObject;                            //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success     
                    // A null BizObject yields null with isSuccess true, so check isSuccess before
                    // use.
                    resultTb_WinningList = (Tb_PrjPlaySalePolicyItemApiTwolevel)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The tag embeds the key; for example, f_Id 42 gives
                // "Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.GetSingleObject(42)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return resultTb_WinningList;
        }

        #endregion

        #region Save

        /// <summary>
        /// Save vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyItemApiTwolevel vo</param>
        /// <returns>int</returns>	  
        public static int Save(Tb_PrjPlaySalePolicyItemApiTwolevel obj)
        {
            bool isSuccess = false;
            string msg = "";
            return Save(obj, out isSuccess, out msg);
        }

        /// <summary>
        /// Save vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyItemApiTwolevel vo</param>
        /// <returns>int</returns>	  
        public static int Save(Tb_PrjPlaySalePolicyItemApiTwolevel obj, out bool isSuccess, out string msgCode)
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

                senObj.BizObject = obj;                                          //Parameter: obj
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                // Save always sends Save; changes to existing rows go through Update.
                senObj.FunctionId = EnumFunctionId.Save;                                  //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success        
                    // Unboxing needs an int payload. A null or different type throws, and the
                    // catch below mails and rethrows.
                    resultNewUpdateDelete = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // obj.F_Id is read inside the catch, so if obj is null this line itself throws
                // NullReferenceException. That exception replaces the caught one and no mail is
                // sent.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        /// <summary>
        /// Save vo List from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="obj">Tb_PrjPlaySalePolicyItemApiTwolevel vo</param>
        /// <param name="functionIdCode"></param>
        /// <param name="isSuccess">out bool</param>
        /// <param name="msgCode">out string</param>
        /// <returns>object</returns>	  
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The result is typed as object because its shape depends on the procedure named by
            // functionIdCode.
            object resultNewUpdateDelete = null;                  //Result

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                senObj.BizObject = obj;                                          //Parameter: obj
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                // SaveList is combined with FunctionIdCode, and obj is forwarded untouched
                // whether empty or null.
                senObj.FunctionId = EnumFunctionId.SaveList;                                  //Global.Common.Model.EnumFunctionId
                senObj.FunctionIdCode= functionIdCode;

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success        
                    resultNewUpdateDelete = resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The tag records functionIdCode, so the mail shows which batch procedure failed.
                ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="strId">string</param>
        /// <returns>int</returns>	  
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msg = "";
            return Delete(strId, out isSuccess, out msg);
        }

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="strId">string</param>
        /// <returns>int</returns>	  
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // A result above 0 means success and below 0 failure; 0 is returned when the request
            // did not succeed.
            int resultNewUpdateDelete = 0;                  //Result: 大於0 success，小於0 failed

            try
            {
                isSuccess = false;                          //true:Success, false:Failed
                msgCode = "";						        //if isSuccess==false,has error!

                MessageObject senObj = new MessageObject();
                MessageObject resObj = new MessageObject();                                 //the obj used to recieve result from server
                EnumRequestResult enumRequestResult = new EnumRequestResult();

                // The key travels as a string, and the int overloads convert with ToString before
                // coming here.
                senObj.BizObject = strId;                                          //Parameter: strId
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                senObj.FunctionId = EnumFunctionId.Delete;                            //Global.Common.Model.EnumFunctionId

                resObj = GateWayClient.Services(senObj);                            //Call Services            
                enumRequestResult = resObj.EnumResult;                                     //is Serv run right?

                if (enumRequestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;                                                      //Success       
                    resultNewUpdateDelete = (int)resObj.BizObject;
                }
                else
                {
                    msgCode = resObj.Error_Code;			                            //Error
                }
            }
            catch (Exception ex)
            {//異常處理
                // The tag embeds the key string as given; for example, "7" gives
                // "Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.Delete(7)".
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.Delete({0})", strId));
                throw ex;
            }
            return resultNewUpdateDelete;
        }

        /// <summary>
        /// Description:Delete vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel
        /// </summary>
        /// <param name="f_Id">int</param>
        /// <returns>int</returns>	
        public static int Delete(int f_Id)
        {
            // The int key goes through ToString, so both key types share one request path and one
            // alert.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// Delete vo according to keys from db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="f_Id">int</param>
        /// <param name="isSuccess">out bool</param>
        /// <param name="msgCode">out string</param>
        /// <returns>int</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // This is the same conversion, keeping the out flags of the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        #endregion

        #region Update

        /// <summary>
        /// Update records in db table: Tb_PrjPlaySalePolicyItemApiTwolevel 
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <returns>int</returns>	
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msg = "";
            return Update(parameter, storSeq, out isSuccess, out msg);
        }

        /// <summary>
        /// Update records in db table: Tb_PrjPlaySalePolicyItemApiTwolevel by stored procedure
        /// </summary>
        /// <param name="parameter">RequestParameter</param>
        /// <returns>int</returns>	
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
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

                senObj.BizObject = parameter;                                              //RequestParameter
                senObj.ActionId = EnumActionId.Tb_PrjPlaySalePolicyItemApiTwolevel;                               //ActionId
                // Update runs the stored procedure named by storSeq, and that procedure decides
                // which rows change.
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
                // The tag carries storSeq, so the mail shows which update procedure failed.
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", string.Format("Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return resultNewUpdateDelete;
        }
        #endregion

        #region GetListFromDataTable
        /// <summary>
        /// Obtain a vo list from db table: Tb_PrjPlaySalePolicyItemApiTwolevel by sqldatatable
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>List<Tb_PrjPlaySalePolicyItemApiTwolevel></returns>
        public static List<Tb_PrjPlaySalePolicyItemApiTwolevel> GetListFromDataTable(DataTable dt)
        {
            // The list is created up front, so an empty table yields an empty list, never null.
            List<Tb_PrjPlaySalePolicyItemApiTwolevel> list = new List<Tb_PrjPlaySalePolicyItemApiTwolevel>();
            try
            {
                // A null dt throws NullReferenceException, which is mailed and rethrown.
                foreach (DataRow dr in dt.Rows)
                {
                    // A row the model's DataRow constructor cannot read aborts the whole list. The
                    // alert is sent once, and nothing partial is returned.
                    list.Add(new Tb_PrjPlaySalePolicyItemApiTwolevel(dr));
                }
            }
            catch (Exception ex)
            {//異常處理
                ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlaySalePolicyItemApiTwolevel", "Tb_PrjPlaySalePolicyItemApiTwolevel_Engine.GetListFromDataTable()");
                throw ex;
            }
            return list;
        }
        #endregion
    }//end Tb_PrjPlaySalePolicyItemApiTwolevel_Engine

}
