/*
 * Wraps each data operation on Tb_SysUserLicMonitorOrgan records in a
 * Global.Common.Model.MessageObject and sends it through
 * Ticket.GateWayClient.GateWayClient.Services, then unpacks the reply. Every request sets ActionId
 * to Tb_SysUserLicMonitorOrgan and uses FunctionId to choose the operation. A storSeq or
 * functionIdCode then picks a variant, either by choosing a numbered enum member or by being sent
 * as FunctionIdCode text. Most operations come in pairs: a short overload that discards isSuccess
 * and msgCode, and a full overload that does the work. A successful reply has its BizObject cast
 * to the expected type, and a failed reply yields its Error_Code. An exception is reported by
 * SendExptionEmail and then rethrown, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Ticket.Model;


namespace AlvaTor.Client.Engine
{
    /// <summary>
    /// Tb_SysUserLicMonitorOrgan_Engine
    /// </summary>
    public class Tb_SysUserLicMonitorOrgan_Engine
    {
        #region Constructor

        /// <summary>
        /// The class has no fields and every method is static, so an instance carries nothing and
        /// is never needed to call them.
        /// </summary>
        public Tb_SysUserLicMonitorOrgan_Engine()
        { }
        #endregion

        #region GetDataSet
        /// <summary>
        /// Get DataSet
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns>Dataset</returns>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // These locals exist only to satisfy the out parameters, so a caller of this overload
            // sees a failed request only as a null DataSet and cannot read the error code.
            bool isSuccess = false;
            string msgCode = "";

            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Get DataSet
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            // Stays null unless the gateway reports Success, so null is the failure value returned
            // to the caller.
            DataSet dataset = null;

            try
            {
                // The out parameters are first assigned inside try. The compiler accepts this only
                // because the catch block always rethrows; if that block ever returned normally,
                // these assignments would have to move above the try.
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The string storSeq is passed unchanged as FunctionIdCode, so the variant is
                // named as text, unlike SelectAll and SelectList, where an int picks a numbered
                // FunctionId.
                msgObject.BizObject = parameter;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet;
                msgObject.FunctionIdCode = storSeq;

                // This is the single round trip of the method; the EnumResult of the reply alone
                // decides which branch runs.
                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                // Only Success counts, so None or any other result is treated as a failure and
                // only msgCode is filled.
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // If BizObject is not a DataSet, the cast throws InvalidCastException and
                    // control goes to the catch block. A null BizObject gives a null DataSet with
                    // isSuccess still true.
                    dataset = (DataSet)msgResult.BizObject;
                }
                else
                {
                    // On failure the method returns null and hands back the gateway's Error_Code;
                    // it does not throw.
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The report tag carries the variant, so storSeq "7" gives
                // "Tb_SysUserLicMonitorOrgan_Engine.GetDataSet_7". After reporting, the exception
                // is rethrown, so the caller sees the exception rather than isSuccess false.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.GetDataSet_{0}", storSeq));
                throw ex;
            }
            return dataset;
        }
        #endregion
        #region Select

        /// <summary>
        /// 讀取所有Tb_SysUserLicMonitorOrgan,依據PK排序
        /// </summary>
        /// <returns>Tb_SysUserLicMonitorOrgan集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> SelectAll()
        {
            bool isSuccess = false;
            string msgCode = "";

            // With an empty RequestParameter and storSeq 0, the switch below picks plain
            // EnumFunctionId.SelectAll.
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter();
            int storSeq = 0;
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 讀取所有Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns>Tb_SysUserLicMonitorOrgan集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq)
        {
            // Same as the full overload, but the outcome flags are dropped, so a failed call and a
            // successful empty reply both reach the caller only as a return value.
            bool isSuccess = false;
            string msgCode = "";

            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 讀取所有Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>Tb_SysUserLicMonitorOrgan集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            // Remains null on failure; a successful reply supplies the list object.
            List<Tb_SysUserLicMonitorOrgan> list = null;

            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;


                msgObject.BizObject = parameter;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                // 0 maps to SelectAll and n from 1 to 9 maps to SelectAll_n, so storSeq 3 sends
                // SelectAll_3. For any other value no case matches, FunctionId keeps the value the
                // new MessageObject was built with, and the request is still sent.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll;
                        break;
                    case 1:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9;
                        break;
                }

                // Sent only after ActionId, BizObject and FunctionId are set, because the reply
                // depends on all three.
                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The cast throws InvalidCastException for a BizObject of another type. A null
                    // BizObject yields null with isSuccess true, so check isSuccess to tell that
                    // case apart from a failure.
                    list = (List<Tb_SysUserLicMonitorOrgan>)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag records the int storSeq, so a failure with storSeq 3 is reported as
                // "Tb_SysUserLicMonitorOrgan_Engine.SelectAll_3".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.SelectAll_{0}", storSeq));
                throw ex;
            }
            return list;
        }

        /// <summary>
        /// 讀取某頁的Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount">總筆數</param>
        /// <returns>集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount)
        {
            // totalCount still passes through to the caller, but isSuccess and msgCode are
            // dropped.
            bool isSuccess = false;
            string msgCode = "";

            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 讀取某頁的Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount">總筆數</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_SysUserLicMonitorOrgan> list = null;
            // Assigned before the try so the out parameter is set on every path. It stays 0 when
            // the gateway reports failure.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;


                msgObject.BizObject = parameter;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                // The paging values go to the gateway unchanged; this method checks neither their
                // range nor their base.
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;
                // storSeq maps 0 to 9 onto the SelectList variants in the same way as
                // SelectAll. Values outside that range set no FunctionId, and the gateway is still
                // called.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList;
                        break;
                    case 1:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9;
                        break;
                }

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    list = (List<Tb_SysUserLicMonitorOrgan>)msgResult.BizObject;
                    // Read from the reply only on success and kept apart from the list, which
                    // carries a single page.
                    totalCount = msgResult.TotalCount;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag records storSeq, for example "SelectList_2", so the failing variant can
                // be told apart.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.SelectList_{0}", storSeq));
                throw ex;
            }
            return list;
        }
        #endregion
        #region GetSingleObject

        /// <summary>
        /// 讀取單一筆
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>Tb_SysUserLicMonitorOrgan</returns>
        public static Tb_SysUserLicMonitorOrgan GetSingleObject(int f_Id)
        {
            // A failure and an empty successful reply both come back as null here, because the
            // outcome flags are dropped.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 讀取單一筆
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>Tb_SysUserLicMonitorOrgan</returns>
        public static Tb_SysUserLicMonitorOrgan GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_SysUserLicMonitorOrgan tb_SysUserLicMonitorOrgan = null;   
		
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The id itself, boxed as an int, is the whole payload, with no RequestParameter
                // around it.
                msgObject.BizObject = f_Id;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A null BizObject yields null with isSuccess true, and a BizObject of another
                    // type throws InvalidCastException into the catch block.
                    tb_SysUserLicMonitorOrgan = (Tb_SysUserLicMonitorOrgan)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries the id, so id 15 is reported as
                // "Tb_SysUserLicMonitorOrgan_Engine.GetSingleObject(15)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.GetSingleObject({0})", f_Id));
                throw ex;
            }
            return tb_SysUserLicMonitorOrgan;
        }
        #endregion
        #region Save

        /// <summary>
        /// 儲存
        /// </summary>
        /// <param name="obj">Tb_SysUserLicMonitorOrgan</param>
        /// <returns>影響筆數</returns>
        public static int Save(Tb_SysUserLicMonitorOrgan obj)
        {
            // Returns 0 on failure, which a caller cannot tell apart from a successful save that
            // affected no rows.
            bool isSuccess = false;
            string msgCode = "";

            return Save(obj, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 儲存
        /// </summary>
        /// <param name="obj">Tb_SysUserLicMonitorOrgan</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>影響筆數</returns>
        public static int Save(Tb_SysUserLicMonitorOrgan obj, out bool isSuccess, out string msgCode)
        {
            int rowCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The whole entity is sent as the payload under FunctionId Save, with no variant
                // code.
                msgObject.BizObject = obj;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.Save;

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // The reply must be a boxed int. A null BizObject throws
                    // NullReferenceException on unboxing and any other type throws
                    // InvalidCastException, and either one is reported and rethrown.
                    rowCount = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries the record's F_Id, so a record with F_Id 8 is reported as
                // "Tb_SysUserLicMonitorOrgan_Engine.Save(8)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.Save({0})", obj.F_Id));
                throw ex;
            }
            return rowCount;
        }
        #endregion

        #region SaveList

        /// <summary>
        /// 批次儲存
        /// </summary>
        /// <param name="obj">資料集合</param>
        /// <param name="functionIdCode">functionIdCode</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>結果</returns>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            // The payload and the reply are both untyped object, so the caller must know what
            // shape the chosen functionIdCode expects and what it returns.
            object result = null;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                msgObject.BizObject = obj;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.SaveList;
                // Chooses the batch variant by text, the same way GetDataSet and Update pass
                // storSeq.
                msgObject.FunctionIdCode = functionIdCode;

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Returned as-is with no cast, so a type mismatch surfaces only in the
                    // caller's code.
                    result = msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag includes functionIdCode, for example "SaveList.functionIdCode:A", so the
                // failing batch variant can be identified.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_Order", string.Format("Tb_SysUserLicMonitorOrgan_Engine.SaveList.functionIdCode:{0}", functionIdCode));
                throw ex;
            }
            return result;
        }
        #endregion
        #region Delete

        /// <summary>
        /// 刪除(使用IN時,傳入"1,2,3")
        /// </summary>
        /// <param name="strId">strId</param>
        /// <returns>影響筆數</returns>
        public static int Delete(string strId)
        {
            // Returns 0 on failure, the same value as a successful delete that matched no rows.
            bool isSuccess = false;
            string msgCode = "";

            return Delete(strId, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 刪除(使用IN時,傳入"1,2,3")
        /// </summary>
        /// <param name="strId">strId</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>影響筆數</returns>
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int rowCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // The string is sent unparsed, either a single id or a comma-separated list such
                // as "1,2,3". This method does not validate it.
                msgObject.BizObject = strId;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.Delete;

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the affected-row count, with the same null and type rules as in
                    // Save.
                    rowCount = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag embeds the whole id string, so "1,2,3" is reported as
                // "Tb_SysUserLicMonitorOrgan_Engine.Delete(1,2,3)".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.Delete({0})", strId));
                throw ex;
            }
            return rowCount;
        }

        /// <summary>
        /// 刪除單一筆
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <returns>影響筆數</returns>
        public static int Delete(int f_Id)
        {
            // The id becomes text and takes the string path, so 42 is sent as "42" through the
            // same request as a list delete.
            return Delete(f_Id.ToString());
        }

        /// <summary>
        /// 刪除單一筆
        /// </summary>
        /// <param name="f_Id">f_Id</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>影響筆數</returns>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            // Converts the id the same way and forwards the outcome flags unchanged.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        #endregion

        #region Update

        /// <summary>
        /// 修改Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <returns>影響筆數</returns>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq)
        {
            // Returns 0 on failure, which looks the same as a successful update that affected no
            // rows.
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter, storSeq, out isSuccess, out msgCode);
        }

        /// <summary>
        /// 修改Tb_SysUserLicMonitorOrgan
        /// </summary>
        /// <param name="parameter">參數集合</param>
        /// <param name="storSeq">storSeq</param>
        /// <param name="isSuccess">回傳結果</param>
        /// <param name="msgCode">錯誤代碼</param>
        /// <returns>影響筆數</returns>
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            int rowCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";

                Global.Common.Model.MessageObject msgObject = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject msgResult = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult enumResult = Global.Common.Model.EnumRequestResult.None;

                // Update uses the same scheme as GetDataSet: the parameters go as the payload and
                // storSeq goes as FunctionIdCode text.
                msgObject.BizObject = parameter;
                msgObject.ActionId = Global.Common.Model.EnumActionId.Tb_SysUserLicMonitorOrgan;
                msgObject.FunctionId = Global.Common.Model.EnumFunctionId.Update;              
                msgObject.FunctionIdCode = storSeq;

                msgResult = Ticket.GateWayClient.GateWayClient.Services(msgObject);
                enumResult = msgResult.EnumResult;
                if (enumResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the affected-row count; a null or non-int BizObject throws into the
                    // catch block.
                    rowCount = (int)msgResult.BizObject;
                }
                else
                {
                    msgCode = msgResult.Error_Code;
                }
            }
            catch (Exception ex)
            {
                // The tag carries the text variant, so storSeq "2" is reported as
                // "Tb_SysUserLicMonitorOrgan_Engine.Update_2".
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", string.Format("Tb_SysUserLicMonitorOrgan_Engine.Update_{0}", storSeq));
                throw ex;
            }
            return rowCount;
        }
        #endregion

        #region GetListFromDataTable

        /// <summary>
        /// 由DataTable取得Tb_SysUserLicMonitorOrgan的集合
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns>Tb_SysUserLicMonitorOrgan的集合</returns>
        public static List<Tb_SysUserLicMonitorOrgan> GetListFromDataTable(DataTable dt)
        {
            // Works locally with no gateway call. An empty table gives an empty list, not null.
            List<Tb_SysUserLicMonitorOrgan> list = new List<Tb_SysUserLicMonitorOrgan>();
            try
            {
                // A null table throws NullReferenceException here, which is reported and rethrown
                // like the other failures.
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row is built by the DataRow constructor of the entity. If any row
                    // throws, the list built so far is dropped and the exception propagates.
                    list.Add(new Tb_SysUserLicMonitorOrgan(dr));
                }
            }
            catch (Exception ex)
            {
                // The tag is fixed and names no row, so the report does not say which row failed.
                Ticket.ExceptionUtil.ExceptionUtil.SendExptionEmail(ex, "Tb_SysUserLicMonitorOrgan", "Tb_SysUserLicMonitorOrgan_Engine.GetListFromDataTable()");
                throw ex;
            }
            return list;
        }
        #endregion
    }
}
