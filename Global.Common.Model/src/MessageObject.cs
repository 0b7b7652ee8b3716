/*
 * Carries a request and its answer as one serializable object. It holds the action and function
 * being asked for, which database source to use, paging numbers, an error code, a result status
 * and text, and an arbitrary business payload. Every field has a default, so a new instance reads
 * as result None, action Normal, the read database, page 0 of size 0 and empty strings, with a
 * null payload.
 */
using System;

namespace Global.Common.Model
{
    [Serializable]
    public class MessageObject
    {
        private EnumRequestResult _enumresult = EnumRequestResult.None;
        /// <summary>
        /// 操作请求结果
        /// </summary>
        public EnumRequestResult EnumResult
        {
            get { return _enumresult; }
            set { _enumresult = value; }
        }

        private string _result = string.Empty;
        /// <summary>
        /// 操作请求结果说明
        /// </summary>
        public string Result
        {
            get { return _result; }
            set { _result = value; }
        }


        private EnumActionId _actionId = EnumActionId.Normal;

        public EnumActionId ActionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }

        private EnumFunctionId _functionId = EnumFunctionId.Normal;

        public EnumFunctionId FunctionId
        {
            get { return _functionId; }
            set { _functionId = value; }
        }
        private string _functionIdCode = string.Empty;
        public string FunctionIdCode
        {
            get { return _functionIdCode; }
            set { _functionIdCode = value; }
        }
        /// <summary>
        /// The setter's early return on an equal value gives the same outcome as a plain
        /// assignment.
        /// </summary>
        private EnumDbSourceType _dbSourceType = EnumDbSourceType.ReadDB;

        public EnumDbSourceType DbSourceType
        {
            get { return _dbSourceType; }
            set
            {
                if (_dbSourceType == value) return;
                _dbSourceType = value;
            }
        }

        /// <summary>
        /// 请求时间
        /// </summary>
        public string ReqTime
        {
            // There is no backing field. Each read formats the current local time with the
            // culture's short time pattern, such as 14:05, with no date. The value is therefore
            // never stored with the object, and two reads can differ.
            get { return DateTime.Now.ToShortTimeString(); }
        }

        #region 分页类

        private int _pageIndex=0;

        public int PageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }

        private int _pageSize=0;

        public int PageSize
        {
            get { return _pageSize; }
            set { _pageSize = value; }
        }

        private int _totalCount=0;

        public int TotalCount
        {
            get { return _totalCount; }
            set { _totalCount = value; }
        }

        #endregion
        private string m_strErrorCode = string.Empty;

        /// <summary>
        /// Get or Set错误代码        /// </summary>   
        public string Error_Code
        {
            get { return m_strErrorCode; }
            set { this.m_strErrorCode = value; }
        }


        /// <summary>
        /// Null until set. Because the type is marked Serializable, binary serialization of a
        /// message also needs whatever object is put here to be serializable.
        /// </summary>
        private object _bizObject;
        public object BizObject
        {
            get { return _bizObject; }
            set { _bizObject = value; }
        }
    }
}
