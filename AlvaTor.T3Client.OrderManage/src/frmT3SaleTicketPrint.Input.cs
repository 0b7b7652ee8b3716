/*
 * Runs the input side of a ticket sale form: Execute takes a 16-slot parameter array, copies each
 * slot whose runtime type matches into a form field, then calls InitData. The grid's
 * CellFormatting turns stored ids and flags into display text and price images, drawing on those
 * fields. A source code typed into txtF_Source, either a user name or a URL carrying orgid and
 * corpid, picks the source user and reloads sale policies through InitDatecbF_SalePolicyId.
 * OpenICard sets iCardType to 1 for the CVR reader or 4 for the USB card helper, and
 * ReadOneICardNo branches on it to fill name, sex, ID number and address. Online payment checks
 * the mobile number and printers, saves, then shows a pay dialog; OnLookupReturn passes pay
 * results to SavePayStatus.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using celerity.client.mvcframework.Windows.Controls;
using celerity.client.mvcframework.Windows;
using PrjPlay.Model;
using Ticket.Model;
using Ticket.Utils;
using Order.Model;
using Global.Common.Model;
using UsbProxy;

namespace AlvaTor.T3Client.OrderManage
{
    public partial class frmT3SaleTicketPrint : celerity.client.mvcframework.Windows.Controls.Form
    {
        #region 方法

        private void cbTicketFace_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each block matches one column name and replaces only the shown value in e.Value. Grid
        /// data is not changed. Calls with no data source or a header cell (RowIndex -1) return at
        /// once.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dataGridView1.DataSource == null || e.RowIndex < 0)
                return;

            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_PrjPlaySeatPicAreaId")
            {
                // Every row shows the same area name, taken from vSPAMode, which Execute fills
                // from slot 4.
                e.Value = vSPAMode.F_Name;
            }

            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_Ex")
            {
                // The cast needs the F_Id cell to hold a boxed int. If no seat in mSeatList has
                // this id, the cell keeps its own value.
                int F_id = (int)dataGridView1.Rows[e.RowIndex].Cells["F_Id"].Value;
                Tb_PrjPlaySeatPicAreaSeat vModel = mSeatList.Find(p => p.F_Id == F_id);
                if (vModel != null)
                {
                    e.Value = vModel.F_Ex1ValueEx + " " + vModel.F_Ex2ValueEx;
                }
            }

            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_PriceId")
            {
                // The image is picked from the row's F_Price cell, not from this cell. For
                // example, F_Price 3 loads img\3.png under the startup folder. Convert.ToByte
                // throws for values above 255 or for non-numeric text, and ReadAllBytes throws if
                // the file is absent.
                byte priceId = Convert.ToByte(dataGridView1.Rows[e.RowIndex].Cells["F_Price"].Value);
                string fileName = Application.StartupPath + "\\img\\" + priceId.ToString() + ".png";
                // Read through File, so the backslash path is mapped as every other file path is.
                Bitmap bitmap = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName)));
                e.Value = bitmap;
            }

            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_Price")
            {
                // The cell holds a price grade id, which is matched against F_PriceGradeId in
                // mSeatPriceList so the grade's money amount is shown. With no matching grade
                // vModel is null and the next line throws.
                Tb_PrjPlayPrice vModel = mSeatPriceList.Find(p => p.F_PriceGradeId == Convert.ToByte(e.Value));
                e.Value = vModel.F_Price.ToString();
            }

            if (dataGridView1.Columns[e.ColumnIndex].Name == "F_IsAddSeat")
            {
                // The unboxing cast needs a bool in the cell. True shows the yes text and false
                // shows the no text.
                if ((bool)e.Value)
                    e.Value = "是";
                else
                    e.Value = "否";
            }
        }

        /// <summary>
        /// Acts only for this action name with exactly 16 parameters, and always returns null.
        /// Slots 3, 6, 7 and 8 are not read.
        /// </summary>
        public override object Execute(string strAction, object[] objParam)
        {
            if (strAction == "t3ordermanage.t3saleticketprint")
            {
                if (objParam != null && objParam.Length == 16)
                {
                    // GetType().Equals needs the exact runtime type, so a slot of a derived type
                    // leaves its field unchanged. A null slot throws here.
                    if (objParam[0].GetType().Equals(typeof(List<Tb_PrjPlaySeatPicAreaSeat>)))
                    {
                        mSeatList = (List<Tb_PrjPlaySeatPicAreaSeat>)objParam[0];
                    }
                    
                    if (objParam[1].GetType().Equals(typeof(DateTime)))
                    {
                        dtLockStart = (DateTime)objParam[1];
                    }

                    if (objParam[2].GetType().Equals(typeof(Tb_PrjPlay)))
                    {
                        prjPlayMode = (Tb_PrjPlay)objParam[2];                        
                    }


                    if (objParam[4].GetType().Equals(typeof(Tb_PrjPlaySeatPicArea))) //区域编号
                    {
                        vSPAMode = (Tb_PrjPlaySeatPicArea)objParam[4];
                    }

                    if (objParam[5].GetType().Equals(typeof(List<Tb_PrjPlayPrice>))) //座位价格
                    {
                        mPriceList = (List<Tb_PrjPlayPrice>)objParam[5];
                    }

                    if (objParam[9].GetType().Equals(typeof(List<Tb_PrjPlaySalePolicy>))) //销售政策
                    {
                        mSalePolicyList = (List<Tb_PrjPlaySalePolicy>)objParam[9];
                    }

                    if (objParam[10].GetType().Equals(typeof(List<Tb_PrjPlaySalePolicyItem>))) //销售政策
                    {
                        mSalePolicyItmeList = (List<Tb_PrjPlaySalePolicyItem>)objParam[10];
                    }

                    if (objParam[11].GetType().Equals(typeof(List<Tb_PrjPlaySalePolicyLic>))) //销售政策
                    {
                        mSalePolicyLicList = (List<Tb_PrjPlaySalePolicyLic>)objParam[11];
                    }

                    if (objParam[12].GetType().Equals(typeof(string)))//票号字符串
                    {
                        mOrderNo = (string)objParam[12];
                    }

                    if (objParam[13].GetType().Equals(typeof(Tb_PrjPlayFace)))
                    {
                        mTb_PrjPlayFace = (Tb_PrjPlayFace)objParam[13];
                    }

                    if (objParam[14].GetType().Equals(typeof(List<Tb_PrjPlayFace>)))
                    {
                        mTb_PrjPlayFaceList = (List<Tb_PrjPlayFace>)objParam[14];
                    }

                    if (objParam[15].GetType().Equals(typeof(bool)))
                    {
                        isBook = (bool)objParam[15];                        
                    }                                                                                
                    // Runs only after all matching slots are stored, so InitData sees the new
                    // seat, price, policy and face data together.
                    InitData();
                }
            }
            return null;
        }
       
        #endregion

        private void txtF_CardNumber_Enter(object sender, EventArgs e)
        {
            // OpenICard may set iCardType. The timer starts only if a reader type was chosen, and
            // its Tick does one read.
            OpenICard();

            if (iCardType > 0)
            {
                timerReadCard.Enabled = true;
            }
        }

        private void txtF_CardNumber_Leave(object sender, EventArgs e)
        {
            // Stops a pending timed read, so a card read can't fill the fields after focus has
            // moved away.
            isReadCard = false;
            timerReadCard.Enabled = false;
        }

        private void txtF_CardNumber_DoubleClick(object sender, EventArgs e)
        {
            txtF_CardNumber.Text = "";
        }

        private void txtF_Source_DoubleClick(object sender, EventArgs e)
        {
            // Only a non-empty source is cleared. Policies then reload for the logged-in user,
            // undoing any source-based policy list.
            if (txtF_Source.Text.Trim().Length > 0)
            {
                txtF_Source.Text = "";
                InitDatecbF_SalePolicyId(FwApplication.AppInstance.SessionContext.UserInfo.F_UserName, false);
            }
        }

        private void txtF_Source_Leave(object sender, EventArgs e)
        {
            string sourceCode = txtF_Source.Text.Trim();
            // Cleared before the lookup, so an empty box leaves no source user behind.
            sourceLastUser = null;
            if (sourceCode.Length > 0)
            {
                EnterSourceCode(sourceCode);
            }
        }

        private void txtF_Source_Enter(object sender, EventArgs e)
        {

        }

        private void txtF_Source_KeyUp(object sender, KeyEventArgs e)
        {
            // Pressing Enter runs the same lookup as leaving the box.
            if (e.KeyCode == Keys.Enter)
            {
                string sourceCode = txtF_Source.Text.Trim();
                sourceLastUser = null;
                if (sourceCode.Length > 0)
                {
                    EnterSourceCode(sourceCode);
                }
            }
        }

        private void EnterSourceCode(string sourceCode)
        {
            string sourceUserName = sourceCode;
            if (sourceCode.Contains("?") && sourceCode.Contains("orgid") && sourceCode.Contains("corpid"))
            {
                Uri uri = new Uri(sourceCode);
                string query = uri.Query;
                var queryValues = GetQueryString(query);
                var orgid = queryValues["orgid"];
                var corpid = queryValues["corpid"];
                sourceUserName = orgid + "#" + corpid;
            }

            // Exact, case-sensitive match on F_UserName. The result may be empty or hold several
            // users.
            List<Tb_SysUser> list = FwApplication.Tb_SysUserList.FindAll(p => p.F_UserName == sourceUserName);

            // Only a user who holds a policy licence in mSalePolicyLicList (F_User) becomes the
            // source here. With several matching names, the first user in list order wins.
            foreach (Tb_SysUser user in list)
            {

                if (mSalePolicyLicList.FindIndex(p => p.F_User == user.F_UserName) >= 0)
                {
                    sourceLastUser = user;
                    break;
                }
            }

            // With a licensed source user, policies load for that user. Otherwise they load for
            // the logged-in user. The first name match, licensed or not, is still kept as the
            // source, and the box is rewritten to the resolved name, so a URL becomes "12#7".
            if (sourceLastUser != null)
            {
                InitDatecbF_SalePolicyId(sourceLastUser.F_UserName, false);
            }
            else
            {
                InitDatecbF_SalePolicyId(FwApplication.AppInstance.SessionContext.UserInfo.F_UserName, false);
                if (sourceLastUser == null && list.Count > 0)
                {
                    sourceLastUser = list[0];
                }
                txtF_Source.Text = sourceUserName;
            }
        }

        public void Test()
        {
            string URL = "http://www.google.com.hk/search?hl=zh-CN&source=hp&q=%E5%8D%9A%E6%B1%87%E6%95%B0%E7%A0%81&aq=f&aqi=g2&aql=&oq=&gs_rfai=";
            Uri uri = new Uri(URL);
            string query = uri.Query;
            var queryValues = GetQueryString(query);
            var q = queryValues["q"];
        }


        public static NameValueCollection GetQueryString(string queryString)
        {
            // Decodes keys and values, and lets MyUrlDeCode detect the encoding since none is
            // given.
            return GetQueryString(queryString, null, true);
        }

        /// <summary>
        /// 通用设置NameValueCollection
        /// </summary>
        /// <param name="queryString">Url的参数</param>
        /// <param name="encoding">编码方式</param>
        /// <param name="isEncoded">值是否需要UrlDEcode</param>
        /// <returns></returns>
        public static NameValueCollection GetQueryString(string queryString, Encoding encoding, bool isEncoded)
        {
            // Removes every '?', not only the leading one, so text taken from Uri.Query parses
            // directly.
            queryString = queryString.Replace("?", "");
            // Keys are case-insensitive, so "OrgId" and "orgid" are one entry. For a repeated key
            // the later pair wins through the indexer: "a=1&a=2" gives a = "2".
            NameValueCollection result = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            if (!string.IsNullOrEmpty(queryString))
            {
                int len = queryString.Length;
                // Each outer pass reads one pair up to the next '&' or the end, and the loop's i++
                // then steps past that '&'.
                for (int i = 0; i < len; i++)
                {
                    int startIndex = i;
                    int index = -1;
                    while (i < len)
                    {
                        char chr = queryString[i];
                        if (chr == '=')
                        {
                            // Only the first '=' splits key from value. Later '=' signs stay in
                            // the value: "b=x=y" gives key "b" and value "x=y".
                            if (index < 0)
                            {
                                index = i;
                            }
                        }
                        else if (chr == '&')
                        {
                            break;
                        }
                        i++;
                    }

                    string key = null;
                    string value = null;
                    if (index >= 0)
                    {
                        key = queryString.Substring(startIndex, index - startIndex);
                        // The value runs from just after '=' up to the '&' or the end. For
                        // "a=12&", index 1 and i 4 give Substring(2, 2), which is "12".
                        value = queryString.Substring(index + 1, (i - index) - 1);
                    }
                    else
                    {
                        // A part without '=' becomes a key with a null value. For example, "c" in
                        // "a=1&c" is stored as c with null.
                        key = queryString.Substring(startIndex, i - startIndex);
                    }
                    if (isEncoded)
                    {
                        result[MyUrlDeCode(key, encoding)] = MyUrlDeCode(value, encoding);
                    }
                    else
                    {
                        result[key] = value;
                    }
                    if ((i == (len - 1)) && (queryString[i] == '&'))
                    {
                        result[key] = string.Empty;
                    }
                }
            }
            return result;
        }

        public static string MyUrlDeCode(string str, Encoding encoding)
        {
            // With no encoding given, the text is decoded as UTF-8 and encoded again. If that
            // gives back the input, UTF-8 is used, otherwise GB2312. HttpUtility.UrlEncode writes
            // lowercase hex and '+' for spaces, so "a%2fb" matches and stays UTF-8, while "a%2Fb"
            // does not and is decoded as GB2312.
            if (encoding == null)
            {
                Encoding utf8 = Encoding.UTF8;
                //首先用utf-8进行解码
                string code = System.Web.HttpUtility.UrlDecode(str, utf8);
                //将已经解码的字符再次进行编码
                string encode = System.Web.HttpUtility.UrlEncode(code, utf8);
                if (str == encode)
                    encoding = Encoding.UTF8;
                else
                    encoding = Encoding.GetEncoding("gb2312");
            }
            return System.Web.HttpUtility.UrlDecode(str, encoding);
        }
        
        private void ckReadCard_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void timerReadCard_Tick(object sender, EventArgs e)
        {
            try
            {
                // One read per start of the timer. The timer turns itself off after the read and
                // after a failure, and a failure shows the full exception text.
                ReadOneICardNo();
                timerReadCard.Enabled = false;
            }
            catch (Exception ex)
            {
                timerReadCard.Enabled = false;
                MessageBox.Show(ex.ToString());
            }
        }

        private void txtPaid_Enter(object sender, EventArgs e)
        {
            // Selecting all lets a typed amount replace the old one.
            txtPaid.SelectAll();
        }

        #region RFID比特读取读写
        /// <summary>
        /// 打开  包括身份证和RFID
        /// </summary>
        void OpenICard()
        {
            // Readers are chosen only while iCardType is 0. The CVR reader is tried first, setting
            // type 1, and the USB card helper second, setting type 4. Once a type is set, later
            // calls change nothing.
            isReadCard = true;
            if (iCardType == 0)
            {
                // isIniCVRRead is also set by OpenRfidICard, so after either reader opens, CVR
                // initialisation is not tried again.
                if (!isIniCVRRead)
                {
                    IniCVRCARD();
                }

                if (iCardType == 0)
                {
                    OpenRfidICard();
                }
            }
        }

        void ReadOneICardNo()
        {
            if (iCardType == 1)
            {
                // Needs a successful port from IniCVRCARD. When authentication fails, for example
                // with no card on the reader, nothing is shown, and the next poll tries again.
                if (iRetCOM == 1 || iRetUSB == 1)
                {
                    int iRet = CVR100A_U_DSDK.CVR_Authenticate();
                    if (iRet == 1)
                    {
                        int iRetType = CVR100A_U_DSDK.CVR_Read_Content(4);
                        if (iRetType == 1)
                        {
                            FwApplication.SetStatusBar(0, "身份证阅读器读卡操作成功！");
                            FillData();
                        }
                        else
                        {
                            FwApplication.SetStatusBar(0, "读卡操作失败！");
                        }
                    }
                }
                else
                {
                    FwApplication.SetStatusBar(0, "身份证阅读器初始化失败！");
                }
            }
            else if (iCardType == 4)
            {
                // Type 4 reads through the USB card helper. Any other type reads nothing.
                FillDataICard();
            }
        }

        void OpenRfid()
        {
            // isRFIDStarted keeps the device from being opened twice. Save and online pay are
            // usable only while the device is open.
            if (!isRFIDStarted)
            {
                isRFIDStarted = UsbProxy.MCardHelper.OpenUsb(celerity.client.mvcframework.Windows.FwApplication.RfidKey, ShowRFIDMsg);
                if (isRFIDStarted)
                {
                    lblPrintMsg.Text = "RFID设备打开正常！";
                    lblPrintMsg.ForeColor = Color.Green;
                    BtnSave.Visible = true;
                    btnSalePayOnLine.Enabled = true;

                }
                else
                {
                    BtnSave.Visible = false;
                    btnSalePayOnLine.Enabled = false;
                }
            }
            else
            {
                lblPrintMsg.Text = "RFID设备已打开！";
                lblPrintMsg.ForeColor = Color.Green;
                BtnSave.Visible = true;
                btnSalePayOnLine.Enabled = true;
            }
        }

        /// <summary>
        /// 打卡身份证阅读器USB
        /// </summary>
        void OpenRfidICard()
        {
            if (!isIniCVRRead)
            {
                // Same OpenUsb call as OpenRfid, tracked with a separate flag. On failure
                // iCardType stays 0, so the next OpenICard retries both readers.
                isIniCVRRead = UsbProxy.MCardHelper.OpenUsb(celerity.client.mvcframework.Windows.FwApplication.RfidKey, ShowRFIDMsg);
                if (isIniCVRRead)
                {
                    lblPrintMsg.Text = "身份证设备打开正常！";
                    lblPrintMsg.ForeColor = Color.Green;
                    iCardType = 4;
                }
            }
            else
            {
                lblPrintMsg.Text = "身份证设备已打开！";
                lblPrintMsg.ForeColor = Color.Green;
            }
        }

        void CloseRfid()
        {
            if (isRFIDStarted)
            {
                // The flag is cleared even when CloseUsb throws, so a later OpenRfid tries to open
                // the device again.
                try
                {
                    UsbProxy.MCardHelper.CloseUsb();
                    isRFIDStarted = false;
                }
                catch (Exception)
                {
                    isRFIDStarted = false;
                }
            }
            // Both buttons are turned back on whether or not the device was open.
            BtnSave.Visible = true;
            btnSalePayOnLine.Enabled = true;
        }

        /// <summary>
        /// 通过RFID方式写入硬件
        /// </summary>
        /// <param name="writeInfo">临时硬卡号</param>
        void WriteRFIDInfo(string writeInfo)
        {
            isRFIDWrite = false;
            isRfidErr = false;
            string readOutKey = "";
            // "-1" from ReadBarCode means no card was read. A card whose code equals qrRFIDCode,
            // the last code written, is rejected so the same card is not written twice.
            UsbProxy.MCardHelper.ReadBarCode(out readOutKey, ShowRFIDMsg);
            if (readOutKey != "-1")
            {
                if (qrRFIDCode != readOutKey)
                {
                    isRFIDWrite = UsbProxy.MCardHelper.WriteBarCode(writeInfo, ShowRFIDMsg);
                }
                else
                {
                    //获取RFID设备成功不是新卡
                    lblPrintMsg.Text = "请换下一张RFID卡!";
                    lblPrintMsg.ForeColor = Color.Red;
                }
            }

            // Polls every 200 ms. waitCount counts polls, so 300 polls is about 60 s, and the
            // remaining time shown is (300 - waitCount) * 0.2; for example, waitCount 100 shows 40
            // seconds.
            while (!isRFIDWrite)
            {
                waitCount++;
                UsbProxy.MCardHelper.ReadBarCode(out readOutKey, ShowRFIDMsg);
                if (readOutKey != "-1")
                {
                    if (qrRFIDCode != readOutKey)
                    {
                        isRFIDWrite = UsbProxy.MCardHelper.WriteBarCode(writeInfo, ShowRFIDMsg);
                    }
                    else
                    {
                        //获取RFID设备成功不是新卡
                        lblPrintMsg.Text = "请换下一张RFID卡，剩余时间" + (Convert.ToInt32((300 - waitCount) * 0.2)).ToString() + "秒！";
                        lblPrintMsg.ForeColor = Color.Red;
                    }
                }
                else
                {
                    lblPrintMsg.Text = rfidErrMsg + (Convert.ToInt32((300 - waitCount) * 0.2)).ToString() + "秒！";
                    lblPrintMsg.ForeColor = Color.Red;
                }

                if (waitCount > 300)
                {
                    // After the limit, Yes restarts the count. No sets isRfidErr and leaves the
                    // loop without a write.
                    DialogResult rst = FwApplication.ShowMessage("MCardHelper_504", MessageBoxButtons.YesNo);
                    if (rst == DialogResult.Yes)
                    {
                        waitCount = 0;
                    }
                    else
                    {
                        isRfidErr = true;
                        break;
                    }
                }

                if (!isRFIDWrite)
                {
                    // DoEvents keeps the form repainting while this loop blocks the UI thread.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(200);
                }
            }
            if (isRFIDWrite)
            {
                lblPrintMsg.Text = "RFID写入成功!";
                lblPrintMsg.ForeColor = Color.Green;
            }
            // waitCount is shared with ReadICardNo, so it is reset for the next wait. qrRFIDCode
            // takes writeInfo even when the user gave up.
            waitCount = 0;
            qrRFIDCode = writeInfo;
            Application.DoEvents();
        }

        /// <summary>
        /// 显示RFID返回结果
        /// </summary>
        /// <param name="key">注册验证码</param>
        /// <param name="msg">RFID回传信息</param>
        public void ShowRFIDMsg(string key, string msg)
        {
            // Passed as the callback to every MCardHelper call. The last message is kept in
            // rfidErrMsg, which WriteRFIDInfo puts in front of its countdown.
            rfidErrMsg = msg;
            lblPrintMsg.Text = msg;
            lblPrintMsg.ForeColor = Color.Red;
        }

        public void FillDataICard()
        {
            CardCommon.IdentityCard identityCard;
            // On success the address, sex, ID number and name boxes are filled. On failure they
            // keep their old text.
            bool rel = UsbProxy.MCardHelper.ReadIdentityCard(out identityCard, ShowRFIDMsg);
            if (!rel)
            {
                lblPrintMsg.Text = "身份证读取失败！";
                lblPrintMsg.ForeColor = Color.Red;
            }
            else
            {
                lblPrintMsg.Text = "身份证读取成功！";
                lblPrintMsg.ForeColor = Color.Green;

                txtF_Address2.Text = identityCard.address;
                sex = identityCard.sex;
                // The sex text maps to combo values 1 and 2, and any other text maps to 3.
                switch (sex)
                {
                    case "男":
                        cbF_Sex.SelectedValue = Convert.ToByte(1);
                        break;
                    case "女":
                        cbF_Sex.SelectedValue = Convert.ToByte(2);
                        break;
                    default:
                        cbF_Sex.SelectedValue = Convert.ToByte(3);
                        break;
                }
                txtF_CardNumber.Text = identityCard.identityCardNo;
                txtF_CName2.Text = identityCard.name;
            }
        }
        #endregion

        #region 身份证RFID比特读取----
        /// <summary>
        /// 视为是RFID比特一样读取
        /// </summary>
        /// <returns></returns>
        string ReadICardNo()
        {
            // Polls until txtF_CardNumber holds an 18-character number different from iCardNoPre,
            // the last accepted one, so the same card twice is not taken as a new read.
            isICardRead = false;
            isICardErr = false;
            string readOutKey = "";

            OpenICard();
            while (!isICardRead)
            {
                ReadOneICardNo();
                waitCount++;
                readOutKey = txtF_CardNumber.Text.Trim();

                if (iCardNoPre != readOutKey && readOutKey.Length == 18)
                {
                    iCardNoPre = readOutKey;
                    isICardRead = true;
                }
                else
                {
                    lblPrintMsg.Text = "请换下一张身份证!";
                    lblPrintMsg.ForeColor = Color.Red;
                }

                // The wait also ends when progressBarlblLastTime has run down to zero. Yes
                // restarts the count, and No stops with isICardErr set.
                if (waitCount > 300 || progressBarlblLastTime.Value <= 0)
                {
                    DialogResult rst = FwApplication.ShowMessage("MCardHelper_504", MessageBoxButtons.YesNo);
                    if (rst == DialogResult.Yes)
                    {
                        waitCount = 0;
                    }
                    else
                    {
                        isICardErr = true;
                        break;
                    }
                }

                if (!isICardRead)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(200);
                }
            }

            if (isICardRead)
            {
                lblPrintMsg.Text = "身份证读取成功!";
                lblPrintMsg.ForeColor = Color.Green;
            }
            else
            {
                lblPrintMsg.Text = "身份证读取失败!";
                lblPrintMsg.ForeColor = Color.Red;
            }
            waitCount = 0;
            Application.DoEvents();
            isReadCard = false;
            // After a cancel this still returns the previously accepted number, so callers must
            // check isICardErr.
            return iCardNoPre;
        }
        #endregion

        #region 身份证

        public void FillData()
        {
            try
            {
                // Each buffer is at least as large as the length passed in for it; the ID code
                // (36) and the address (70) use larger buffers.
                byte[] peopleName = new byte[30];
                int sLen = 30;
                // The SDK writes into the array through a ref to its first element. sLen passes a
                // length and gets back the length written.
                CVR100A_U_DSDK.GetPeopleName(ref peopleName[0], ref sLen);
                byte[] peopleIDCode = new byte[36];
                sLen = 36;
                CVR100A_U_DSDK.GetPeopleIDCode(ref peopleIDCode[0], ref sLen);

                byte[] peopleNation = new byte[30];
                sLen = 3;
                CVR100A_U_DSDK.GetPeopleNation(ref peopleNation[0], ref sLen);
                byte[] startDate = new byte[30];
                sLen = 16;
                CVR100A_U_DSDK.GetStartDate(ref startDate[0], ref sLen);


                byte[] peopleBirthday = new byte[30];
                sLen = 16;
                CVR100A_U_DSDK.GetPeopleBirthday(ref peopleBirthday[0], ref sLen);

                byte[] peopleAddress = new byte[70];
                sLen = 70;
                CVR100A_U_DSDK.GetPeopleAddress(ref peopleAddress[0], ref sLen);

                byte[] endDate = new byte[30];
                sLen = 16;
                CVR100A_U_DSDK.GetEndDate(ref endDate[0], ref sLen);

                byte[] department = new byte[30];
                sLen = 30;
                CVR100A_U_DSDK.GetDepartment(ref department[0], ref sLen);

                byte[] peopleSex = new byte[30];
                sLen = 3;
                CVR100A_U_DSDK.GetPeopleSex(ref peopleSex[0], ref sLen);

                byte[] samId = new byte[32];
                CVR100A_U_DSDK.CVR_GetSAMID(ref samId[0]);

                // Each buffer is decoded as GB2312, then NUL padding is removed and spaces are
                // trimmed. Only address, sex, ID number and name reach the form.
                txtF_Address2.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(peopleAddress).Replace("\0", "").Trim();
                this.sex = System.Text.Encoding.GetEncoding("GB2312").GetString(peopleSex).Replace("\0", "").Trim();
                // Same sex mapping as FillDataICard, giving 1, 2 or 3.
                switch (this.sex)
                {
                    case "男":
                        cbF_Sex.SelectedValue = Convert.ToByte(1);
                        break;
                    case "女":
                        cbF_Sex.SelectedValue = Convert.ToByte(2);
                        break;
                    default:
                        cbF_Sex.SelectedValue = Convert.ToByte(3);
                        break;
                }
                txtF_CardNumber.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(peopleIDCode).Replace("\0", "").Trim();
                txtF_CName2.Text = System.Text.Encoding.GetEncoding("GB2312").GetString(peopleName).Replace("\0", "").Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        #endregion

        #region IC身份 初始化
        void IniCVRCARD()
        {
            try
            {
                FwApplication.SetStatusBar(0, "正在初始化身份证阅读器……");

                int iPort;
                // Tries ports 1001 to 1016 and keeps the result in iRetUSB. Ports 1 to 4 (iRetCOM)
                // are tried only when none of those returns 1. Each loop stops at the first port
                // that returns 1.
                for (iPort = 1001; iPort <= 1016; iPort++)
                {
                    iRetUSB = CVR100A_U_DSDK.CVR_InitComm(iPort);
                    if (iRetUSB == 1)
                        break;
                }

                if (iRetUSB != 1)
                {
                    for (iPort = 1; iPort <= 4; iPort++)
                    {
                        iRetCOM = CVR100A_U_DSDK.CVR_InitComm(iPort);
                        if (iRetCOM == 1)
                            break;
                    }
                }

                if (iRetCOM == 1 || iRetUSB == 1)
                {
                    FwApplication.SetStatusBar(0, "身份证阅读器初始化成功！");
                    isIniCVRRead = true;
                    // iCardType 1 sends ReadOneICardNo down the CVR authenticate-and-read path.
                    iCardType = 1;
                }
                else
                {
                    FwApplication.SetStatusBar(0, "身份证阅读器初始化失败！");
                    isIniCVRRead = false;
                }
            }
            catch (Exception ex)
            {
                FwApplication.SetStatusBar(0, "身份证阅读器初始化失败！");
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        public override void OnLookupReturn(object objResult)
        {
            if (objResult != null)
            {
                // Expects an object[] holding byte pay type, byte pay status, decimal amount and
                // DateTime at slots 0 to 3. Unboxing needs these exact types, or it throws.
                // SavePayStatus takes the status before the type.
                object[] results = (object[])objResult;
                byte payType = (byte)results[0];
                byte payStatus = (byte)results[1];
                decimal payMoney = (decimal)results[2];
                DateTime payTime = (DateTime)results[3];
                SavePayStatus(payStatus, payType, payMoney, payTime);
            }
        }

        private void btnSalePayOnLine_Click(object sender, EventArgs e)
        {
            // Only real-name orders need a mobile number. An empty number and an invalid one get
            // the same message.
            if (prjPlayMode.F_IsRealName && prjPlayMode.F_IsRealNameOrder)
            {
                if (txtF_Mobile2.Text.Trim().Length == 0)
                {
                    FwApplication.ShowMessage("mem0003", MessageBoxButtons.OK);
                    return;
                }               

                if (!StringUtil.IsMobileNo(txtF_Mobile2.Text.Trim()))
                {
                    FwApplication.ShowMessage("mem0003", MessageBoxButtons.OK);
                    return;
                }
            }

            if (CheckPrinterStatus())
            {
                // Save runs only after the printer check passes. When it succeeds, timer1 stops,
                // the pay form is shown modally with the order, its items and the chosen policy,
                // and this form closes once that dialog returns.
                byte payTimeOut = 20;
                if (Save(payTimeOut))
                {
                    timer1.Enabled = false;

                    Tb_PrjPlaySalePolicy vSalePolicy = (Tb_PrjPlaySalePolicy)cbF_SalePolicyId.SelectedItem;
                    frmSaleTicketNoSeatExTouchPay frm = new frmSaleTicketNoSeatExTouchPay();
                    frm.InitOrderInfo(order, oitemList, prjPlayMode, vSalePolicy, mPriceList);
                    frm.Owner = this;
                    frm.ShowDialog();
                    frm.Close();

                    this.Close();
                }
                    
            }
        }

        /// <summary>
        /// 打印机
        /// </summary>
        /// <returns></returns>
        bool CheckPrinterStatus()
        {
            bool flag = true;
            // A missing printer configuration fails at once and hides the progress bar and print
            // state label.
            if (FwApplication.ClientPrinerts == null)
            {
                FwApplication.ShowMessage("PB00013", MessageBoxButtons.OK);
                progressBar1.Visible = false;
                lblPrintState.Visible = false;
                flag = false;
                return flag;
            }
            string vPrinterStringA = FwApplication.ClientPrinerts.PrinterA;
            string vPrinterStringB = FwApplication.ClientPrinerts.PrinterB;
            bool isPrinterWidth=false;
            bool isPrinterLarge = false;
            // Both configured names must match installed printers exactly. An empty name leaves
            // its flag false, so the check fails.
            if (vPrinterStringA.Length > 0 && vPrinterStringB.Length > 0)
            {
                foreach (string sPrint in PrinterSettings.InstalledPrinters)
                {
                    if (sPrint == vPrinterStringA)
                    {
                        isPrinterWidth = true;
                        break;
                    }
                }
                foreach (string sPrint in PrinterSettings.InstalledPrinters)
                {
                    if (sPrint == vPrinterStringB)
                    {
                        isPrinterLarge = true;
                        break;
                    }
                }
            }
            if (!isPrinterWidth || !isPrinterLarge)
            {
                FwApplication.ShowMessage("PB00013", MessageBoxButtons.OK);
                progressBar1.Visible = false;
                lblPrintState.Visible = false;
                flag = false;
                return flag;
            }
            // A passing check turns off both action buttons before returning true, so the caller
            // goes on with them disabled.
            BtnSave.Enabled = false;
            btnSalePayOnLine.Enabled = false;
            return flag;
        }
    }
}
