/*
 * Wraps every read and write on Tb_PrjPlaySeatInfoExValue records in a MessageObject request sent
 * through GateWayClient.Services, then unpacks the reply. Each gateway method follows the same
 * path: put the argument in BizObject, set ActionId and a FunctionId (plus FunctionIdCode or
 * paging fields for some), send, then on EnumRequestResult.Success cast BizObject to the expected
 * type or else copy Error_Code into msgCode. The shorter overloads only call the full ones and
 * drop isSuccess and msgCode, so for them a null or zero return is the only failure signal. The
 * class has no fields, so its methods need no call order. GetListFromDataTable does not touch the
 * gateway; it builds model objects from rows a caller already holds.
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
    /// PrjPlay.Client.Engine.Tb_PrjPlaySeatInfoExValue_Engine
    /// </summary>
    public class Tb_PrjPlaySeatInfoExValue_Engine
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
            // The out values are thrown away here, so a caller of this overload can tell failure
            // only by a null DataSet, which a successful call with a null BizObject also gives.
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
            // Same GetDataSet request as the seat map area engine, but tagged ActionId
            // Tb_PrjPlaySeatInfoExValue. On failure it returns null, with msgCode taken from Error_Code.
            DataSet dt = null;
            try
            {
                // Both out parameters are set before any call that can fail, so a caller that gets
                // a normal return always sees defined values: false and an empty string unless a
                // branch below changes them.
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                // Every request in this class uses Tb_PrjPlaySeatInfoExValue. The gateway routes on
                // this value together with FunctionId.
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.GetDataSet;
                // Unlike SelectAll and SelectList, which map an int to one of several FunctionIds,
                // this method keeps one FunctionId and passes the string storSeq on unchanged as
                // FunctionIdCode.
                msgObj.FunctionIdCode = storSeq;

                msgResultObj = GateWayClient.Services(msgObj);
                // Only EnumResult decides the branch; any value other than Success, including
                // None, is treated as failure.
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This reference cast gives null when BizObject is null, even though isSuccess
                    // is already true; a BizObject of another type throws InvalidCastException,
                    // which the catch below passes on.
                    dt = (DataSet)msgResultObj.BizObject;
                }
                else
                {
                    msgCode = msgResultObj.Error_Code;
                }
            }
            catch (Exception e)
            {
                // An exception from Services or from a cast leaves the method without a return, so
                // the out parameters never reach the caller; callers must catch it themselves.
                throw e;
            }
            return dt;
        }
        
        /// <summary>
        /// 查询全部
		/// <example>默认实例: SelectAll()</example>

        /// </summary>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Tb_PrjPlaySeatInfoExValue> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
			
			//默认实例化加载
			RequestParameter parameter = new RequestParameter();
			// storSeq 0 selects the plain SelectAll function in the switch of the full overload,
			// and the parameter is a newly constructed RequestParameter with whatever defaults it
			// has.
			int storSeq = 0;
			
            // The outs are dropped, so a null list is the only failure signal for callers of the
            // no-argument form.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Tb_PrjPlaySeatInfoExValue> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Same delegation as above with the caller's own parameter and storSeq; isSuccess and
            // msgCode are discarded.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <param name="parameter">参数类</param>
        /// <param name="storSeq">存储过程Seq</param>
        /// <param name="isSuccess">存储过程是否成功</param>
        /// <param name="msgCode">返回代码</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Tb_PrjPlaySeatInfoExValue> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // ds stays null unless the success branch runs, so a null return means failure or a
            // null reply, while an empty list can only come from the reply itself.
            List<Tb_PrjPlaySeatInfoExValue> ds = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;

                // storSeq 0 maps to SelectAll and 1 to 9 map to SelectAll_1 to SelectAll_9, so
                // storSeq 4 sends SelectAll_4. A value outside 0 to 9, such as 10 or -1, matches
                // no case: FunctionId keeps whatever the new MessageObject holds and no error is
                // raised here.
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
                    // The list is taken directly from the reply, not copied; a reply holding
                    // another type throws InvalidCastException.
                    ds = (List<Tb_PrjPlaySeatInfoExValue>)msgResultObj.BizObject;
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
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Tb_PrjPlaySeatInfoExValue> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards totalCount as an out, so a caller of this form still learns the total, but
            // not whether the call succeeded.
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
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Tb_PrjPlaySeatInfoExValue> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlaySeatInfoExValue> ds = null;
            // totalCount is assigned before the try so it is 0 whenever the call fails; only the
            // success branch overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                msgObj.BizObject = parameter;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                // pageIndex and pageSize are copied without any range check here, so zero or
                // negative values reach the gateway unchanged.
                msgObj.PageIndex = pageIndex;
                msgObj.PageSize = pageSize;

                // Same 0 to 9 mapping onto SelectList to SelectList_9. Other values set no
                // FunctionId.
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
                    ds = (List<Tb_PrjPlaySeatInfoExValue>)msgResultObj.BizObject;
                    // TotalCount is read from the reply rather than counted from ds, so it can be
                    // larger than the number of items in this page.
                    totalCount = msgResultObj.TotalCount;
                }
                else
                {
                    // On failure ds stays null and totalCount stays 0 while msgCode carries
                    // Error_Code.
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
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue对象</returns>
        public Tb_PrjPlaySeatInfoExValue GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // This overload and the one it calls are instance methods, unlike every other method
            // in the class, so they are reached only through an object of this class.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 查询单个对象
        /// </summary>
        /// <param name="f_Id">记录主键</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue对象</returns>
        public Tb_PrjPlaySeatInfoExValue GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatInfoExValue obj = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject msgObj = new MessageObject();
                MessageObject msgResultObj = new MessageObject();
                EnumRequestResult result = EnumRequestResult.None;

                // The key goes into BizObject as a boxed int, whereas Delete sends its key as a
                // string.
                msgObj.BizObject = f_Id;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.GetSingleObject;

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject gives a null object here with isSuccess true, so callers
                    // should check the object as well as the flag.
                    obj = (Tb_PrjPlaySeatInfoExValue)msgResultObj.BizObject;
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
        public static int Save(Tb_PrjPlaySeatInfoExValue obj)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Discards isSuccess and msgCode, so the returned int alone tells the caller how the
            // save went; 0 also comes back on failure.
            return Save(obj, out isSuccess, out msgCode);
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj">记录对象</param>
        /// <param name="isSuccess">返回成功失败</param>
        /// <param name="msgCode">返回提示信息</param>
        /// <returns>1保存成功，其他保存失败</returns>
        public static int Save(Tb_PrjPlaySeatInfoExValue obj, out bool isSuccess, out string msgCode)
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
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.Save;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The (int) cast unboxes, so BizObject must be a boxed int: a boxed long, a
                    // string or null throws, and the catch passes the exception on. The Save of
                    // Tb_PrjPlaySeatPicAreaDocument_Engine uses Convert.ToInt32 instead.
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
        /// Sends obj with FunctionId SaveList and the caller's functionIdCode, and returns the
        /// reply's BizObject as a plain object without any cast, so the caller decides what type to
        /// expect; a null return means failure or a null reply.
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
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.SaveList;
                // functionIdCode is passed unchanged, as storSeq is in GetDataSet and Update.
                msgObj.FunctionIdCode = functionIdCode;

                msgResultObj = GateWayClient.Services(msgObj);
                result = msgResultObj.EnumResult;

                if (result == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // No cast is done here, so this assignment cannot throw, whatever the reply
                    // holds.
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
            // Drops the outs; callers of this form see only the returned int, which is 0 on
            // failure.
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

                // strId is sent as given; nothing here checks that it is numeric, so whatever text
                // the caller builds is what the gateway receives.
                msgObj.BizObject = strId;
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.Delete;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast: the reply must hold a boxed int, otherwise an exception is
                    // thrown and rethrown by the catch.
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
            // Turns the key into text with ToString and calls the string overload, so 42 is sent
            // as the string 42; isSuccess and msgCode are dropped.
            return Tb_PrjPlaySeatInfoExValue_Engine.Delete(f_Id.ToString());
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
            // Same conversion, but the outs of the string overload are forwarded to the caller.
            return Tb_PrjPlaySeatInfoExValue_Engine.Delete(f_Id.ToString(), out isSuccess, out msgCode);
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
            // Discards the outs; a 0 return is all a caller of this form sees on failure.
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
                msgObj.ActionId = EnumActionId.Tb_PrjPlaySeatInfoExValue;
                msgObj.FunctionId = EnumFunctionId.Update;
                // storSeq is a string here and passes through as FunctionIdCode under the single
                // FunctionId Update, unlike the int storSeq of SelectAll and SelectList.
                msgObj.FunctionIdCode = storSeq;

                msgResultObj = GateWayClient.Services(msgObj);
                enuResult = msgResultObj.EnumResult;

                if (enuResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxing cast again: a reply that is not a boxed int throws instead of
                    // returning.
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
        #endregion

        #region 根据DataTable获取对象

        /// <summary>
        /// 根据DataTable获取对象
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>PrjPlay.Model.Tb_PrjPlaySeatInfoExValue数组</returns>
        public static List<Model.Tb_PrjPlaySeatInfoExValue> GetListFromDataTable(DataTable dt)
        {
            // The list exists before the loop, so a table with no rows gives an empty list, never
            // null.
            List<Tb_PrjPlaySeatInfoExValue> list = new List<Tb_PrjPlaySeatInfoExValue>();
            try
            {
                // Rows are read in table order and each becomes one model through the model's
                // DataRow constructor. A null dt throws NullReferenceException at dt.Rows, and an
                // exception from any row stops the loop with no list returned.
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new Tb_PrjPlaySeatInfoExValue(dr));
                }
            }
            catch (Exception e)
            {
                // The exception is passed on, so a caller never receives a partly filled list.
                throw e;
            }
            return list;
        }
        #endregion
    }
}
