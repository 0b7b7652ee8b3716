using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using MapDraw.Core;
using MapDraw.Objects;
using PrintedRfidQRCheck;
using CYVOTOR.IDCardReader.Utils;

using PrjPlay.Model;

using Order.Model;

using Ticket.Model;
using Ticket.Utils;


using Venue.Model;
using Global.Common;
using Global.Common.Model;
using AlvaTor.BarCode;
using System.Threading;

namespace Order.Utils
{
    public partial class OrderPrintEngine
    {
        #region 属性设置
        public static bool IsWriteDebugInfo
        {
            get { return isWriteDebugInfo; }
            set
            {
                if (isWriteDebugInfo != value)
                {
                    isWriteDebugInfo = value;
                }
            }
        }
        private static UserPrinters _ClientPrinerts;
        public static UserPrinters ClientPrinerts
        {
            get { return _ClientPrinerts; }
            set
            {
                if (_ClientPrinerts != value)
                {
                    _ClientPrinerts = value;
                }
            }
        }
        #endregion
        #region  刷卡相关

        public static bool IsIniRfidThreadRuning
        {
            get { return OrderPrintEngine.isIniRfidThreadRuning; }
            set { if (value)
            {  
                resumeEvent.Set(); 
            }
            else
            {
               
                    resumeEvent.Reset();  
            }
            OrderPrintEngine.isIniRfidThreadRuning = value;
            }
        }
 
        private static void ThreadUpdateRfidKey()
        {
            while (true)
            {
            if (IsIniRfidThreadRuning == false)
            {
                resumeEvent.WaitOne();
            }
            if (IniRfidEngine != null)
            {
                IniRfidEngine.UpdateRfidKey(new Action<string, string>(ActionLog));

                IniRfidEngine.WriteCheckedMark("0", new Action<string,string>(ActionLog));
                
            }
        }
        }

        public static CheckRfidQrConfig ClientCheckRfidQrConfig
        {
             get { return clientCheckRfidQrConfig; }
            set
            {
                if (clientCheckRfidQrConfig != value)
                {
                    clientCheckRfidQrConfig = value;
                    isWriteDebugInfo = clientCheckRfidQrConfig.IsWriteDebugInfo;
                    if (clientCheckRfidQrConfig.IsPrintedCheck)
                    {
                        OpenCheckRfidQrEngine();
                    }
                    if (clientCheckRfidQrConfig.IsIniRfid)
                    {
                        IniRfidEngine = new IDCarderEngine(Convert.ToInt32(clientCheckRfidQrConfig.IniRfidTypeId), clientCheckRfidQrConfig.IniRfidCom, clientCheckRfidQrConfig.RfidKeyString);

                        IniRfidEngine.OpenRfid();
                        iniRfidThread = new Thread(new ThreadStart(ThreadUpdateRfidKey));
                        iniRfidThread.IsBackground = true;
                        iniRfidThread.Start();
                    }
                }
            }
        }
        public static void CloseWriteValidCard()
        {
            if (cardEngine != null)
            {
                cardEngine.CloseCarder();
            }
            if (CheckQrEngine != null)
            {
                CheckQrEngine.CloseCarder();
            }
            if (CheckRfidEngine != null)
            {
                CheckRfidEngine.CloseCarder();
            }
        }

