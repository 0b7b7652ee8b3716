/*
 * Wraps every read and write on Tb_PrjPlaySeatPicAreaDocument records as MessageObject requests to
 * GateWayClient.Services, all tagged with the same ActionId. Each full overload fills BizObject,
 * picks a FunctionId (from an int storSeq for SelectAll and SelectList, or keeps one FunctionId
 * and forwards a string as FunctionIdCode for GetDataSet, SaveList and Update), sends it, and on
 * Success casts the reply's BizObject, else copies Error_Code into msgCode. Short overloads
 * delegate and drop isSuccess and msgCode. The class has no fields and every method is static, so
 * calls need no instance and no order. GetListFromDataTable works locally, turning DataTable rows
 * into model objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using PrjPlay.Model;
using Global.Common.Model;
using Ticket.GateWayClient;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// PrjPlay.Client.Engine.Tb_PrjPlaySeatPicAreaDocument_Engine
    /// </summary>
    public class Tb_PrjPlaySeatPicAreaDocument_Engine
    {
		#region Select

        /// <summary>
        /// 按参数查询
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <returns>数据表</returns>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Both out values are discarded, so a null return is all this caller sees of a
            // failure, and a successful reply with a null BizObject looks the same.
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 按参数查询
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="isSuccess">存储过程是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>数据表</returns>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Sends a GetDataSet request whose procedure is picked by the string storSeq,
            // passed through as FunctionIdCode. On failure this returns null, isSuccess is false
            // and msgCode holds the gateway's Error_Code. On success the result is whatever
            // BizObject holds, cast to DataSet.
            DataSet dt = null;
            try
            {
                isSuccess = false;
                // These assignments come first so that isSuccess and msgCode hold defined values
                // on every normal return, whichever branch runs later.
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                // Every request in this class carries ActionId Tb_PrjPlaySeatPicAreaDocument. This is the value that sets
                // these calls apart from the same operations on the seat extra value engine, which
                // uses Tb_PrjPlaySeatInfoExValue.
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is forwarded as text with no check, so an empty or unknown value reaches
                // the gateway unchanged.
                msgObj.FunctionIdCode = storSeq;

                msgResultObj = GateWayClient.Services(msgObj);
                // Any EnumResult other than Success, including None, takes the failure branch.
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A reply BizObject of another type throws InvalidCastException here, and the
                    // catch passes it on; null gives a null DataSet with isSuccess true.
                    dt = (DataSet)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // An exception leaves the method without a return, so the out parameters are not
                // delivered and the caller must handle it.
                throw e;
            }
            return dt;
        }
        
        /// <summary>
        /// 查询全部
		/// <example>默认实例: SelectAll()</example>

        /// </summary>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Tb_PrjPlaySeatPicAreaDocument> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
			
			//默认实例化加载
			RequestParameter parameter = new RequestParameter();
			// 0 selects the plain SelectAll function in the switch of the full overload; the
			// parameter is a new RequestParameter with whatever defaults its constructor sets.
			int storSeq = 0;
			
            // isSuccess and msgCode are dropped, so a null list is the only sign of failure.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Tb_PrjPlaySeatPicAreaDocument> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Delegates with the caller's parameter and storSeq and ignores the outs.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="isSuccess">存储过程是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Tb_PrjPlaySeatPicAreaDocument> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the success branch assigns it, so null means failure or a null
            // reply; an empty list can only come from the reply.
            List<Tb_PrjPlaySeatPicAreaDocument> ds = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;

                // storSeq 0 gives SelectAll and 1 to 9 give SelectAll_1 to SelectAll_9, so storSeq
                // 7 sends SelectAll_7. Any other value, such as 12 or -1, matches no case:
                // FunctionId keeps whatever the new MessageObject holds and nothing here reports
                // it.
                switch (storSeq)
                {
                    case 0:
                        msgObj.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObj.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply's list is used as is; a BizObject of another type throws
                    // InvalidCastException.
                    ds = (List<Tb_PrjPlaySeatPicAreaDocument>)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // On failure this is null and msgCode holds the reply's Error_Code.
            return ds;
        }

        /// <summary>
        /// 按页查询
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="totalCount">总页数</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Tb_PrjPlaySeatPicAreaDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // totalCount is forwarded, but isSuccess and msgCode are not, so this caller cannot
            // tell a failed call from an empty one by the total alone: both give 0.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 按页查询
        /// </summary>
        /// <param name="pageIndex">当前页</param>
        /// <param name="pageSize">每页记录数</param>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="totalCount">总页数</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Tb_PrjPlaySeatPicAreaDocument> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatPicAreaDocument> ds = null;
            // Set before the try so it reads 0 on any failed call; only the success branch
            // replaces it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                // pageIndex and pageSize go out unchecked, so zero or negative values reach the
                // gateway as given.
                msgObj.PageIndex = pageIndex;
                msgObj.PageSize = pageSize;

                // This uses the same mapping as SelectAll: 0 to 9 become SelectList to
                // SelectList_9. Other values assign no FunctionId.
                switch (storSeq)
                {
                    case 0:
                        msgObj.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgObj.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObj.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObj.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObj.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObj.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObj.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObj.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObj.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObj.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    ds = (List<Tb_PrjPlaySeatPicAreaDocument>)msgResultObj.BizObject;
                    // TotalCount comes from the reply, not from counting ds, so it can be larger
                    // than the number of items in the returned page.
                    totalCount = msgResultObj.TotalCount;
                }
                else
                {
                    // On failure ds stays null and totalCount stays 0, with Error_Code in msgCode.
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }
        
        /// <summary>
        /// 查询单个对象
        /// <example>默认实例: GetSingleObject(f_Id)</example>

        /// </summary>
        /// <param name="f_Id">记录主键</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument对象</returns>
        public static Tb_PrjPlaySeatPicAreaDocument GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Static here, so it can be called without an instance of this class; the outs are
            // dropped.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询单个对象
        /// </summary>
        /// <param name="f_Id">记录主键</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument对象</returns>
        public static Tb_PrjPlaySeatPicAreaDocument GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatPicAreaDocument obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The key is sent as a boxed int, while Delete sends its key as a string.
                msgObj.BizObject = f_Id;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.GetSingleObject;

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null object with isSuccess true, so callers should
                    // check both.
                    obj = (Tb_PrjPlaySeatPicAreaDocument)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // Null here means failure, a null reply, or neither check having passed.
            return obj;
        }
#endregion

#region Save

        /// <summary>
        /// 保存
        /// <example>默认实例: Save(obj)</example>

        /// </summary>
        /// <param name="obj">记录对象</param>
        /// <returns>1保存成功，其他保存失败</returns>
        public static int Save(Tb_PrjPlaySeatPicAreaDocument obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the outs; callers of this form see only the int, which is 0 on failure.
            return Save(obj, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">记录对象</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns>1保存成功，其他保存失败</returns>
        public static int Save(Tb_PrjPlaySeatPicAreaDocument obj, out bool isSuccess, out string msgCode)
        {
            // result stays 0 when the gateway reports failure.
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult enuResult = EnumRequestResult.None;

                msgObj.BizObject = obj;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.Save;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Convert.ToInt32 accepts any convertible value: a boxed long 5 or the string
                    // 5 both give 5, and a null BizObject gives 0, the same value as failure even
                    // though isSuccess is true. A number outside int range throws
                    // OverflowException and non-numeric text throws FormatException, both passed
                    // on by the catch.
                    result = Convert.ToInt32(msgResultObj.BizObject);
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }


        /// <summary>
        /// Sends obj with FunctionId SaveList and the caller's functionIdCode, and returns the
        /// reply's BizObject uncast as object; the caller decides its type, and null means failure
        /// or a null reply.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object ds = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = obj;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is forwarded unchanged, as storSeq is in GetDataSet and Update.
                msgObj.FunctionIdCode = functionIdCode;

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is done, so this line cannot throw whatever the reply holds.
                    ds = msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds;
        }

        #endregion

        #region Delete
        /// <summary>
        /// 根据记录主键删除记录
        /// </summary>
        /// <param name="strId">记录主键字符串</param>
        /// <returns>成功返回<10</returns>
        public static int Delete(string strId)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Discards the outs; a 0 return is the only failure signal here.
            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据记录主键删除记录
        /// </summary>
        /// <param name="strId">记录主键字符串</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult enuResult = EnumRequestResult.None;

                // strId goes out as given; nothing here checks that it is numeric, so any text the
                // caller builds reaches the gateway.
                msgObj.BizObject = strId;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.Delete;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is an unboxing cast, unlike the Convert.ToInt32 in Save, so a reply
                    // that is not a boxed int, or is null, throws.
                    result = (int)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;                  
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// 根据记录主键删除记录
        /// </summary>
        /// <param name="f_Id">记录主键</param>
        /// <returns>成功返回<10</returns>
        public static int Delete(int f_Id)
        {
            // Turns the key into text and calls the string overload, so 42 is sent as the string
            // 42; the outs are dropped.
            return Tb_PrjPlaySeatPicAreaDocument_Engine.Delete(f_Id.ToString());
        }
        
        /// <summary>
        /// 根据记录主键删除记录
        /// </summary>
        /// <param name="f_Id">记录主键</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Same conversion, forwarding the string overload's outs to the caller.
            return Tb_PrjPlaySeatPicAreaDocument_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        
        #endregion
		
        #region Upate
        /// <summary>
        /// 根据参数修改
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <returns></returns>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Drops the outs; callers of this form see only the returned int, 0 on failure.
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 根据参数修改
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int result = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult enuResult = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatPicAreaDocument;
                msgObj.FunctionId = EnumFunctionId.Update;
                // The string storSeq travels unchanged as FunctionIdCode under the single
                // FunctionId Update, whereas SelectAll and SelectList map an int to different
                // FunctionIds.
                msgObj.FunctionIdCode = storSeq;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: BizObject must be a boxed int, otherwise the exception is
                    // rethrown below and no value is returned.
                    result = (int)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            // 0 when the call failed, otherwise the int the reply carried.
            return result;
        }
        #endregion

        #region 根据DataTable获取对象

        /// <summary>
        /// 根据DataTable获取对象
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatPicAreaDocument数组</returns>
        public static List<Model.Tb_PrjPlaySeatPicAreaDocument> GetListFromDataTable(DataTable dt)
        {
            // Created before the loop, so a table with no rows returns an empty list, never null.
            List<Tb_PrjPlaySeatPicAreaDocument> list = new List<Tb_PrjPlaySeatPicAreaDocument>();
            try
            {
                // Rows are read in table order and each is passed to the model's DataRow
                // constructor. A null dt throws NullReferenceException at dt.Rows, and an
                // exception from any row ends the loop with no list returned.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Tb_PrjPlaySeatPicAreaDocument(dr));
                }
            }
            catch (Exception e)
            {
                // The exception is passed on, so callers never receive a partly built list.
                throw e;
            }
            return list;
        }
        #endregion
    }
}
