/*
 * Client-side access to Tb_OrderPayInfo records that goes through GateWayClient.Services and never
 * reads a database here. Each full overload fills an outgoing MessageObject with the payload in
 * BizObject, the Tb_OrderPayInfo ActionId and a FunctionId naming the operation. Some also set
 * FunctionIdCode or paging fields. It then reads EnumResult from the reply and takes BizObject,
 * TotalCount or Error_Code from it. The shorter overloads forward to a full overload and drop its
 * isSuccess and msgCode outputs. The class keeps no state between calls, and GetListFromDataTable
 * is its only method that makes no gateway request.
 */
using System;
using System.Collections.Generic;
using Global.Common.Model;
using Order.Model;
using PrjPlay.Model;
using System.Data;
using Ticket.ExceptionUtil;
using Ticket.GateWayClient;

namespace Order.Client.Engine
{
    /// <summary>
    /// 在线支付交易记录 访问业务层
    /// </summary>	
    public class Tb_OrderPayInfo_Engine
    {
        /// <summary>
        /// 统计查询数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // The outputs are discarded, so a failed reply and a successful reply whose payload is
            // not a DataSet both reach this caller as null.
            bool _isSuccess;
            string _msgCode;
            return GetDataSet(parameter, storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 统计查询数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <param name="isSuccess"></param>
        /// <param name="msgCode"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // This stays null unless the reply reports Success and its BizObject is a DataSet. The
            // as cast yields null for any other payload instead of throwing.
            DataSet dataSet = null;
            try
            {
                // Both outputs get defaults before any gateway work. On a failed reply only
                // msgCode changes, taking the reply's Error_Code, and isSuccess stays false.
                isSuccess = false;
                msgCode = "";
                //构造消息对象
                MessageObject _messageObject_Send = new MessageObject();
                //构造消息对象
                MessageObject _messageObject_Get = new MessageObject();
                // The result starts at None, so only the EnumResult carried by the reply can mark
                // the call successful.
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                // Tb_OrderPayInfo is the ActionId every payment-record call here uses. The report
                // engine uses Tb_ProjectSaleTicketReport, so the two must not be swapped.
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                _messageObject_Send.FunctionId = EnumFunctionId.GetDataSet;
                // Here storSeq is a string sent as FunctionIdCode, while FunctionId stays
                // GetDataSet for any value. SelectAll and SelectList work differently: there an
                // int storSeq picks the FunctionId itself.
                _messageObject_Send.FunctionIdCode = storSeq;

                // The call returns the reply object directly. If it throws, the result handling
                // below is skipped and control goes to the catch.
                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                // Any result other than Success, None included, is handled as a failure.
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    dataSet = _messageObject_Get.BizObject as DataSet;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // An exception is passed on to the caller rather than turned into isSuccess false
                // with a msgCode, so callers of the full overloads must handle both kinds of
                // failure.
                throw error;
            }
            return dataSet;
        }

