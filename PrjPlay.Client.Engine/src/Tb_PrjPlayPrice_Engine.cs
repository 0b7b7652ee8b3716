/*
 * Wraps each read, save, delete and update request for PrjPlay.Model.Tb_PrjPlayPrice records in a
 * MessageObject, sends it through GateWayClient.Services and unpacks the reply. Every gateway call
 * tags the message with ActionId Tb_PrjPlayPrice and picks the server operation through
 * FunctionId, sometimes refined by FunctionIdCode or by paging fields. Most operations come as a
 * short overload that discards the outcome and a full overload that reports it through isSuccess
 * and msgCode, where msgCode carries the reply's Error_Code on failure. On a reported failure the
 * full overloads return null or 0 instead of throwing, while exceptions raised along the way reach
 * the caller. The two converters at the end build model or DTO lists from a DataTable locally,
 * without calling the gateway.
 */
using Global.Common.Model;
using System;
using System.Collections.Generic;
using System.Data;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// The class keeps no state. All members except the two GetSingleObject overloads are static,
    /// and each call builds its own MessageObject instances, so calls share nothing.
    /// </summary>
    public class Tb_PrjPlayPrice_Engine
    {
        #region DataSet操作
        /// <summary>
        /// 根据条件查询打包表返回数据集
        /// </summary>
        /// <param name="storSeq">存储过程索引</param>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq)
        {
            // The outcome is thrown away here. Callers of this overload get null both when the
            // request fails and when a successful reply carries no object.
            bool isSuccess; String msgCode;
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据条件查询打包表返回数据集
        /// </summary>
        /// <param name="storSeq">存储过程索引</param>
        public static DataSet GetDataSet(RequestParameter parameter, String storSeq, out bool isSuccess, out String msgCode)
        {
            // This stays null unless the gateway reports Success, so any failure reaches the
            // caller as null.
            DataSet retDataSet = null;
            try
            {
                // Both out values are set before the gateway call, and msgCode stays empty on
                // success.
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                ObjParameter.BizObject = parameter;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq is a string and travels as FunctionIdCode next to the fixed
                // GetDataSet function. In SelectAll, by contrast, an int picks among several
                // FunctionId values.
                ObjParameter.FunctionIdCode = storSeq;

                // GateWayClient.Services performs the round trip, and the reply's EnumResult alone
                // decides which branch runs below.
                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    // A BizObject that is not a DataSet raises InvalidCastException, which the
                    // catch passes on. A null BizObject just yields null with isSuccess true.
                    retDataSet = (DataSet)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    // Only the error code is kept. A failure status reported by the gateway does
                    // not throw.
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the gateway call or the cast above propagates to the caller
                // unchanged in type.
                throw ex;
            }
            return retDataSet;
        }
        #endregion

        #region 查询操作
        /// <summary>
        /// 查询所有打包表数据(独立查询打包表数据)
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> SelectAll()
        {
            bool isSuccess; String msgCode;
            RequestParameter parameter = new RequestParameter();
            // Index 0 selects the SelectAll function with an empty
            // RequestParameter.
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据存储过程索引查询打包表数据
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess; String msgCode;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据存储过程索引查询打包表数据
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out String msgCode)
        {
            // This stays null on failure, and on success it is whatever list the reply carries.
            List<PrjPlay.Model.Tb_PrjPlayPrice> retObjectList = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                ObjParameter.BizObject = parameter;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                // Maps storSeq 0 to 9 onto SelectAll through SelectAll_9, so storSeq 3 sends
                // SelectAll_3. Any other value matches no case, and the message is sent without
                // this method setting FunctionId.
                switch (storSeq)
                {
                    #region 分类存储过程
                    case 0:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        ObjParameter.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                    #endregion
                }
                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    // The reply's BizObject must be a List of the model type or null. Null gives a
                    // null result even though isSuccess is true.
                    retObjectList = (List<PrjPlay.Model.Tb_PrjPlayPrice>)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retObjectList;
        }
        /// <summary>
        /// 根据条件返回所有打包表
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Paging and the total count are kept, but success and the error code are dropped, so
            // a failed request looks like a null list with totalCount 0.
            bool isSuccess; String msgCode;
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据条件返回所有打包表
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="storSeq">存储过程索引</param>
        /// <param name="totalCount">输出总记录数</param>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out String msgCode)
        {
            List<PrjPlay.Model.Tb_PrjPlayPrice> retObjectList = null;
            // totalCount is assigned before the try, so it holds 0 whenever the request fails.
            totalCount = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                ObjParameter.BizObject = parameter;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                // pageIndex and pageSize are forwarded as given without any check. For example, a
                // pageSize of 0 is sent as 0.
                ObjParameter.PageIndex = pageIndex;
                ObjParameter.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but to the paged SelectList functions; any other
                // storSeq leaves FunctionId unset here and the request still goes out.
                switch (storSeq)
                {
                    #region 分类存储过程
                    case 0:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        ObjParameter.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                    #endregion
                }
                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    retObjectList = (List<PrjPlay.Model.Tb_PrjPlayPrice>)ObjResult.BizObject;
                    // totalCount comes from the reply's TotalCount field, not from the length of
                    // the returned list, so it can differ from retObjectList.Count.
                    totalCount = ObjResult.TotalCount;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retObjectList;
        }
        /// <summary>
        /// 根据打包表Id查询单个打包表对象
        /// </summary>
        public PrjPlay.Model.Tb_PrjPlayPrice GetSingleObject(int f_Id)
        {
            bool isSuccess; String msgCode;
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据打包表Id查询单个打包表对象
        /// </summary>
        /// <param name="f_Id">打包表Id</param>
        public PrjPlay.Model.Tb_PrjPlayPrice GetSingleObject(int f_Id, out bool isSuccess, out String msgCode)
        {
            PrjPlay.Model.Tb_PrjPlayPrice retObject = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                // The id goes as a boxed int in BizObject directly, with no RequestParameter
                // around it.
                ObjParameter.BizObject = f_Id;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.GetSingleObject;

                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    // On a failure status retObject stays null. Callers of the short overload
                    // therefore cannot tell a failure from a successful reply that carries null.
                    retObject = (PrjPlay.Model.Tb_PrjPlayPrice)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retObject;
        }
        #endregion

        #region 保存操作
        /// <summary>
        /// 保存打包表
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayPrice obj)
        {
            bool isSuccess; String msgCode;
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 保存打包表
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayPrice obj, out bool isSuccess, out String msgCode)
        {
            // 0 is returned on any reported failure, so a real 0 from the server looks the same
            // unless isSuccess is checked.
            int retValue = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                // The whole model object is sent as BizObject. The int in the reply is returned
                // here without interpretation.
                ObjParameter.BizObject = obj;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.Save;

                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    // Unboxing needs the reply's BizObject to be a boxed int. A null raises
                    // NullReferenceException and another type raises InvalidCastException, and
                    // both are rethrown by the catch.
                    retValue = (int)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }

        /// <summary>
        /// 保存打包表集合
        /// </summary>
        public static Object SaveList(Object obj, String functionIdCode, out bool isSuccess, out String msgCode)
        {
            // Only a full overload exists. It accepts any object and returns the reply's BizObject
            // uncast, so the caller must know which payload and result type go with the given
            // functionIdCode.
            Object retValue = null;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                ObjParameter.BizObject = obj;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode refines the SaveList function the same way storSeq refines
                // GetDataSet and Update.
                ObjParameter.FunctionIdCode = functionIdCode;

                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    retValue = ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// 删除打包表
        /// </summary>
        public static int Delete(String strId)
        {
            bool isSuccess; String msgCode;
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 删除打包表
        /// </summary>
        public static int Delete(String strId, out bool isSuccess, out String msgCode)
        {
            int retValue = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                // The id always travels as a string. The int overloads below convert it first, so
                // a call with 42 sends "42".
                ObjParameter.BizObject = strId;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.Delete;

                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    // 0 means either the request failed or the reply itself carried 0. Only
                    // isSuccess separates the two cases.
                    retValue = (int)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }
        /// <summary>
        /// 删除打包表
        /// </summary>
        public static int Delete(int f_Id)
        {
            // Forwards to the string overload, so f_Id 42 becomes "42" and the outcome is
            // discarded.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 删除打包表
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out String msgCode)
        {
            // Same conversion as above, but the outcome of the string overload is passed back
            // through the out parameters.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region 更新操作
        /// <summary>
        /// 更新数据
        /// </summary>
        public static int Update(RequestParameter parameter, String storSeq)
        {
            bool isSuccess; String msgCode;
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        public static int Update(RequestParameter parameter, String storSeq, out bool isSuccess, out String msgCode)
        {
            int retValue = 0;
            try
            {
                isSuccess = false; msgCode = "";

                MessageObject ObjParameter = new MessageObject(); MessageObject ObjResult = new MessageObject();
                EnumRequestResult enRequestResult = EnumRequestResult.None;

                // Sends a RequestParameter with storSeq as FunctionIdCode under the Update
                // function, like GetDataSet does. The reply is then unboxed to int, as in Save and
                // Delete.
                ObjParameter.BizObject = parameter;
                ObjParameter.ActionId = EnumActionId.Tb_PrjPlayPrice;
                ObjParameter.FunctionId = EnumFunctionId.Update;
                ObjParameter.FunctionIdCode = storSeq;

                ObjResult = GateWayClient.Services(ObjParameter);
                enRequestResult = ObjResult.EnumResult;

                if (enRequestResult == EnumRequestResult.Success)   //成功
                {
                    isSuccess = true;
                    retValue = (int)ObjResult.BizObject;
                }
                else                                                //失败
                {
                    msgCode = ObjResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
        }
        #endregion

        #region 转换数据
        /// <summary>
        /// 查询列表转为List
        /// </summary>
        public static List<PrjPlay.Model.Tb_PrjPlayPrice> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table yields an empty list and
            // never null.
            List<PrjPlay.Model.Tb_PrjPlayPrice> list = new List<PrjPlay.Model.Tb_PrjPlayPrice>();
            try
            {
                // A null dt throws NullReferenceException, which is rethrown. An exception from
                // the model constructor for any row stops the whole conversion, and the partly
                // built list is not returned.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new PrjPlay.Model.Tb_PrjPlayPrice(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        /// <summary>
        /// 查询列表转为DtoList
        /// </summary>
        public static List<Tb_PrjPlayPrice_Dto> GetDtoListFromDataTable(DataTable dt)
        {
            List<Tb_PrjPlayPrice_Dto> list = new List<Tb_PrjPlayPrice_Dto>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Same row-by-row conversion as GetListFromDataTable, but each DataRow goes to
                    // the Tb_PrjPlayPrice_Dto constructor instead of the model.
                    list.Add(new Tb_PrjPlayPrice_Dto(dr));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return list;
        }
        #endregion
    }
}
