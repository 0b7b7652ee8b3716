/*
 * Client-side wrapper that turns each data operation on Tb_PrjPlayAdvanceLic into a single call to
 * Ticket.GateWayClient.GateWayClient.Services. Each worker overload fills a MessageObject with
 * ActionId Tb_PrjPlayAdvanceLic, a FunctionId naming the operation and its input in BizObject,
 * then reads EnumResult: on Success it casts BizObject to the type it returns, otherwise it copies
 * Error_Code into msgCode. The shorter overloads forward to those workers and drop isSuccess and
 * msgCode, so their callers see failure only as a null or zero result. GetListFromDataTable
 * converts rows locally and sends no request, and the class keeps no state between calls.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using PrjPlay.Model; 
using Global.Common.Model;

namespace PrjPlay.Client.Engine 
{ 
    /// <summary> 
    /// 程序說明 : Front　端服務(戲錄影片 Tb_PrjPlayAdvanceLic) 
    /// </summary>      
    public class Tb_PrjPlayAdvanceLic_Engine 
	{ 
        /// <summary> 
        /// 依條件取得DataSet(多筆資料) 
        /// </summary> 
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq) 
        { 
            // Throwaway targets for the full overload's out values; a caller of this overload
            // learns of failure only through a null DataSet.
            bool isSuccess = false; 
            string msgCode = ""; 
            return GetDataSet(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得DataSet(多筆資料) 
        /// </summary> 
        public static DataSet GetDataSet(RequestParameter parameter, string storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            // Remains null unless the reply reports Success.
            DataSet result = null; 
            try 
            { 
                // The out parameters are assigned first inside the try; because the catch always
                // rethrows, every normal return has them set, as C# requires.
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                //設定目標元件類型 
                _request.FunctionId = EnumFunctionId.GetDataSet; 
                // Here storSeq is a string carried in FunctionIdCode, while FunctionId stays
                // GetDataSet for every value of it, unlike the int storSeq of SelectAll and
                // SelectList.
                _request.FunctionIdCode = storSeq; 
                // The single round trip of the method; the reply object replaces _response and its
                // EnumResult alone decides success.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // A Success reply whose BizObject is not a DataSet throws InvalidCastException
                    // here, which the catch passes on; a null BizObject gives a null DataSet.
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
                // Exceptions from the gateway call or the cast are not turned into isSuccess =
                // false; they reach the caller.
                throw ex; 
            } 
            return result; 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlayAdvanceLic> SelectAll() 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // A new RequestParameter is passed rather than null, so BizObject holds the same type
            // the other overloads send.
            RequestParameter parameter = new RequestParameter(); 
            // 0 selects the plain SelectAll query. The empty RequestParameter sends no
            // conditions.
            int storSeq = 0; 
            // Forwards to the full overload and discards isSuccess and msgCode, so a failed call
            // returns null.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlayAdvanceLic> SelectAll(RequestParameter parameter, int storSeq) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Same forwarding with the caller's own parameter and storSeq; failure again appears
            // only as null.
            return SelectAll(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(全部資料) 
        /// </summary> 
        public static List<Tb_PrjPlayAdvanceLic> SelectAll(RequestParameter parameter, int storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            // Stays null on any non-Success reply, so callers of the short overloads must check
            // for null before iterating.
            List<Tb_PrjPlayAdvanceLic> result = null; 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                // storSeq chooses among ten server operations: 0 gives SelectAll and each n from 1
                // to 9 gives SelectAll_n, so storSeq 3 sends SelectAll_3. A value outside 0 to 9
                // matches no case; FunctionId then keeps the value the new MessageObject started
                // with, and the request is sent anyway.
                switch (storSeq) 
                { 
                    case 0: 
                        _request.FunctionId = EnumFunctionId.SelectAll; 
                        break; 
                    case 1: 
                        _request.FunctionId = EnumFunctionId.SelectAll_1; 
                        break; 
					 case 2: 
                        _request.FunctionId = EnumFunctionId.SelectAll_2; 
                        break; 
					 case 3: 
                        _request.FunctionId = EnumFunctionId.SelectAll_3; 
                        break; 
					 case 4: 
                        _request.FunctionId = EnumFunctionId.SelectAll_4; 
                        break; 
					 case 5: 
                        _request.FunctionId = EnumFunctionId.SelectAll_5; 
                        break; 
					 case 6: 
                        _request.FunctionId = EnumFunctionId.SelectAll_6; 
                        break; 
					 case 7: 
                        _request.FunctionId = EnumFunctionId.SelectAll_7; 
                        break; 
					 case 8: 
                        _request.FunctionId = EnumFunctionId.SelectAll_8; 
                        break; 
					 case 9: 
                        _request.FunctionId = EnumFunctionId.SelectAll_9; 
                        break; 
                } 
                // Only this call contacts the server; the switch above must run first so
                // FunctionId is set when the request leaves.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // Requires the reply to hold a List<Tb_PrjPlayAdvanceLic> or null; another
                    // type throws InvalidCastException, rethrown below.
                    result = (List<Tb_PrjPlayAdvanceLic>)_response.BizObject; 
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
        /// 依條件取得List(分頁資料) 
        /// </summary> 
        public static List<Tb_PrjPlayAdvanceLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Forwards with throwaway isSuccess and msgCode; totalCount is still returned, and
            // stays 0 when the call fails.
            return SelectList(pageIndex, pageSize, parameter, storSeq, out totalCount, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件取得List(分頁資料) 
        /// </summary> 
        public static List<Tb_PrjPlayAdvanceLic> SelectList(int pageIndex, int pageSize, RequestParameter parameter, int storSeq, out int totalCount, 
            out bool isSuccess, out string msgCode) 
        { 
            List<Tb_PrjPlayAdvanceLic> result = null; 
            // totalCount is set before the try so it has a value on every return; it changes only
            // on a Success reply.
            totalCount = 0; 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 
                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                // Paging values go to the server unchanged; this method neither checks their range
                // nor slices the list itself.
                _request.PageIndex = pageIndex; 
                _request.PageSize = pageSize; 
                // Maps storSeq onto SelectList and SelectList_1 to SelectList_9 in the same way as
                // SelectAll, e.g. 7 sends SelectList_7; out-of-range values leave FunctionId unset
                // by this code.
                switch (storSeq) 
                { 
                    case 0: 
                        _request.FunctionId = EnumFunctionId.SelectList; 
                        break; 
                    case 1: 
                        _request.FunctionId = EnumFunctionId.SelectList_1; 
                        break; 
					 case 2: 
                        _request.FunctionId = EnumFunctionId.SelectList_2; 
                        break; 
					 case 3: 
                        _request.FunctionId = EnumFunctionId.SelectList_3; 
                        break; 
					 case 4: 
                        _request.FunctionId = EnumFunctionId.SelectList_4; 
                        break; 
					 case 5: 
                        _request.FunctionId = EnumFunctionId.SelectList_5; 
                        break; 
					 case 6: 
                        _request.FunctionId = EnumFunctionId.SelectList_6; 
                        break; 
					 case 7: 
                        _request.FunctionId = EnumFunctionId.SelectList_7; 
                        break; 
					 case 8: 
                        _request.FunctionId = EnumFunctionId.SelectList_8; 
                        break; 
					 case 9: 
                        _request.FunctionId = EnumFunctionId.SelectList_9; 
                        break; 
                } 
                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    result = (List<Tb_PrjPlayAdvanceLic>)_response.BizObject; 
                    // totalCount is taken from the reply's TotalCount and is not counted from the
                    // returned list.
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
        public Tb_PrjPlayAdvanceLic GetSingleObject(int f_Id)
        {
            // Unlike the other operations this overload pair is not static, so callers need an
            // engine instance; the class declares no fields, so the instance carries no state into
            // the call.
            bool isSuccess = false;
            string msgCode = "";
            return GetSingleObject(f_Id, out isSuccess, out msgCode);
        }

        /// <summary>
        /// f_Id itself, boxed as an int, is the whole BizObject, with no RequestParameter and no
        /// FunctionIdCode.
        /// </summary>
        public Tb_PrjPlayAdvanceLic GetSingleObject(int f_Id,
            out bool isSuccess, out string msgCode)
        {
            Tb_PrjPlayAdvanceLic result = null;
            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _request = new MessageObject();
                MessageObject _response = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                //進入點參數
                _request.BizObject = f_Id;

                //設定動作類型
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic;
                //設定目標元件類型
                _request.FunctionId = EnumFunctionId.GetSingleObject;

                _response = Ticket.GateWayClient.GateWayClient.Services(_request);
                _requestResult = _response.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Null is returned when the reply is not Success; a Success reply holding
                    // another type throws InvalidCastException.
                    result = (Tb_PrjPlayAdvanceLic)_response.BizObject;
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
        public  static int Save(Tb_PrjPlayAdvanceLic obj) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Failure here returns 0, which the caller cannot tell apart from a Success reply
            // whose value is 0.
            return Save(obj, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 單一 
        /// </summary> 
        public static int Save(Tb_PrjPlayAdvanceLic obj, out bool isSuccess, out string msgCode) 
        { 
            // Default returned when the reply is not Success.
            int result = 0; 

            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = obj; 

                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                //設定目標元件類型 
                _request.FunctionId = EnumFunctionId.Save;

                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // Unboxes BizObject to int, so a Success reply must carry a boxed int; null or
                    // another type throws and is rethrown.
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
            // Left null unless the reply is Success; the reply's BizObject is then returned
            // without any cast, so the caller decides its type.
            object result = null; 

            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = obj; 

                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                //設定目標元件類型 
                _request.FunctionId = EnumFunctionId.SaveList; 
                // functionIdCode rides in FunctionIdCode next to FunctionId SaveList, as storSeq
                // does in GetDataSet and Update; obj is sent as given.
                _request.FunctionIdCode = functionIdCode; 

                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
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
            // A failed delete returns 0 with no error code visible to the caller.
            return Delete(strId, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 刪除單一(刪除多組以;區隔) 
        /// </summary> 
        public static int Delete(string strId, out bool isSuccess, out string msgCode)
        {
            int result = 0;

            try
            {
                isSuccess = false;
                msgCode = "";
                MessageObject _request = new MessageObject();
                MessageObject _response = new MessageObject();
                EnumRequestResult _requestResult = EnumRequestResult.None;
                //進入點參數
                _request.BizObject = strId;

                //設定動作類型
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic;
                //設定目標元件類型
                _request.FunctionId = EnumFunctionId.Delete;


                // strId goes in BizObject exactly as passed; this method neither splits it on ';'
                // nor checks it, so any ';' in it reaches the server unchanged.
                _response = Ticket.GateWayClient.GateWayClient.Services(_request);
                _requestResult = _response.EnumResult;
                if (_requestResult == EnumRequestResult.Success)
                {
                    isSuccess = true;
                    // Unboxes the reply as int; null or a non-int reply throws and is rethrown.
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
            // Turns the id into its decimal text, e.g. 42 becomes "42", and reuses the string
            // path, so both overloads send the same request.
            return Delete(f_Id.ToString());
        }



        /// <summary>
        /// 刪除單一(刪除多組以;區隔)
        /// </summary>
		public static int Delete(int f_Id, out bool isSuccess,
            out string msgCode)
        {
            // Same conversion; isSuccess and msgCode are those set by the string overload.
            return Delete(f_Id.ToString(), out isSuccess, out msgCode);
        }

        /// <summary> 
        /// 依條件修改資料 
        /// </summary> 
        public static int Update(RequestParameter parameter, string storSeq) 
        { 
            bool isSuccess = false; 
            string msgCode = ""; 
            // Discards isSuccess and msgCode, so failure returns 0.
            return Update(parameter, storSeq, out isSuccess, out msgCode); 
        } 

        /// <summary> 
        /// 依條件修改資料 
        /// </summary> 
        public static int Update(RequestParameter parameter, string storSeq, 
            out bool isSuccess, out string msgCode) 
        { 
            int result = 0; 
            try 
            { 
                isSuccess = false; 
                msgCode = ""; 
                MessageObject _request = new MessageObject(); 
                MessageObject _response = new MessageObject(); 
                EnumRequestResult _requestResult = EnumRequestResult.None; 
                //進入點參數 
                _request.BizObject = parameter; 

                //設定動作類型 
                _request.ActionId = EnumActionId.Tb_PrjPlayAdvanceLic; 
                //設定目標元件類型 
                _request.FunctionId = EnumFunctionId.Update;

                // storSeq travels as text in FunctionIdCode while FunctionId stays Update, so
                // every storSeq value is sent without checking, unlike the int switch of
                // SelectAll.
                _request.FunctionIdCode = storSeq; 

                _response = Ticket.GateWayClient.GateWayClient.Services(_request); 
                _requestResult = _response.EnumResult; 
                if (_requestResult == EnumRequestResult.Success) 
                { 
                    isSuccess = true; 
                    // A Success reply must hold a boxed int; anything else throws
                    // InvalidCastException or NullReferenceException, which the catch rethrows.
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
        public static List<Tb_PrjPlayAdvanceLic> GetListFromDataTable(DataTable dt) 
        { 
            // Created up front so a table with no rows returns an empty list rather than null.
            List<Tb_PrjPlayAdvanceLic> result = new List<Tb_PrjPlayAdvanceLic>(); 
            try 
            { 
                // Keeps row order, one Tb_PrjPlayAdvanceLic per DataRow built by its DataRow
                // constructor; a null dt throws NullReferenceException on dt.Rows, which the catch
                // rethrows.
                foreach (DataRow dr in dt.Rows) 
                { 
                    result.Add(new Tb_PrjPlayAdvanceLic(dr)); 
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
