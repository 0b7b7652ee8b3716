/*
 * Client-side access to other-ticket-code records for a play, where every operation is sent to a
 * remote service and nothing is read from a database here. Each query or write fills a
 * MessageObject with the same ActionId, a FunctionId and sometimes a FunctionIdCode or paging
 * values, sends it through GateWayClient.Services, and casts BizObject to the expected type only
 * when EnumResult is Success. UploadOtherTicketCode reads a text file of codes, builds a DataTable
 * on the schema cached in codeTableMetaDate, checks the rows, and sends them as one SaveList
 * batch. The cached schema is static, so it is shared by every caller of the upload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Global.Common.Model;
using System.IO;
using Ticket.GateWayClient;
using PrjPlay.Model;
using PrjPlay.Utils;
namespace PrjPlay.Client.Engine
{
	/// <summary>
	/// 演出票其他票码
	/// </summary>
	public class Tb_PrjPlayOtherTicketCode_Engine
	{
		/// <summary>
		/// Discards the success flag and error code, so a null result can mean either a failed
		/// request or a service that returned no DataSet.
		/// </summary>
		public static DataSet GetDataSet(RequestParameter parameter,string storSeq)
		{
            bool isSuccess = false;
            string msgCode = "";
            return GetDataSet( parameter,storSeq, out isSuccess, out msgCode);
		}
        /// <summary>
        /// storSeq is not mapped to a FunctionId here; it is passed through as FunctionIdCode, so
        /// the service decides which dataset it names. InitCodeDataTableMatedate, for example,
        /// passes "MetaDate" to get the table schema.
        /// </summary>
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, out bool isSuccess, out string msgCode)
        {
            DataSet ds = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId =  EnumFunctionId.GetDataSet;
                msgObject.FunctionIdCode = storSeq;
                // The request is synchronous: the result, or an exception from the gateway, comes
                // back on this thread.
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    // If the service returns something that is not a DataSet, this cast throws,
                    // and the catch below passes the exception on to the caller.
                    ds = (DataSet)returnObject.BizObject;
                }
                else
                {//执行失败
                    // On failure ds stays null and the service's Error_Code is the only detail the
                    // caller gets.
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                // Exceptions are not converted into isSuccess or msgCode; they always reach the
                // caller.
                throw exp;
            }
            return ds;
        }

		/// <summary>
		/// Uses an empty parameter with storSeq 0, which is the default SelectAll listing.
		/// </summary>
		public static List<Tb_PrjPlayOtherTicketCode> SelectAll()
		{
            bool isSuccess = false;
            string msgCode = "";
            RequestParameter parameter = new RequestParameter();
            int storSeq=0;
            return SelectAll(parameter,storSeq, out isSuccess, out msgCode);
		}

        /// <summary>
        /// Discards the status outputs. A caller that needs to tell an empty result from a failed
        /// call must use the overload with out parameters.
        /// </summary>
        public static List<Tb_PrjPlayOtherTicketCode> SelectAll(RequestParameter parameter, int storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Returns null on failure, and whatever list the service sent on success, which may be
        /// empty. The exact storSeq-to-function mapping is in the switch below.
        /// </summary>
        public static List<Tb_PrjPlayOtherTicketCode> SelectAll(RequestParameter parameter, int storSeq, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayOtherTicketCode> empList = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                // storSeq values 0 to 9 choose functions SelectAll to SelectAll_9. Any other value leaves
                // FunctionId at the default of a new MessageObject.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = EnumFunctionId.SelectAll;//默认的
                        break;
                    case 1:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_1;
                        break;
                    case 2:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_2;
                        break;
                    case 3:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_3;
                        break;
                    case 4:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_4;
                        break;
                    case 5:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_5;
                        break;
                    case 6:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_6;
                        break;
                    case 7:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_7;
                        break;
                    case 8:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_8;
                        break;
                    case 9:
                        msgObject.FunctionId = EnumFunctionId.SelectAll_9;
                        break;
                }
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    // Assumes the service returns a List of Tb_PrjPlayOtherTicketCode for every
                    // SelectAll variant. A different type makes the cast throw.
                    empList = (List<Tb_PrjPlayOtherTicketCode>)returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return empList;
        }

        /// <summary>
        /// Same as the full overload except that success and the error code are dropped. totalCount
        /// is still filled on success.
        /// </summary>
        public static List<Tb_PrjPlayOtherTicketCode> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount)
        {
            bool isSuccess = false;
            string msgCode = "";
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Paged query. pageIndex and pageSize are forwarded without any check, so their base and
        /// limits are set by the service. totalCount carries the service's full match count, not
        /// the size of the returned page.
        /// </summary>
        public static List<Tb_PrjPlayOtherTicketCode> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, out bool isSuccess, out string msgCode)
        {
            List<Tb_PrjPlayOtherTicketCode> empList = null;
            // totalCount is assigned before the try, so it stays 0 whenever the request fails.
            totalCount = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.PageIndex = pageIndex;
                msgObject.PageSize = pageSize;
                // Same pattern as SelectAll, with values 0 to 9 choosing paged functions SelectList to
                // SelectList_9. Values outside that range are not mapped.
                switch (storSeq)
                {
                    case 0:
                        msgObject.FunctionId = EnumFunctionId.SelectList;//默认的
                        break;
                    case 1:
                        msgObject.FunctionId = EnumFunctionId.SelectList_1;
                        break;
                    case 2:
                        msgObject.FunctionId = EnumFunctionId.SelectList_2;
                        break;
                    case 3:
                        msgObject.FunctionId = EnumFunctionId.SelectList_3;
                        break;
                    case 4:
                        msgObject.FunctionId = EnumFunctionId.SelectList_4;
                        break;
                    case 5:
                        msgObject.FunctionId = EnumFunctionId.SelectList_5;
                        break;
                    case 6:
                        msgObject.FunctionId = EnumFunctionId.SelectList_6;
                        break;
                    case 7:
                        msgObject.FunctionId = EnumFunctionId.SelectList_7;
                        break;
                    case 8:
                        msgObject.FunctionId = EnumFunctionId.SelectList_8;
                        break;
                    case 9:
                        msgObject.FunctionId = EnumFunctionId.SelectList_9;
                        break;
                }
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    empList = (List<Tb_PrjPlayOtherTicketCode>)returnObject.BizObject;
                    // totalCount is set only on this success path. A failed call gives null and 0,
                    // which a caller cannot tell from an empty page without isSuccess.
                    totalCount = returnObject.TotalCount;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return empList;
        }

		/// <summary>
		/// Unlike the other members, GetSingleObject is an instance method, so callers need an
		/// instance of this engine to use it.
		/// </summary>
		public Tb_PrjPlayOtherTicketCode GetSingleObject(int f_Id)
		{
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
		}

        /// <summary>
        /// The id goes out as a boxed int in BizObject. The result is null both when the request
        /// fails and when the service finds no record and returns null.
        /// </summary>
        public Tb_PrjPlayOtherTicketCode GetSingleObject(int f_Id, out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayOtherTicketCode returnObj = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = f_Id;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId =  EnumFunctionId.GetSingleObject;
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    returnObj = (Tb_PrjPlayOtherTicketCode)returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return returnObj;
        }

		/// <summary>
		/// The int result comes from the service. It is 0 both on failure and whenever the service
		/// itself returns 0.
		/// </summary>
		public static int Save(Tb_PrjPlayOtherTicketCode obj)
		{
            bool isSuccess = false;
            string msgCode = "";
            return Save(obj, out isSuccess, out msgCode);
		}
        public static int Save(Tb_PrjPlayOtherTicketCode obj, out bool isSuccess, out string msgCode)
        {
            int returnflag = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId = EnumFunctionId.Save;
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    // The service must return a boxed int here; any other type makes the cast
                    // throw.
                    returnflag = (int)returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return returnflag;
        }
        /// <summary>
        /// Generic batch save. The payload shape is agreed with the service through functionIdCode;
        /// UploadOtherTicketCode, for example, uses "DataTable" with an object array. The raw
        /// BizObject is returned untyped, and it is null when the call fails.
        /// </summary>
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode)
        {
            object returnflag = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = obj;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId = EnumFunctionId.SaveList;
                msgObject.FunctionIdCode = functionIdCode;
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    returnflag = returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return returnflag;
        }

		/// <summary>
		/// Drops the status outputs. A return of 0 cannot be told apart from a failed request.
		/// </summary>
		public static int Delete(string strId)
		{
            bool isSuccess = false;
            string msgCode = "";
			return Delete(strId,out isSuccess,out msgCode);
		}
        /// <summary>
        /// strId is sent as the string itself, so its format is interpreted by the service. The int
        /// overloads below also end up here.
        /// </summary>
        public static int Delete(string strId,out bool isSuccess,out string msgCode)
        {
            int returnflag = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = strId;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId = EnumFunctionId.Delete;
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    returnflag = (int)returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return returnflag;
        }


		public static int Delete(int f_Id)
		{
			// The int id is sent as its decimal string, so both Delete overloads go through the
			// same Delete call.
			return Delete(f_Id.ToString());
		}
        /// <summary>
        /// Same conversion as Delete(int), but keeps the status outputs, so a failure can be told
        /// from a 0 result.
        /// </summary>
        public static int Delete(int f_Id, out bool isSuccess, out string msgCode)
        {
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }
        /// <summary>
        /// Status-dropping form of the Update below.
        /// </summary>
        public static int Update(RequestParameter parameter, string storSeq)
        {
            bool isSuccess = false;
            string msgCode = "";
            return Update(parameter,storSeq, out isSuccess, out msgCode);
        }
        /// <summary>
        /// Update is driven by the parameter object, not an entity. The storSeq string goes out as
        /// FunctionIdCode, the same way GetDataSet uses it. The int returned is whatever the
        /// service reports, and it is 0 on failure.
        /// </summary>
        public static int Update(RequestParameter parameter ,string storSeq, out bool isSuccess, out string msgCode)
        {
            int returnflag = 0;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject msgObject = new MessageObject();
                MessageObject returnObject = new MessageObject();
                EnumRequestResult flag = new EnumRequestResult();

                msgObject.BizObject = parameter;
                msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                msgObject.FunctionId = EnumFunctionId.Update;
                msgObject.FunctionIdCode = storSeq;
                returnObject = GateWayClient.Services(msgObject);

                flag = returnObject.EnumResult;
                if (flag == EnumRequestResult.Success)
                {//执行成功
                    isSuccess = true;
                    returnflag = (int)returnObject.BizObject;
                }
                else
                {//执行失败
                    msgCode = returnObject.Error_Code;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return returnflag;
        }

        // 从DataTable中 获取数据信息
        public static List<Tb_PrjPlayOtherTicketCode> GetListFromDataTable(DataTable dt)
        {
            // Runs locally with no service call. Each row is mapped by the
            // Tb_PrjPlayOtherTicketCode DataRow constructor in row order. An empty table gives an
            // empty list, and a null table throws, which is passed on.
            List<Tb_PrjPlayOtherTicketCode> empList = new List<Tb_PrjPlayOtherTicketCode>();
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    empList.Add(new Tb_PrjPlayOtherTicketCode(dr));
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return empList;
        }

        /// <summary>
        /// Static cache of the code table schema, fetched once from the service and shared by all
        /// uploads in the process.
        /// </summary>
        private static DataTable codeTableMetaDate = null;
        /// <summary>
        /// The first call fetches the schema through GetDataSet with "MetaDate" and keeps
        /// Tables[0]. Later calls only clear rows and do not fetch again.
        /// </summary>
        private static void InitCodeDataTableMatedate()
        {
            if (codeTableMetaDate == null)
            {
                RequestParameter parameter = new RequestParameter();
                // If this request fails, GetDataSet returns null and the next line throws. The
                // upload's catch then reports the exception message.
                DataSet findDs = GetDataSet(parameter, "MetaDate"); 
                codeTableMetaDate = findDs.Tables[0];
            }
            else
            {
                // Removes any rows left in the cached table. Callers clone it, and Clone copies
                // only the columns, so upload rows never land in the cache.
                codeTableMetaDate.Clear();
            }
        }
        /// <summary>
        /// Returns true only when the file passes every check and the service reports success. On
        /// every other path it returns false with the reason in msgCode, and file or service
        /// exceptions never escape. needUpLoadCount of 0 or less turns off the row-count check.
        /// </summary>
        public static bool UploadOtherTicketCode(int f_PrjPlayId, int f_PrjPlaySeatPicAreaId, string f_GroupName, int f_OtherTicketCodeType,bool isCheckFormat, int needUpLoadCount, string FilePath, out int SuccessCount, out string msgCode)
        {
            bool flag = false;
            SuccessCount = 0;
            msgCode = "";
            string msg01 = "";
            try
            {
                // Must run before the clone below, because on the first upload the schema does not
                // yet exist.
                InitCodeDataTableMatedate();
                 
                string rawContent;
                string content;
                // One timestamp is taken for the whole file, so every row gets the same F_EditDate
                // and F_LockEndTime.
                DateTime writeTime = System.DateTime.Now;
                // Read with the system default code page, so a file saved in another encoding may
                // not match the Chinese header keywords.
                StreamReader objreader = new StreamReader(FilePath, System.Text.Encoding.Default);
                int iRowIndex = 0;
                //创建Datatable 
                DataTable udtCodeActive = codeTableMetaDate.Clone();
                //创建分割数组
                char[] speater = new char[] { ',', '，' };

                // These defaults describe a three-column file. If the first line is not a header,
                // they are reset to a single-column layout below.
                bool isFeildLine = false;

                int fieldCount = 3;
                int nameIndex = 0;
                int code01Index = 0;
                int mobileIndex = 0;

                // Each flag locks its index at the first matching column, so a repeated header
                // such as two 手机 columns keeps the left one.
                bool IsNameUsed = false;
                bool IsCode01Used = false;
                bool IsMobileUsed = false; 
                
                // Blank or whitespace-only lines are skipped entirely and do not advance
                // iRowIndex, so the header test applies to the first non-empty line.
                while ((rawContent = objreader.ReadLine()) != null)
                {
                    content = rawContent.Trim();
                    if (content.Length > 0)
                    { 
                        bool IsValidRowFlag = true;
                        //第一行 确定码文件内容格
                        if (iRowIndex == 0)
                        {
                            // Spaces are removed only from this first line, so a one-column file's
                            // first code loses inner spaces while later codes keep them.
                            content = content.Replace(" ", "");
                            // The keyword test runs on the raw line, and a single keyword anywhere
                            // in the line makes it a header.
                            if (rawContent.Contains("姓名"))
                            { 
                                isFeildLine = true;
                            }
                            else if (rawContent.Contains("证件号码"))
                            {
                                isFeildLine = true;
                            }
                            else if (rawContent.Contains("身份证")) {
                                isFeildLine = true;
                            }
                            else if (rawContent.Contains("检票码")) {
                                isFeildLine = true;
                            }
                            else if (rawContent.Contains("手机"))
                            {
                                isFeildLine = true;
                            }
                            
                            if (isFeildLine)
                            {
                                // A header line is never imported as a code row.
                                IsValidRowFlag = false;
                                // Fields may be separated by either an ASCII comma or a full-width
                                // comma. For example, 姓名，身份证号码，手机 gives fieldCount 3, nameIndex 0,
                                // code01Index 1 and mobileIndex 2.
                                string[] tempRowArray = content.Split(speater);
                                //获取字段顺序信息
                                fieldCount = tempRowArray.Length;
                                for (int i = 0; i < fieldCount; i++)
                                {
                                    // The first pass only takes exact column titles.
                                    switch (tempRowArray[i].Trim())
                                    {
                                        case "姓名":
                                            if (IsNameUsed == false)
                                            {
                                                nameIndex = i;
                                                IsNameUsed = true;
                                            }
                                            break;
                                        case "证件号码（文本格式）":
                                        case "证件号码":
                                        case "身份证":
                                        case "身份证号码":
                                        case "检票码":
                                            if (IsCode01Used == false)
                                            {
                                                code01Index = i;
                                                IsCode01Used = true;
                                            }
                                            break;
                                        case "手机":
                                        case "电话":
                                            if (IsMobileUsed == false)
                                            {
                                                mobileIndex = i;
                                                IsMobileUsed = true;
                                            }
                                            break; 
                                    }
                                }
                                // The second pass is a substring fallback, used only when a field
                                // is still missing. For example, a column titled 身份证号(必填) matches
                                // 身份证号 and becomes the code column. Fields still unmatched keep
                                // index 0.
                                if (!IsNameUsed || !IsCode01Used || !IsMobileUsed)
                                { 
                                    for (int i = 0; i < fieldCount; i++)
                                    {
                                        if (tempRowArray[i].Contains("姓名"))
                                        {
                                            if (IsNameUsed == false)
                                            {
                                                nameIndex = i;
                                                IsNameUsed = true;
                                            }
                                        }
                                        else if (tempRowArray[i].Contains("身份证号"))
                                        {
                                            if (IsCode01Used == false)
                                            {
                                                code01Index = i;
                                                IsCode01Used = true;
                                            }
                                        }
                                        else if (tempRowArray[i].Contains("身份证"))
                                        {
                                            if (IsCode01Used == false)
                                            {
                                                code01Index = i;
                                                IsCode01Used = true;
                                            }
                                        }
                                        else if (tempRowArray[i].Contains("证件号码"))
                                        {
                                            if (IsCode01Used == false)
                                            {
                                                code01Index = i;
                                                IsCode01Used = true;
                                            }
                                        }
                                        else if (tempRowArray[i].Contains("检票码"))
                                        {
                                            if (IsCode01Used == false)
                                            {
                                                code01Index = i;
                                                IsCode01Used = true;
                                            }
                                        }
                                        else if (tempRowArray[i].Contains("手机"))
                                        {
                                            if (IsMobileUsed == false)
                                            {
                                                mobileIndex = i;
                                                IsMobileUsed = true;
                                            }
                                        } 
                                    }
                                }
                            }
                            else
                            {
                                // No header: every line is a single code. Row 0 drops to the data
                                // check below and is imported too.
                                fieldCount = 1;
                                code01Index = 0;
                                nameIndex = 0;
                                mobileIndex = 0;
                            }
                        }
                        // Data rows are re-split with the same separators. The header's column
                        // count is the minimum a row needs.
                        if (IsValidRowFlag)
                        {
                            string[] tempRowArray = content.Split(speater);
                            // A row with fewer fields than the header is not imported, and its
                            // text is added to msg01. That blocks the whole upload.
                            if (tempRowArray.Length >= fieldCount)
                            {
                                bool IsRightCodeFlag = false;
                                // A row whose code field is empty after trimming is skipped
                                // without being reported. The second check can only repeat this
                                // result, because it also needs an empty code.
                                if (tempRowArray[code01Index].Trim().Length == 0)
                                { 
                                    IsRightCodeFlag = true;
                                }
                                if (tempRowArray[code01Index].Trim().Length == 0 && tempRowArray[nameIndex].Trim().Length == 0 && tempRowArray[mobileIndex].Trim().Length == 0)
                                { 
                                    IsRightCodeFlag = true;
                                }
                                if (!IsRightCodeFlag)
                                {
                                    // Every imported row starts unassigned: state, order and check
                                    // counts are 0, lock fields are empty, and name and mobile
                                    // default to empty strings.
                                    DataRow activeRow = udtCodeActive.NewRow();
                                    activeRow["F_PrjPlayId"] = f_PrjPlayId;
                                    activeRow["F_PrjPlaySeatPicAreaId"] = f_PrjPlaySeatPicAreaId;
                                    activeRow["F_GroupName"] = f_GroupName;

                                    activeRow["F_OtherTicketCodeType"] = f_OtherTicketCodeType;

                                    activeRow["F_OtherTicketCodeName"] = "";
                                    activeRow["F_Mobile"] = "";

                                    activeRow["F_StateId"] = 0;
                                    activeRow["F_OrderId"] = 0;
                                    activeRow["F_OrderItemId"] = 0;
                                    activeRow["F_EditDate"] = writeTime;
                                    activeRow["F_LockNo"] = "";
                                    activeRow["F_LockEndTime"] = writeTime;
                                    activeRow["F_LockUser"] = "";

                                    activeRow["F_CheckCount"] = 0;
                                    // In single-column mode the whole trimmed line becomes the
                                    // code, commas included, and quotes and tabs are not removed.
                                    if (fieldCount == 1)
                                    {
                                        activeRow["F_OtherTicketCode"] = content;
                                        // Only type 1 codes are checked. An invalid code is still
                                        // added to the table, but it goes into msg01, which stops
                                        // the send.
                                        if (isCheckFormat && f_OtherTicketCodeType == 1 && !IdCardValid.CheckIDCard(content))
                                        {
                                            msg01 = msg01 + "," + content;
                                        }

                                    }
                                    else
                                    { 
                                        // Quotes and tab characters are removed from the code,
                                        // since spreadsheet exports can wrap text-formatted
                                        // numbers in them. For example, "\t123" becomes 123.
                                        String tempCode = tempRowArray[code01Index];
                                        tempCode = tempCode.Replace("\"", "");
                                        tempCode = tempCode.Replace("\t", "");
                                        activeRow["F_OtherTicketCode"] = tempCode;
                                        // Format checks apply only when isCheckFormat is true.
                                        // Type 1 is the only code type that is validated.
                                        if (isCheckFormat)
                                        {
                                            switch (f_OtherTicketCodeType)
                                            {
                                                case 1://身份证
                                                    bool IsValidCardCodeFlag = IdCardValid.CheckIDCard(tempCode);
                                                    if (!IsValidCardCodeFlag)
                                                    {
                                                        msg01 = msg01 + "," + tempCode;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }  
                                        // When the header has no name or mobile column, that field
                                        // is left as an empty string.
                                        if (IsNameUsed && nameIndex < fieldCount)
                                        {
                                            // Name and mobile are stored as split, without
                                            // trimming or removing quotes and tabs.
                                            activeRow["F_OtherTicketCodeName"] = tempRowArray[nameIndex] ;
                                        }
                                        if (IsMobileUsed && mobileIndex < fieldCount)
                                        {
                                            activeRow["F_Mobile"] = tempRowArray[mobileIndex] ;
                                        }
                                    }  
                                    udtCodeActive.Rows.Add(activeRow);
                                }
                            }
                            else
                            {
                               // msg01 always starts with a comma, so the final message reads
                               // 无效证件号码：,a,b.
                               msg01 = msg01 + "," + content;
                            }
                        }

                        iRowIndex++;
                    }
                }
                // Reached only when no exception occurs. An exception in the loop goes straight to
                // the catch.
                objreader.Close(); 


                 
                bool IsValidData = true;
                //检查不符合要求的行
                if (msg01.Trim().Length > 0)
                {
                   msgCode = "无效证件号码："+msg01;  
                   IsValidData = false;
                }
                if (needUpLoadCount > 0)
                {
                    // An exact count is required. For example, needUpLoadCount 100 with 98
                    // imported rows fails, and this message replaces an invalid-code message set
                    // just above.
                    if (needUpLoadCount != udtCodeActive.Rows.Count)
                    {
                        msgCode = "请选择" + needUpLoadCount.ToString() + "条记录文件，当前选择的记录数：" + udtCodeActive.Rows.Count;
                        IsValidData = false;
                    }
                }
                // Nothing is sent unless every check passed. Otherwise flag stays false.
                if (IsValidData)
                {
                    MessageObject msgObject = new MessageObject();
                    MessageObject returnObject = new MessageObject();
                    EnumRequestResult enumResult = new EnumRequestResult();

                    // The batch goes as a two-element array of play id and table. FunctionIdCode
                    // "DataTable" marks this shape for SaveList, which other codes use for other
                    // payloads.
                    msgObject.BizObject = new object[2] { f_PrjPlayId, udtCodeActive };
                    msgObject.ActionId = EnumActionId.Tb_PrjPlayOtherTicketCode;
                    msgObject.FunctionId = EnumFunctionId.SaveList;//默认的
                    msgObject.FunctionIdCode = "DataTable";
                    // The play id is also sent as a string in Result, next to the first element of
                    // the BizObject array.
                    msgObject.Result = f_PrjPlayId.ToString();   
                    returnObject = GateWayClient.Services(msgObject);

                    enumResult = returnObject.EnumResult;
                    if (enumResult == EnumRequestResult.Success)
                    {//执行成功
                        // SuccessCount is the service's TotalCount, not the local row count. On
                        // both paths msgCode takes the service's Result text.
                        SuccessCount = returnObject.TotalCount;
                        flag = true;
                        msgCode = returnObject.Result;
                    }
                    else
                    { 
                        flag = false;
                        msgCode = returnObject.Result;
                    }  
                }
            }
            catch (Exception exp)
            {
                // File, schema or gateway exceptions are turned into a false result with the
                // exception text, so callers always get a status here.
                msgCode = exp.Message;
                flag = false;

            }
            return flag;
        }
	}
}
