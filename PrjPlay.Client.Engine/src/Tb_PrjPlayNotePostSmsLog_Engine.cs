/*
 * Wraps the Tb_PrjPlayNotePostSmsLog table on the client side. Each operation goes through
 * Ticket.GateWayClient.GateWayClient.Services as a MessageObject tagged with this table's ActionId
 * and an operation FunctionId. Each gateway-calling method has a full form that reports success
 * through isSuccess and the gateway's Error_Code through msgCode, and most also have a short form
 * that discards them. An exception inside a full form or GetListFromDataTable is first passed to
 * Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail with a table label and a tag naming the
 * method and its key argument, then rethrown. All members are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using PrjPlay.Model;
using Global.Common.Model;

namespace PrjPlay.Client.Engine
{
    /// <summary>
    /// 用于与Tb_PrjPlayNotePostSmsLog表相关的业务逻辑操作。相关表：Tb_PrjPlayNotePostSmsLog(Tb_PrjPlayNotePostSmsLog表)
    /// </summary>
    public class Tb_PrjPlayNotePostSmsLog_Engine
    {
        #region GetDataSet相关  解释：主要是进行一些群组统计或返回特定要求的数据集合

        /// <summary>
        /// 根据给定查询参数和存储过程序列得到相应数据集合
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq)
        {
            // Short form: the status values are discarded, so a failed request shows only as a
            // null DataSet.
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和存储过程序列得到相应数据集合
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet outObject = null;
            try
            {
                // Resetting the outs at the top of try gives every normal return a defined status;
                // the catch always rethrows, so no path returns with them unassigned.
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.GetDataSet;
                // storSeq is a free-text variant code sent in FunctionIdCode, unlike SelectAll and
                // SelectList, which map a number onto fixed enum ids.
                inMo.FunctionIdCode = storSeq;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);

                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException unless BizObject is a DataSet or null;
                    // that exception is reported and rethrown by the catch.
                    outObject = (DataSet)outMo.BizObject;
                }
                else
                {
                    // Any result other than Success leaves the DataSet null and exposes only the
                    // gateway's error code.
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag appends storSeq to the method name, so storSeq "3" is reported as
                // Tb_PrjPlayNotePostSmsLog_Engine.GetDataSet_3; the report is sent before the
                // rethrow, so the caller still receives the exception.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.GetDataSet_" + storSeq);
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region SelectAll相关  解释：主要是进行基本信息表的全部检索操作
        /// <summary>
        /// 根据给定查询参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";
            // The parameterless form sends an empty RequestParameter with sequence 0, which maps
            // to EnumFunctionId.SelectAll.
            RequestParameter parameter = new RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和序号返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和序号返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayNotePostSmsLog> outObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                // storSeq 0 to 9 selects SelectAll through SelectAll_9, so storSeq 7 sends
                // SelectAll_7; any other value matches no case and FunctionId keeps whatever the
                // new MessageObject started with.
                switch (storSeq)
                { 
                    case 0: inMo.FunctionId = EnumFunctionId.SelectAll;break;
                    case 1: inMo.FunctionId = EnumFunctionId.SelectAll_1;break;
                    case 2: inMo.FunctionId = EnumFunctionId.SelectAll_2;break;
                    case 3: inMo.FunctionId = EnumFunctionId.SelectAll_3;break;
                    case 4: inMo.FunctionId = EnumFunctionId.SelectAll_4;break;
                    case 5: inMo.FunctionId = EnumFunctionId.SelectAll_5; break;
                    case 6: inMo.FunctionId = EnumFunctionId.SelectAll_6; break;
                    case 7: inMo.FunctionId = EnumFunctionId.SelectAll_7; break;
                    case 8: inMo.FunctionId = EnumFunctionId.SelectAll_8; break;
                    case 9: inMo.FunctionId = EnumFunctionId.SelectAll_9; break;
                }

                // Only EnumResult, BizObject and Error_Code of the reply are read in this method.
                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must be a List of this model type or null; any other type throws
                    // and goes through the catch.
                    outObject = (List<Tb_PrjPlayNotePostSmsLog>)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries the numeric storSeq, for example SelectAll_7, so reports from
                // different variants can be told apart.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.SelectAll_" + storSeq);
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region SelectList相关  解释：主要是进行带分页条件的检索操作
        /// <summary>
        /// 根据给定查询参数和分页参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            // Short form: on failure the list is null and totalCount stays 0.
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定查询参数和分页参数返回所有相应的记录列表
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayNotePostSmsLog> outObject = null;
            // totalCount is assigned before try because the failure branch never sets it; without
            // this a non-Success return would leave the out parameter unassigned.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                // Paging values go to the gateway unchecked; zero or negative values are not
                // rejected here.
                inMo.PageIndex = pageIndex;
                inMo.PageSize = pageSize;
                // Same 0 to 9 mapping as SelectAll, but onto the paged SelectList ids; storSeq 3 sends
                // SelectList_3.
                switch (storSeq)
                { 
                    case 0: inMo.FunctionId = EnumFunctionId.SelectList;break;
                    case 1: inMo.FunctionId = EnumFunctionId.SelectList_1;break;
                    case 2: inMo.FunctionId = EnumFunctionId.SelectList_2;break;
                    case 3: inMo.FunctionId = EnumFunctionId.SelectList_3;break;
                    case 4: inMo.FunctionId = EnumFunctionId.SelectList_4;break;
                    case 5: inMo.FunctionId = EnumFunctionId.SelectList_5; break;
                    case 6: inMo.FunctionId = EnumFunctionId.SelectList_6; break;
                    case 7: inMo.FunctionId = EnumFunctionId.SelectList_7; break;
                    case 8: inMo.FunctionId = EnumFunctionId.SelectList_8; break;
                    case 9: inMo.FunctionId = EnumFunctionId.SelectList_9; break;
                }

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObject = (List<Tb_PrjPlayNotePostSmsLog>)outMo.BizObject;
                    // totalCount is read from the reply's TotalCount, not counted from the list; a
                    // reply reporting 57 records with a 10-item page gives totalCount 57 and a
                    // list of 10.
                    totalCount = outMo.TotalCount;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag records only the variant number, not the page position or size.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.SelectList_" + storSeq);
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region GetSingleObject相关 解释：主要是获取单个实体类对象的相关操作

        /// <summary>
        /// 根据给定的f_Id获得Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static PrjPlay.Model.Tb_PrjPlayNotePostSmsLog GetSingleObject(int f_Id)
        {
            // Short form: the status is discarded, so a failed lookup only returns null.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定的f_Id获得Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static PrjPlay.Model.Tb_PrjPlayNotePostSmsLog GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            PrjPlay.Model.Tb_PrjPlayNotePostSmsLog outObject = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The id alone is the payload, boxed as an int.
                inMo.BizObject = f_Id;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.GetSingleObject;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject casts to null without error, so check isSuccess rather than
                    // the result to detect failure.
                    outObject = (PrjPlay.Model.Tb_PrjPlayNotePostSmsLog)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag embeds the id, so f_Id 15 is reported as
                // Tb_PrjPlayNotePostSmsLog_Engine.GetSingleObject(15).
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.GetSingleObject(" + f_Id + ")");
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region Save相关
        /// <summary>
        /// 将Tb_PrjPlayNotePostSmsLog类型的实体类对象插入数据库中
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayNotePostSmsLog obj)
        {
            // Short form: returns the gateway's int, or 0 on failure, with no way to tell a
            // failure from a genuine 0.
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 将Tb_PrjPlayNotePostSmsLog类型的实体类对象插入数据库中
        /// </summary>
        public static int Save(PrjPlay.Model.Tb_PrjPlayNotePostSmsLog obj, out bool isSuccess, out string msgCode)
        {
            // 0 is returned for any non-Success reply.
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = obj;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.Save;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Save must return a boxed int; the meaning of the number depends on the
                    // gateway.
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag reads obj.F_Id, so a save of the entity with F_Id 15 is reported as
                // Save(15).
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.Save(" + obj.F_Id + ")");
                throw ex;
            }
            return outObject;
        }


        /// <summary>
        /// Sends any payload with EnumFunctionId.SaveList and a caller-chosen functionIdCode, and
        /// returns the reply's BizObject uncast, so the caller must know which type that code
        /// yields; failure gives null and there is no short form.
        /// </summary>
        public static Object SaveList(Object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {

            Object outObject = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = obj;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.SaveList;
                inMo.FunctionIdCode = functionIdCode;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    outObject = outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // This report is filed under the label Tb_Order, with functionIdCode appended to
                // the tag.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_PrjPlayNotePostSmsLog_Engine.SaveList.functionIdCode:" + functionIdCode);
                throw ex;
            }
            return outObject;
        }
        #endregion

        #region Delete相关
        /// <summary>
        /// 根据给定的Id删除Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static int Delete(string strId)
        {
            // Short form: returns 0 on failure with the error code discarded.
            bool isSuccess = false;
            string msgCode = "";
            return Delete(strId, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定的Id删除Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                // The id travels as a string; the int overloads below convert to text before
                // calling here.
                inMo.BizObject = strId;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.Delete;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // As with Save, the reply must hold an int; the catch embeds strId in its tag,
                    // so "42" is reported as Delete(42).
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.Delete(" + strId + ")");
                throw ex;
            }
            return outObject;
        }

        /// <summary>
        /// 根据给定的Id删除Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static int Delete(int f_Id)
        {
            // f_Id is turned into text with ToString, so 42 becomes "42" and follows the string
            // path, including its exception report.
            return Delete(f_Id.ToString());
        }
        /// <summary>
        /// 根据给定的Id删除Tb_PrjPlayNotePostSmsLog类型的实体类对象
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion


        #region Update相关
        /// <summary>
        /// 根据给定的查询参数更新数据库中相应的数据记录
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            // Short form: the status is discarded, so a failed update just returns 0.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// 根据给定的查询参数更新数据库中相应的数据记录
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int outObject = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                MessageObject inMo = new MessageObject();
                MessageObject outMo = new MessageObject();
                EnumRequestResult er = EnumRequestResult.None;

                inMo.BizObject = parameter;
                inMo.ActionId = EnumActionId.Tb_PrjPlayNotePostSmsLog;
                inMo.FunctionId = EnumFunctionId.Update;
                // The update variant is chosen by the free-text storSeq in FunctionIdCode, with
                // the RequestParameter as payload.
                inMo.FunctionIdCode = storSeq;

                outMo = Ticket.GateWayClient.GateWayClient.Services(inMo);
                er = outMo.EnumResult;
                if (er == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Success requires an int in BizObject; otherwise 0 is returned and msgCode
                    // holds the gateway error.
                    outObject = (int)outMo.BizObject;
                }
                else
                {
                    msgCode = outMo.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag appends storSeq, so storSeq "2" is reported as
                // Tb_PrjPlayNotePostSmsLog_Engine.Update_2.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_PrjPlayNotePostSmsLog", "Tb_PrjPlayNotePostSmsLog_Engine.Update_" + storSeq);
                throw ex;
            }
            return outObject;
        }

        #endregion

        #region 根据DataTable数据源返回实体类列表的方法
        /// <summary>
        /// 将DataTable数据源里的所有记录转换成实体类列表返回
        /// </summary>
        public static List<Tb_PrjPlayNotePostSmsLog> GetListFromDataTable(DataTable dt)
        {
            // The list is created before the loop, so an empty table yields an empty list, never
            // null.
            List<Tb_PrjPlayNotePostSmsLog> dataList = new List<Tb_PrjPlayNotePostSmsLog>();
            try
            {
                // A null dt throws on dt.Rows, and the catch reports and rethrows that exception.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row becomes one entity through the model's DataRow constructor, keeping
                    // table order; an exception from the constructor for any row aborts the whole
                    // conversion.
                    dataList.Add(new Tb_PrjPlayNotePostSmsLog(dr));
                }
            }
            catch (Exception ex)
            {
                // Reported under the label Tb_Order with a fixed tag, since no argument is added
                // to it.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", "Tb_PrjPlayNotePostSmsLog_Engine.GetListFromDataTable()");
                throw ex;
            }
            return dataList;
        }
        #endregion
    }
}