        /// <summary>
        /// 查询所有Tb_OrderPayInfo集合
        /// </summary>
        public static List<Tb_OrderPayInfo> SelectAll()
        {
            bool _isSuccess;
            string _msgCode;
            // An empty RequestParameter is sent, so the query runs with no input values from the
            // caller.
            RequestParameter _parameter = new RequestParameter();
            // 0 selects SelectAll in the full overload.
            int _storSeq = 0;
            // With the outputs discarded, a failed reply returns null, and the caller has no error
            // code to inspect.
            return SelectAll(_parameter, _storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 查询所有Tb_OrderPayInfo集合
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        public static List<Tb_OrderPayInfo> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool _isSuccess;
            string _msgCode;
            // The caller's storSeq is forwarded unchanged. Only 0 through 9 get a FunctionId in
            // the full overload.
            return SelectAll(parameter, storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 查询所有Tb_OrderPayInfo集合
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static List<Tb_OrderPayInfo> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // This is null unless the reply succeeds and its BizObject is a List<Tb_OrderPayInfo>.
            List<Tb_OrderPayInfo> _o = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                //构造消息对象
                MessageObject _messageObject_Send = new MessageObject();
                //构造消息对象
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                // storSeq picks one of ten query functions: 0 maps to SelectAll, and n from 1 to 9
                // maps to SelectAll_n, so 4 sends SelectAll_4. There is no default case. A value
                // such as 10 or -1 leaves FunctionId as the new MessageObject had it, and the
                // request is still sent.
                switch (storSeq)
                {
                    case 0:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Because the as cast gives null for a payload of another type, isSuccess can
                    // be true while the returned list is null.
                    _o = _messageObject_Get.BizObject as List<Tb_OrderPayInfo>;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 根据分页信息、过滤条件获取Tb_OrderPayInfo集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        public static List<Tb_OrderPayInfo> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool _isSuccess;
            string _msgCode;
            // totalCount still reaches the caller; only the success flag and the error code are
            // dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 根据分页信息、过滤条件获取Tb_OrderPayInfo集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="totalCount">总数</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static List<Tb_OrderPayInfo> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_OrderPayInfo> _o = null;
            // totalCount is assigned before the try so the out parameter holds 0 after a failed
            // reply. It only changes when the reply succeeds.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                // The paging values are passed through without any check or adjustment here.
                _messageObject_Send.PageIndex = pageIndex;
                _messageObject_Send.PageSize = pageSize;

                // This uses the same 0 to 9 mapping as SelectAll, but onto SelectList through
                // SelectList_9, so storSeq 2 sends SelectList_2. Any other value sets no
                // FunctionId.
                switch (storSeq)
                {
                    case 0:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList;
                        break;
                    case 1:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        _messageObject_Send.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    _o = _messageObject_Get.BizObject as List<Tb_OrderPayInfo>;
                    // TotalCount is read from the reply separately from the list, so a single page
                    // can hold fewer rows than totalCount reports.
                    totalCount = _messageObject_Get.TotalCount;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 根据主键获取Tb_OrderPayInfo
        /// </summary>
        /// <param name="f_Id">主键</param>
        public static Tb_OrderPayInfo GetSingleObject(int f_Id)
        {
            bool _isSuccess;
            string _msgCode;
            // A failed reply and a reply without a matching Tb_OrderPayInfo both come back as null
            // here.
            return GetSingleObject(f_Id, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 根据主键获取Tb_OrderPayInfo
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static Tb_OrderPayInfo GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_OrderPayInfo _o = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                // The key is sent as a boxed int, whereas Delete sends its key as a string.
                _messageObject_Send.BizObject = f_Id;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                _messageObject_Send.FunctionId = EnumFunctionId.GetSingleObject;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload of another type gives null while isSuccess stays true.
                    _o = _messageObject_Get.BizObject as Tb_OrderPayInfo;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 保存Tb_OrderPayInfo
        /// </summary>
        public static int Save(Tb_OrderPayInfo obj)
        {
            bool _isSuccess;
            string _msgCode;
            // A failed reply returns 0, which this caller cannot tell apart from a successful
            // reply whose int payload is 0.
            return Save(obj, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 保存Tb_OrderPayInfo
        /// </summary>
        /// <param name="obj">保存BizObject</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static int Save(Tb_OrderPayInfo obj, out bool isSuccess, out string msgCode)
        {
            int _o = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = obj;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                _messageObject_Send.FunctionId = EnumFunctionId.Save;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is an unboxing cast, so the reply's BizObject must be a boxed int.
                    // Otherwise it throws, and the exception goes through the catch to the caller,
                    // unlike the as casts in the query methods.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 保存Tb_OrderPayInfo(批量)
        /// </summary>
        /// <param name="obj">保存BizObject</param>
        /// <param name="functionIdCode">Code备用</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object _o = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                // obj is typed object, so this method does not check the payload's shape.
                // functionIdCode travels as FunctionIdCode next to the fixed SaveList FunctionId.
                _messageObject_Send.BizObject = obj;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                _messageObject_Send.FunctionId = EnumFunctionId.SaveList;
                _messageObject_Send.FunctionIdCode = functionIdCode;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is returned uncast, so the caller must know what type the
                    // gateway sends back.
                    _o = _messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 删除Tb_OrderPayInfo
        /// </summary>
        /// <param name="strId">条件</param>
        public static int Delete(string strId)
        {
            bool _isSuccess;
            string _msgCode;
            return Delete(strId, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 删除Tb_OrderPayInfo
        /// </summary>
        /// <param name="strId">条件</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int _o = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                // strId is sent unchanged as the payload. The int overloads below convert first,
                // so Delete(15) sends "15".
                _messageObject_Send.BizObject = strId;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                _messageObject_Send.FunctionId = EnumFunctionId.Delete;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As in Save, the payload is unboxed as an int, and a non-int payload throws
                    // to the caller.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 删除Tb_OrderPayInfo
        /// </summary>
        /// <param name="f_Id">主键</param>
        public static int Delete(int f_Id)
        {
            // The int key becomes its decimal string and follows the string path. Because the
            // outputs are discarded there, a failed reply shows only as 0.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除Tb_OrderPayInfo
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary>
        /// 更新Tb_OrderPayInfo
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool _isSuccess;
            string _msgCode;
            return Update(parameter, storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 更新Tb_OrderPayInfo
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int _o = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                _messageObject_Send.ActionId = EnumActionId.Tb_OrderPayInfo;
                // FunctionId is fixed to Update, and storSeq reaches the gateway only as
                // FunctionIdCode.
                _messageObject_Send.FunctionId = EnumFunctionId.Update;
                _messageObject_Send.FunctionIdCode = storSeq;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The result is unboxed like Save and Delete: a non-int payload throws, and a
                    // failed reply leaves 0.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 从DataTable获取Tb_OrderPayInfo集合
        /// </summary>
        /// <returns></returns>
        public static List<Tb_OrderPayInfo> GetListFromDataTable(DataTable dt)
        {
            // The list starts empty, so a table with no rows returns an empty list rather than
            // null.
            List<Tb_OrderPayInfo> _reList = new List<Tb_OrderPayInfo>();
            try
            {
                // 添加新行。   
                foreach (DataRow dr in dt.Rows)
                {
                    // Each DataRow is handed to the Tb_OrderPayInfo row constructor. A null dt, or
                    // a row on which that constructor throws, ends the loop, and the partly built
                    // list is dropped.
                    _reList.Add(new Tb_OrderPayInfo(dr));
                }
            }
            catch (Exception error)
            {
                throw error;
            }
            return _reList;
        }
    }
}
