/*
 * Client-side access to Tb_ProjectSaleTicketReport rows, built like the payment-record engine and
 * going through GateWayClient.Services. Each full overload fills a MessageObject with the payload
 * in BizObject, ActionId Tb_ProjectSaleTicketReport, a FunctionId, and sometimes FunctionIdCode or
 * paging fields. It then reads EnumResult, BizObject, TotalCount or Error_Code from the reply. The
 * shorter overloads forward to full ones and drop isSuccess and msgCode. Each catch here first
 * reports the exception through ExceptionUtil.SendExptionEmail, with a tag and a context string
 * built from the method name and usually its argument, and then rethrows. No state is kept between
 * calls.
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
    /// 项目售票报表 访问业务层
    /// </summary>	
    public class Tb_ProjectSaleTicketReport_Engine
    {
        /// <summary>
        /// 统计查询数据
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="storSeq"></param>
        /// <returns></returns>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            bool _isSuccess;
            string _msgCode;
            // The outputs are discarded, so a failed reply and a reply without a DataSet both
            // return null to this caller.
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
            // This stays null unless the reply reports Success and carries a DataSet; any other
            // payload gives null through the as cast.
            DataSet dataSet = null;
            try
            {
                // Both outputs get defaults first. A failed reply changes only msgCode, to the
                // reply's Error_Code.
                isSuccess = false;
                msgCode = "";
                //构造消息对象
                MessageObject _messageObject_Send = new MessageObject();
                //构造消息对象
                MessageObject _messageObject_Get = new MessageObject();
                // This starts as None so that only an explicit success from the reply marks the
                // call successful.
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                // Tb_ProjectSaleTicketReport is the ActionId every report-row call in this class uses. The
                // payment-record class uses Inside_Order instead, so the two must not be mixed
                // when copying methods.
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                _messageObject_Send.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is a string here and goes out as FunctionIdCode, while FunctionId stays
                // GetDataSet whatever its value.
                _messageObject_Send.FunctionIdCode = storSeq;

                // The reply is returned directly. If the call throws, control skips to the catch,
                // which reports and rethrows.
                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                // Any result other than Success is handled as a failure.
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
                // The context string carries storSeq, so a failure with storSeq "2" is reported as
                // Tb_ProjectSaleTicketReport_Engine.GetDataSet_2 under the
                // Tb_ProjectSaleTicketReport tag.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.GetDataSet_{0}", storSeq));
                // The exception still reaches the caller after the report, so callers see a thrown
                // exception rather than isSuccess false.
                throw error;
            }
            return dataSet;
        }

        /// <summary>
        /// 查询所有Tb_ProjectSaleTicketReport集合
        /// </summary>
        public static List<Tb_ProjectSaleTicketReport> SelectAll()
        {
            // The shortest overload queries with an empty RequestParameter and query 0, so it
            // always selects through SelectAll.
            bool _isSuccess;
            string _msgCode;
            RequestParameter _parameter = new RequestParameter();
            // 0 maps to EnumFunctionId.SelectAll in the switch of the full overload.
            int _storSeq = 0;
            // With the outputs discarded, a failed reply returns null and no error code reaches
            // the caller.
            return SelectAll(_parameter, _storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 查询所有Tb_ProjectSaleTicketReport集合
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        public static List<Tb_ProjectSaleTicketReport> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool _isSuccess;
            string _msgCode;
            // storSeq is forwarded unchanged to the full overload, which maps only 0 through 9.
            return SelectAll(parameter, storSeq, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 查询所有Tb_ProjectSaleTicketReport集合
        /// </summary>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static List<Tb_ProjectSaleTicketReport> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // This is null unless the reply succeeds and carries a
            // List<Tb_ProjectSaleTicketReport>.
            List<Tb_ProjectSaleTicketReport> _o = null;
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
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                // 0 maps to SelectAll and n from 1 to 9 maps to SelectAll_n, so storSeq 6 sends
                // SelectAll_6. With no default case, 12 or -1 leaves FunctionId as the new
                // MessageObject had it, and the request is still sent.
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
                    // A payload of another type gives null while isSuccess is true.
                    _o = _messageObject_Get.BizObject as List<Tb_ProjectSaleTicketReport>;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // The numeric storSeq is formatted into the context, so storSeq 7 is reported as
                // Tb_ProjectSaleTicketReport_Engine.SelectAll_7.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.SelectAll_{0}", storSeq));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 根据分页信息、过滤条件获取Tb_ProjectSaleTicketReport集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="totalCount">总数</param>
        /// <returns></returns>
        public static List<Tb_ProjectSaleTicketReport> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool _isSuccess;
            string _msgCode;
            // totalCount is still passed to the caller; only the flag and the error code are
            // dropped.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 根据分页信息、过滤条件获取Tb_ProjectSaleTicketReport集合
        /// </summary>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <param name="parameter">存储过程输入参数</param>
        /// <param name="storSeq">存储过程Sequence</param>
        /// <param name="totalCount">总数</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static List<Tb_ProjectSaleTicketReport> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_ProjectSaleTicketReport> _o = null;
            // totalCount is set before the try so it is 0 after a failed reply. Only a successful
            // reply overwrites it.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                _messageObject_Send.BizObject = parameter;
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                // The page values are sent as given, and this method neither checks nor adjusts
                // them.
                _messageObject_Send.PageIndex = pageIndex;
                _messageObject_Send.PageSize = pageSize;

                // As in SelectAll, only 0 through 9 are mapped, here to SelectList through
                // SelectList_9. Other values match no case.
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
                    _o = _messageObject_Get.BizObject as List<Tb_ProjectSaleTicketReport>;
                    // The total comes from the reply separately from the list, so it can exceed
                    // the number of rows on the page.
                    totalCount = _messageObject_Get.TotalCount;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // The context names the storSeq, so a failure of query 3 is reported as
                // Tb_ProjectSaleTicketReport_Engine.SelectList_3.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.SelectList_{0}", storSeq));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 根据主键获取Tb_ProjectSaleTicketReport
        /// </summary>
        /// <param name="f_Id">主键</param>
        public static Tb_ProjectSaleTicketReport GetSingleObject(int f_Id)
        {
            bool _isSuccess;
            string _msgCode;
            // A failed reply and a missing row both reach this caller as null.
            return GetSingleObject(f_Id, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 根据主键获取Tb_ProjectSaleTicketReport
        /// </summary>
        /// <param name="f_Id">主键</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static Tb_ProjectSaleTicketReport GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_ProjectSaleTicketReport _o = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _messageObject_Send = new MessageObject();
                MessageObject _messageObject_Get = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                // The key goes out as a boxed int, whereas Delete sends its key as a string.
                _messageObject_Send.BizObject = f_Id;
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                _messageObject_Send.FunctionId = EnumFunctionId.GetSingleObject;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A payload that is not a Tb_ProjectSaleTicketReport gives null, even though
                    // isSuccess is true.
                    _o = _messageObject_Get.BizObject as Tb_ProjectSaleTicketReport;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // The key is written in parentheses, so f_Id 42 is reported as
                // Tb_ProjectSaleTicketReport_Engine.GetSingleObject(42).
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.GetSingleObject({0})", f_Id));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 保存Tb_ProjectSaleTicketReport
        /// </summary>
        public static int Save(Tb_ProjectSaleTicketReport obj)
        {
            bool _isSuccess;
            string _msgCode;
            // A failed reply returns 0 here, which looks the same as a successful reply whose
            // payload is 0.
            return Save(obj, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 保存Tb_ProjectSaleTicketReport
        /// </summary>
        /// <param name="obj">保存BizObject</param>
        /// <param name="isSuccess">是否成功</param>
        /// <param name="msgCode">错误代码</param>
        /// <returns></returns>
        public static int Save(Tb_ProjectSaleTicketReport obj, out bool isSuccess, out string msgCode)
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
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                _messageObject_Send.FunctionId = EnumFunctionId.Save;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // This is an unboxing cast, so the reply's BizObject must be a boxed int.
                    // Anything else throws, and the exception is reported and rethrown by the
                    // catch.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // The context reads the entity's F_Id, so the report names the record being saved,
                // for example Save(17) for an entity whose F_Id is 17.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.Save({0})", obj.F_Id));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 保存Tb_ProjectSaleTicketReport(批量)
        /// </summary>
        /// <param name="obj">保存BizObject</param>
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
                _messageObject_Send.BizObject = obj;
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                _messageObject_Send.FunctionId = EnumFunctionId.SaveList;
                // The payload is typed object and is not checked here. functionIdCode travels as
                // FunctionIdCode beside the fixed SaveList FunctionId.
                _messageObject_Send.FunctionIdCode = functionIdCode;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply payload is returned uncast, so the caller must know its type.
                    _o = _messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // This catch reports under the tag Tb_Order, with functionIdCode in the context,
                // so a code of X is reported as
                // Tb_ProjectSaleTicketReport_Engine.SaveList.functionIdCode:X.
                ExceptionUtil.SendExptionEmail(error, "Tb_Order", string.Format("Tb_ProjectSaleTicketReport_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 删除Tb_ProjectSaleTicketReport
        /// </summary>
        /// <param name="strId">条件</param>
        public static int Delete(string strId)
        {
            bool _isSuccess;
            string _msgCode;
            // With the outputs discarded, a failed reply shows only as the return value 0.
            return Delete(strId, out _isSuccess, out _msgCode);
        }

        /// <summary>
        /// 删除Tb_ProjectSaleTicketReport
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
                // strId is sent as the payload unchanged. The int overloads below pass
                // f_Id.ToString(), so Delete(8) sends "8".
                _messageObject_Send.BizObject = strId;
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                _messageObject_Send.FunctionId = EnumFunctionId.Delete;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The payload is unboxed as an int, as in Save, and a non-int payload throws
                    // into the catch.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // strId is written into the context, so a failed Delete("8") is reported as
                // Tb_ProjectSaleTicketReport_Engine.Delete(8).
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.Delete({0})", strId));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 删除Tb_ProjectSaleTicketReport
        /// </summary>
        /// <param name="f_Id">主键</param>
        public static int Delete(int f_Id)
        {
            // The int key takes the string path, and so gets that path's reporting and its return
            // of 0 on a failed reply.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 删除Tb_ProjectSaleTicketReport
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
        /// 更新Tb_ProjectSaleTicketReport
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
        /// 更新Tb_ProjectSaleTicketReport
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
                _messageObject_Send.ActionId = EnumActionId.Tb_ProjectSaleTicketReport;
                // FunctionId is fixed to Update, and storSeq only travels as FunctionIdCode.
                _messageObject_Send.FunctionId = EnumFunctionId.Update;
                _messageObject_Send.FunctionIdCode = storSeq;

                _messageObject_Get = GateWayClient.Services(_messageObject_Send);

                _requestResult = _messageObject_Get.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The result is unboxed as an int like Save and Delete, and stays 0 after a
                    // failed reply.
                    _o = (int)_messageObject_Get.BizObject;
                }
                else
                {
                    msgCode = _messageObject_Get.Error_Code;
                }
            }
            catch (Exception error)
            {
                // storSeq is appended to the context, so a failed update with storSeq "1" is
                // reported as Tb_ProjectSaleTicketReport_Engine.Update_1.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", string.Format("Tb_ProjectSaleTicketReport_Engine.Update_{0}", storSeq));
                throw error;
            }
            return _o;
        }

        /// <summary>
        /// 从DataTable获取Tb_ProjectSaleTicketReport集合
        /// </summary>
        /// <returns></returns>
        public static List<Tb_ProjectSaleTicketReport> GetListFromDataTable(DataTable dt)
        {
            // The list starts empty, so a table with no rows gives an empty list, not null.
            List<Tb_ProjectSaleTicketReport> _reList = new List<Tb_ProjectSaleTicketReport>();
            try
            {
                // 添加新行。   
                foreach (DataRow dr in dt.Rows)
                {
                    // Each DataRow is passed to the Tb_ProjectSaleTicketReport row constructor. A
                    // null dt, or a row on which that constructor throws, stops the loop, and the
                    // partial list is dropped.
                    _reList.Add(new Tb_ProjectSaleTicketReport(dr));
                }
            }
            catch (Exception error)
            {
                // The context string holds no row details, so the report does not say which row
                // failed.
                ExceptionUtil.SendExptionEmail(error, "Tb_ProjectSaleTicketReport", "Tb_ProjectSaleTicketReport_Engine.GetListFromDataTable()");
                throw error;
            }
            return _reList;
        }
    }
}