        public static void OpenCheckRfidQrEngine()
        {
            if (cardEngine != null)
            {

                cardEngine.OpenCarder();
                cardEngine.OpenRfid();              
            }

            if (cardEngine != null && isRFIDStarted && cardEngine.ComName == clientCheckRfidQrConfig.CheckRfidCom && cardEngine.ComName.ToUpper() != "USB")
            {

                CheckRfidEngine = cardEngine;

                if (clientCheckRfidQrConfig.CheckQrScanCom == clientCheckRfidQrConfig.CheckRfidCom && clientCheckRfidQrConfig.CheckQrScanCom.ToUpper() != "USB")
                {
                    CheckQrEngine = CheckRfidEngine;
                }
                else
                {
                    CheckQrEngine = new IDCarderEngine(Convert.ToInt32(clientCheckRfidQrConfig.CheckQrScanTypeId), clientCheckRfidQrConfig.CheckQrScanCom, clientCheckRfidQrConfig.RfidKeyString);
                    if (CheckQrEngine != null)
                    {
                        CheckQrEngine.OpenCarder();
                        CheckQrEngine.OpenRfid();
                    }
                }
            }
            else
            {
                if (clientCheckRfidQrConfig.CheckRfidTypeId > 0 
                    && clientCheckRfidQrConfig.CheckQrScanTypeId > 0 
                    )
                {
                    CheckRfidEngine = new IDCarderEngine(Convert.ToInt32(clientCheckRfidQrConfig.CheckRfidTypeId), clientCheckRfidQrConfig.CheckRfidCom, clientCheckRfidQrConfig.RfidKeyString);
                    if (CheckRfidEngine != null)
                    {
                        CheckRfidEngine.OpenCarder();
                        CheckRfidEngine.OpenRfid();
                        if (clientCheckRfidQrConfig.CheckQrScanCom == clientCheckRfidQrConfig.CheckRfidCom && clientCheckRfidQrConfig.CheckQrScanCom.ToUpper() != "USB")
                        {
                            CheckQrEngine = CheckRfidEngine;
                        }
                        else
                        {
                            CheckQrEngine = new IDCarderEngine(Convert.ToInt32(clientCheckRfidQrConfig.CheckQrScanTypeId), clientCheckRfidQrConfig.CheckQrScanCom, clientCheckRfidQrConfig.RfidKeyString);
                            if (CheckQrEngine != null)
                            {
                                CheckQrEngine.OpenCarder();
                                CheckQrEngine.OpenRfid();
                            }
                        }
                    }
                }
                else
                {

                    MessageBox.Show("请通过菜单：文件|默认打印机，设置RFID出票校验配置！","硬件设置错误",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
            }
        }
        #endregion
        #region  日志方法
        public static void ActionLog(string key,string msg)
        {

        } 
        #endregion

        #region 声音方法
        private static void PlaySoundByPath(string soundFilePath)
        {
            if (File.Exists(soundFilePath))
            {
                System.Media.SoundPlayer _soundPlayer = new System.Media.SoundPlayer(soundFilePath);
                _soundPlayer.Load();
                _soundPlayer.Play();
            }
            else
            {
            }

        }
        private static void PlaySound(string soundFileName)
        {
            string soundFilePath = Application.StartupPath + "//sound//" + soundFileName + ".wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放出错声音
        /// </summary>
        private static void PlaySoundErr()
        {
            string soundFilePath = Application.StartupPath + "//sound//err.wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放票号读取失败
        /// </summary>
        private static void PlaySoundReadTicketFail()
        {
            string soundFilePath = Application.StartupPath + "//sound//ReadTicketFail.wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放核票失败
        /// </summary>
        private static void PlaySoundValidTicketFail()
        {
            string soundFilePath = Application.StartupPath + "//sound//ValidTicketFail.wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放刷卡声音
        /// </summary>
        private static void PlaySoundDi()
        {
            string soundFilePath = Application.StartupPath + "//sound//di.wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放核票成功
        /// </summary>
        private static void PlaySoundValidTicketSuccess()
        {
            string soundFilePath = Application.StartupPath + "//sound//ValidTicketSuccess.wav";
            PlaySoundByPath(soundFilePath);
        }
        /// <summary>
        /// 播放重票核票声音
        /// </summary>
        private static void PlaySoundValidRepeatTicket()
        {
            string soundFilePath = Application.StartupPath + "//sound//ValidRepeatTicket.wav";
            PlaySoundByPath(soundFilePath);
        }
        #endregion
        #region 数据的转换
        //从数据库获取绘图文档
        public Document GetTicketFaceDocumentWeb(Tb_PrjPlayFace mTb_PrjPlayFace)
        {
            Document document = new Document();
            if (mTb_PrjPlayFace.F_DrawObjects.Length > 0)
            {
                document = GetTicketFaceDocument(mTb_PrjPlayFace.F_DrawObjects);
            }
            document.Width = mTb_PrjPlayFace.F_TicketWidth;
            document.Height = mTb_PrjPlayFace.F_TicketHeight;

            return document;
        }

        public static Document GetTicketFaceDocument(Tb_PrjPlayFace mTb_PrjPlayFace)
        {
            Document document = new Document();
            if (mTb_PrjPlayFace.F_DrawObjects.Length > 0)
            {
                document = GetTicketFaceDocument(mTb_PrjPlayFace.F_DrawObjects);
            }
            document.Width = mTb_PrjPlayFace.F_TicketWidth;
            document.Height = mTb_PrjPlayFace.F_TicketHeight;

            return document;
        }
        /// <summary>
        /// 根据数据库数据显示绘图文档数据
        /// </summary>
        /// <param name="mF_DrawObjects"></param>
        /// <returns></returns>
        public static Document GetTicketFaceDocument(byte[] mF_DrawObjects)
        {
            Document document = new Document();
            if (mF_DrawObjects.Length > 0)
            {
                Stream stream = new MemoryStream(mF_DrawObjects);
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = new MapDraw.IO.DocumentBinder();
                document = (Document)formatter.Deserialize(stream);
                document.SetDirtyFlag(false);              
                foreach (DrawObject drawObject in document.Items)
                {
                    document.Items.PrepareObject(drawObject);
                }               
                stream.Close();
                List<MapDraw.Objects.DrawObject> mDrawObjectList = new List<MapDraw.Objects.DrawObject>();
                foreach (DrawObject drawObject in document.Items)
                {//删除二维码
                    if (drawObject.TypeEnum == DrawObjectTypeEnum.DrawBarCode)
                        mDrawObjectList.Add(drawObject);
                }
                foreach (var mDrawObject in mDrawObjectList)
                {
                    document.Items.Remove(mDrawObject);//从绘图面板中移除
                }
                mDrawObjectList.Clear();   
            }
            return document;
        }
        #endregion
        /// <summary>
        /// 打印票
        /// </summary>
        /// <param name="order"></param>
        /// <param name="mSeatList"></param>
        /// <param name="mPriceList"></param>
        /// <param name="mSalePolicyList"></param>
        /// <returns></returns>
        public static bool Print(Tb_Order order,
            List<Tb_PrjPlaySeatPicAreaSeat> mSeatList,
            Tb_PrjPlaySeatPicArea seatPicAreaMode,
            List<Tb_PrjPlayPrice> mPriceList,
            List<Tb_PrjPlaySalePolicy> mSalePolicyList,
            List<Tb_PrjPlayFace> mTb_PrjPlayFaceList,
            Tb_PrjPlay prjPlayMode,
            Tb_Venue venueMode,
            List<Tb_SysOrgan> tb_SysOrganList,
            List<Tb_SysBaseCode> tb_SysBaseCodeList,
            Tb_SysUser printUser,

            UserPrinters userPrinters,
            List<PrinterModel> clientTicketPrinterList,
            Action<string, int,int> PringProgress,
            Action<string, string> rfidMsg,
            out string comment
            )
        {
            bool b = false;
            List<Tb_PrjPlaySeatPicArea> seatPicAreaList = new List<Tb_PrjPlaySeatPicArea>();
            seatPicAreaList.Add(seatPicAreaMode);
            b = Print(order, mSeatList, seatPicAreaList, mPriceList, mSalePolicyList, mTb_PrjPlayFaceList, prjPlayMode, venueMode,
                tb_SysOrganList,
                tb_SysBaseCodeList,
                printUser, userPrinters, clientTicketPrinterList, PringProgress, rfidMsg, false, out comment);

            return b;
        }
        /// <summary>
        /// 打印票
        /// </summary>
        /// <param name="order"></param>
        /// <param name="mSeatList"></param>
        /// <param name="seatPicAreaList"></param>
        /// <param name="mPriceList"></param>
        /// <param name="mSalePolicyList"></param>
        /// <returns></returns>
        public static bool Print(Tb_Order order,
            List<Tb_PrjPlaySeatPicAreaSeat> mSeatList,
            List<Tb_PrjPlaySeatPicArea> seatPicAreaList,
            List<Tb_PrjPlayPrice> mPriceList,
            List<Tb_PrjPlaySalePolicy> mSalePolicyList,
            List<Tb_PrjPlayFace> mTb_PrjPlayFaceList,
            Tb_PrjPlay prjPlayMode,
            Tb_Venue venueMode,
            List<Tb_SysOrgan> tb_SysOrganList,
            List<Tb_SysBaseCode> tb_SysBaseCodeList,
            Tb_SysUser printUser,

            UserPrinters userPrinters,
            List<PrinterModel> clientTicketPrinterList,
            Action<string, int,int> PringProgress,
            Action<string, string> rfidMsg,
            bool isChangeAreaStopPrint,
            out string comment
            )
        {
           return PrintByRows(order, mSeatList, seatPicAreaList, mPriceList, mSalePolicyList, mTb_PrjPlayFaceList, prjPlayMode, venueMode, tb_SysOrganList, tb_SysBaseCodeList, printUser, userPrinters, clientTicketPrinterList, PringProgress, rfidMsg, isChangeAreaStopPrint, out comment);
        }
    }
}
