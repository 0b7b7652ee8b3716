/*
 * Carries a serializable set of login details: account name and password with client machine
 * identifiers, plus optional fields for a QR-code login that links the user to WeChat identifiers
 * and the scanned content. One constructor fills only the account and machine fields, leaving the
 * QR flag false and the three QR strings empty; the other fills all ten. Each value is also
 * readable and writable through a property backed by a private field.
 */
using System;

namespace Global.Common.Model
{
    #region 登陆实体
    /// <summary>
    /// 登录用户实体
    /// </summary>
    [Serializable]
    public class UserLogin
    {

      #region 字段

        /// <summary>
        /// Account and machine fields start as empty strings, so an instance made with the
        /// parameterless constructor returns empty strings, not null, until they are set.
        /// </summary>
        private string _UserName = string.Empty;

        private string _Pwd = string.Empty;

        private string _IP = string.Empty;

        private string _Mac = string.Empty;

        private string _HardCode = string.Empty;

        private string _HostName = string.Empty;

        /// <summary>
        /// 是否以扫描二维码的方式登录
        /// </summary>
        private bool _IsScanQRLogon = false;

        /// <summary>
        /// 微信公众平台内用户唯一性标识
        /// </summary>
        private string _openid = "";

        /// <summary>
        /// 微信开发平台内用户唯一性标识
        /// </summary>
        private string _unionid = "";

        /// <summary>
        /// 扫描后二维码内容
        /// </summary>
        private string _qrLogonContent = "";

        #endregion

        public UserLogin()
        {

        }

        /// <summary>
        /// The QR fields keep their defaults of false and empty here. Arguments are stored as
        /// given, so a null argument comes back as null from its property.
        /// </summary>
        public UserLogin(string UserName, string Pwd, string IP, string Mac, string HardCode, string HostName)
        {
            this._UserName = UserName;
            this._Pwd = Pwd;
            this._IP = IP;
            this._Mac = Mac;
            this._HardCode = HardCode;
            this._HostName = HostName;
        }

        /// <summary>
        /// Fills the six account and machine fields as the shorter constructor does, then the QR
        /// flag and three QR strings; no check ties the flag to the three strings, so they can hold
        /// values while the flag is false.
        /// </summary>
        public UserLogin(string UserName, string Pwd, string IP, string Mac, string HardCode, string HostName, bool IsScanQRLogon, string openid, string unionid, string qrLogonContent)
        {
            this._UserName = UserName;
            this._Pwd = Pwd;
            this._IP = IP;
            this._Mac = Mac;
            this._HardCode = HardCode;
            this._HostName = HostName;
            this._IsScanQRLogon = IsScanQRLogon;
            this._openid = openid;
            this._unionid = unionid;
            this._qrLogonContent = qrLogonContent;
        }

        /// <summary>
        /// 用户账号
        /// </summary>
        public string UserName
        {
            get { return this._UserName; }
            set { this._UserName = value; }
        }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string Pwd
        {
            get { return this._Pwd; }
            set { this._Pwd = value; }
        }

        /// <summary>
        /// IP地址
        /// </summary>
        public string IP
        {
            get { return this._IP; }
            set { this._IP = value; }
        }

        /// <summary>
        /// MAC地址
        /// </summary>
        public string Mac
        {
            get { return this._Mac; }
            set { this._Mac = value; }
        }

        /// <summary>
        /// 硬盘序列号
        /// </summary>
        public string HardCode
        {
            get { return this._HardCode; }
            set { this._HardCode = value; }
        }

        /// <summary>
        /// 计算机名
        /// </summary>
        public string HostName
        {
            get { return this._HostName; }
            set { this._HostName = value; }
        }


        /// <summary>
        /// 是否以扫描二维码的方式登录
        /// </summary>
        public bool IsScanQRLogon
        {
            get { return _IsScanQRLogon; }
            set
            {
                // Returning early on an equal value leaves the field as it was, so the outcome
                // matches a plain assignment; no other state is touched.
                if (_IsScanQRLogon == value)
                    return;
                _IsScanQRLogon = value;
            }
        }

        /// <summary>
        /// 微信公众平台内用户唯一性标识
        /// </summary>
        public string openid
        {
            get { return _openid; }
            set
            {
                // String equality here compares contents, so assigning an equal string returns
                // without replacing the stored reference.
                if (_openid == value)
                    return;
                _openid = value;
            }
        }

        /// <summary>
        /// 微信开发平台内用户唯一性标识
        /// </summary>
        public string unionid
        {
            get { return _unionid; }
            set
            {
                if (_unionid == value)
                    return;
                _unionid = value;
            }
        }

        /// <summary>
        /// 扫描后二维码内容
        /// </summary>
        public string qrLogonContent
        {
            get { return _qrLogonContent; }
            set
            {
                if (_qrLogonContent == value)
                    return;
                _qrLogonContent = value;
            }
        }
    }
    #endregion
}
