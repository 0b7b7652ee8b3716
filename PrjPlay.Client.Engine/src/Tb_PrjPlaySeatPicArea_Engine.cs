/*
 * Sends each data operation on Tb_PrjPlaySeatPicArea to the server through one call to
 * Ticket.GateWayClient.GateWayClient.Services, with ActionId set to Tb_PrjPlaySeatPicArea and
 * FunctionId naming the operation. Every overload with isSuccess and msgCode out parameters builds
 * a MessageObject, puts its input in BizObject, and on a Success EnumResult casts BizObject to the
 * type it returns; otherwise it keeps its default result and copies Error_Code into msgCode. The
 * shorter overloads forward to those and drop the status. SelectAll and SelectList default to an
 * empty list rather than null, and GetListFromDataTable converts rows locally without a request.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using PrjPlay.Model; 

namespace PrjPlay.Client.Engine 
{ 
    /// <summary> 
    /// 程序說明 : Front　端服務(座位表 Tb_PrjPlaySeatPicArea) 
    /// </summary>      
    public class Tb_PrjPlaySeatPicArea_Engine 
	{ 
        /// <summary> 
        /// 依條件取得DataSet(多筆資料) 
        /// </summary> 
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq) 
        { 
            // The out values of the full overload land in these locals and are dropped; a caller
            // of this overload sees failure only as a null DataSet.
            bool isSuccess = false; 
            string msgCode = ""; 
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得DataSet(多筆資料) 
        /// </summary> 
        public static DataSet GetDataSet(Global.Common.Model.RequestParameter parameter, string storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            // Null until a Success reply is cast into it.
            DataSet result = null; 
            try 
            { 
                // Assigned first inside the try; the catch always rethrows, so no normal return
                // leaves an out parameter unassigned.
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                //設定目標元件類型 
                _request.FunctionId = Global.Common.Model.EnumFunctionId.GetDataSet; 
                // storSeq is a string here and travels in FunctionIdCode; FunctionId stays
                // GetDataSet whatever its value, unlike the int storSeq that selects the operation
                // in SelectAll and SelectList.
                _request.FunctionIdCode = storSeq; 
                // The only contact with the server in this method; ActionId, FunctionId and
                // FunctionIdCode must all be set before it.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // Direct cast: a Success reply holding anything but a DataSet or null throws
                    // InvalidCastException, passed on by the catch.
                    result = (DataSet)_response.BizObject; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                // Exceptions from the call or the cast are rethrown rather than reported through
                // isSuccess and msgCode.
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> SelectAll() 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // A new RequestParameter rather than null, so BizObject has the same type as in the
            // overloads that take one.
            Global.Common.Model.RequestParameter parameter = new Global.Common.Model.RequestParameter(); 
            int storSeq = 0; 
            // 0 maps to SelectAll. The new RequestParameter carries no conditions.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Forwards with the caller's parameter and storSeq and drops isSuccess and msgCode; a
            // failed call returns the empty list created in the full overload.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> SelectAll(Global.Common.Model.RequestParameter parameter, int storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            // Starts as an empty list, so a non-Success reply returns an empty list, not null, and
            // an empty result cannot by itself tell failure from no rows; only the full overload's
            // isSuccess can. A Success reply with a null BizObject still replaces it with null.
            List<Tb_PrjPlaySeatPicArea> result = new List<Tb_PrjPlaySeatPicArea>(); 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                // Maps storSeq 0 to 9 onto the ten SelectAll variants. Any other value leaves
                // FunctionId at its initial value, and the request is still sent.
                switch (storSeq) 
                { 
                    // For instance, storSeq 0 sends SelectAll and storSeq 6 sends SelectAll_6.
                    case 0: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll; 
                        break; 
                    case 1: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_1; 
                        break; 
					 case 2: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_2; 
                        break; 
					 case 3: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_3; 
                        break; 
					 case 4: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_4; 
                        break; 
					 case 5: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_5; 
                        break; 
					 case 6: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_6; 
                        break; 
					 case 7: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_7; 
                        break; 
					 case 8: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_8; 
                        break; 
					 case 9: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectAll_9; 
                        break; 
                } 
                // Sent only after the switch, so the chosen FunctionId goes out with the request.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // The reply must be a List<Tb_PrjPlaySeatPicArea>; it replaces the empty list,
                    // and a null BizObject makes the result null.
                    result = (List<Tb_PrjPlaySeatPicArea>)_response.BizObject; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                // An exception is rethrown, so the empty list is returned only for a non-Success
                // reply, not when the gateway call or cast throws.
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 依條件取得List(分頁資料) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Forwards with throwaway isSuccess and msgCode; totalCount still comes back and is 0
            // on failure.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(分頁資料) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> SelectList(int pageIndex, int pageSize, Global.Common.Model.RequestParameter parameter, int storSeq, out int totalCount, 
            out bool isSuccess, out string msgCode) 
        { 
            // Empty rather than null on a non-Success reply, as in SelectAll.
            List<Tb_PrjPlaySeatPicArea> result = new List<Tb_PrjPlaySeatPicArea>(); 
            // Set before the try because an out parameter needs a value on every return; only a
            // Success reply overwrites it.
            totalCount = 0; 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                // Page position and size go to the server untouched; no range check or local
                // slicing happens here.
                _request.PageIndex = pageIndex; 
                _request.PageSize = pageSize; 
                // Same scheme as SelectAll but onto the SelectList operations: 0 gives SelectList
                // and n from 1 to 9 gives SelectList_n, e.g. 2 sends SelectList_2; other values
                // set no FunctionId here and the request is still sent.
                switch (storSeq) 
                { 
                    case 0: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList; 
                        break; 
                    case 1: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_1; 
                        break; 
					 case 2: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_2; 
                        break; 
					 case 3: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_3; 
                        break; 
					 case 4: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_4; 
                        break; 
					 case 5: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_5; 
                        break; 
					 case 6: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_6; 
                        break; 
					 case 7: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_7; 
                        break; 
					 case 8: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_8; 
                        break; 
					 case 9: 
                        _request.FunctionId = Global.Common.Model.EnumFunctionId.SelectList_9; 
                        break; 
                } 
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    result = (List<Tb_PrjPlaySeatPicArea>)_response.BizObject; 
                    // TotalCount is read from the reply and is not derived from result.Count.
                    totalCount = _response.TotalCount; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 依條件取得指定物件明細資料(Single Object) 
        /// </summary> 
        /// <param name="f_Id"></param> 
        public Tb_PrjPlaySeatPicArea GetSingleObject(int f_Id)
        {
            bool isSuccess = false;
            string msgCode = "";
            // Forwards to the full overload and discards its status; failure gives null.
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// Instance method, unlike the static operations beside it, so a caller needs an engine
        /// instance; the class has no fields, so the instance carries no state. The bare int f_Id
        /// is the whole BizObject.
        /// </summary>
        public Tb_PrjPlaySeatPicArea GetSingleObject(int f_Id,
            out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlaySeatPicArea result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None;
                //進入點參數
                _request.BizObject = f_Id;

                //設定動作類型
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea;
                //設定目標元件類型
                _request.FunctionId = Global.Common.Model.EnumFunctionId.GetSingleObject;

                _response = Ticket.GateWayClient.GateWayClient.Services(_request);
                _requestResult = _response.EnumResult;
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A non-Success reply leaves null; a Success reply holding another type throws
                    // InvalidCastException.
                    result = (Tb_PrjPlaySeatPicArea)_response.BizObject;
                }
                else
                {
                    //失敗
                    msgCode = _response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary> 
        /// 為了因應 Designer 
        /// </summary> 
        public  static int Save(Tb_PrjPlaySeatPicArea obj) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Failure returns 0 with no way for this caller to tell it from a Success reply
            // carrying 0.
            return Save(obj, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 單一 
        /// </summary> 
        public static int Save(Tb_PrjPlaySeatPicArea obj, out bool isSuccess, out string msgCode) 
        { 
            // Returned unchanged when the reply is not Success.
            int result = 0; 

            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = obj; 

                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                //設定目標元件類型 
                _request.FunctionId = Global.Common.Model.EnumFunctionId.Save; 
                // FunctionIdCode is not set for Save; only ActionId, FunctionId and the object
                // itself make up the request.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // Unboxing requires a boxed int in BizObject; null throws
                    // NullReferenceException and another type InvalidCastException, both rethrown.
                    result = (int)_response.BizObject; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 多筆 
        /// </summary> 
        public static object SaveList(object obj, string functionIdCode, out bool isSuccess, out string msgCode) 
        { 
            // Null unless Success; then the reply's BizObject is returned as is, with no cast, so
            // its type is the caller's concern.
            object result = null; 

            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = obj; 

                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                //設定目標元件類型 
                _request.FunctionId = Global.Common.Model.EnumFunctionId.SaveList; 
                // functionIdCode accompanies FunctionId SaveList in the same slot GetDataSet and
                // Update use for storSeq; obj goes out untyped.
                _request.FunctionIdCode = functionIdCode; 
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    result = _response.BizObject; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 刪除(為因應 Designer) 
        /// </summary> 
        public static int Delete(string strId) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Drops the status, so a failed delete returns 0 with no error code to inspect.
            return Delete(strId, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 刪除單一(刪除多組以;區隔) 
        /// </summary> 
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            // Stays 0 when the reply is not Success.
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject();
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject();
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None;
                //進入點參數
                _request.BizObject = strId;

                //設定動作類型
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea;
                //設定目標元件類型
                _request.FunctionId = Global.Common.Model.EnumFunctionId.Delete;


                // strId is sent exactly as given; nothing here splits it on ';' or validates it.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request);
                _requestResult = _response.EnumResult;
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // A Success reply must carry a boxed int; anything else throws and is rethrown
                    // by the catch.
                    result = (int)_response.BizObject;
                }
                else
                {
                    //失敗
                    msgCode = _response.Error_Code;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 刪除(為因應 Designer)
        /// </summary>
		public static int Delete(int f_Id)
        {
            // The id becomes its decimal text, e.g. 17 becomes "17", and follows the string path,
            // so both overloads send identical requests.
            return Delete(f_Id.ToString());
        }



        /// <summary>
        /// 刪除單一(刪除多組以;區隔)
        /// </summary>
		public static int Delete(int f_Id, out bool isSuccess,
            out string msgCode)
        {
            // isSuccess and msgCode come straight from the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary> 
        /// 依條件修改資料 
        /// </summary> 
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Throws away isSuccess and msgCode; failure returns 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件修改資料 
        /// </summary> 
        public static int Update(Global.Common.Model.RequestParameter parameter, string storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            // Stays 0 when the reply is not Success.
            int result = 0; 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                Global.Common.Model.MessageObject _request = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.MessageObject _response = new Global.Common.Model.MessageObject(); 
                Global.Common.Model.EnumRequestResult _requestResult = Global.Common.Model.EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 

                //設定動作類型 
                _request.ActionId = Global.Common.Model.EnumActionId.Tb_PrjPlaySeatPicArea; 
                //設定目標元件類型 
                _request.FunctionId = Global.Common.Model.EnumFunctionId.Update; 
                // storSeq goes as text in FunctionIdCode while FunctionId stays Update, so every
                // storSeq value is sent without checking, unlike the int switch in SelectAll and
                // SelectList.
                _request.FunctionIdCode = storSeq; 
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == Global.Common.Model.EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // Unboxes the reply as int; a null or non-int BizObject throws, and the catch
                    // rethrows it.
                    result = (int)_response.BizObject; 
                } 
                else 
                { 
                    //失敗 
                    msgCode = _response.Error_Code; 
                } 
            } 
            catch (Exception ex) 
            { 
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 轉換datatable to list(多筆) 
        /// </summary> 
        public static List<Tb_PrjPlaySeatPicArea> GetListFromDataTable(DataTable dt) 
        { 
            // Created before the loop so a table with no rows gives an empty list rather than
            // null.
            List<Tb_PrjPlaySeatPicArea> result = new List<Tb_PrjPlaySeatPicArea>(); 
            try 
            { 
                // Rows are read in table order and each becomes one Tb_PrjPlaySeatPicArea through
                // its DataRow constructor; a null dt throws on dt.Rows and any constructor
                // exception is rethrown.
                foreach (DataRow dr in dt.Rows) 
                { 
                    result.Add(new Tb_PrjPlaySeatPicArea(dr)); 
                } 
            } 
            catch (Exception ex) 
            { 
                throw ex; 
            } 
            return result; 
        }

	} 
}
