/*
 * A settings dialog for a card-payment terminal that reads and writes the TERMINF section of an
 * INI file. The constructor fills the lists: two connection types, the system's serial ports and
 * two baud entries. Load then selects the saved values, and the chosen connection type enables
 * either the WIFI group or the serial group. OK writes the enabled group's values to the x64 file
 * and copies that file over the x86 one, so both end up identical.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls;
using Ticket.Utils;
using celerity.client.mvcframework.Windows;
using System.IO.Ports;
using System.IO;

namespace celerity.client.common.Pay
{
    public partial class frmUnionPaySet : celerity.client.mvcframework.Windows.Controls.Form
    {
        //银联pos终端参数文件
        private string unionConfig = Application.StartupPath + @"\UnionPay\x64\Pos.Ini";
        /// <summary>
        /// This file is never read here; OK overwrites it with a copy of the x64 file.
        /// </summary>
        private string unionConfigx86 = Application.StartupPath + @"\UnionPay\x86\Pos.Ini";
        public frmUnionPaySet()
        {
            InitializeComponent();

            // The lists must be filled before Load runs InitDate, because selecting a saved item
            // only works once that item is in the list.
            InitControl();
        }
        /// <summary>
        /// 初始界面数据
        /// </summary>
        private void InitControl()
        {

            Dictionary<string, string> connectDic = new Dictionary<string, string>();
            connectDic.Add("1", "WIFI");
            connectDic.Add("2", "串口模式(蓝牙底座)");

            BindingSource connectBinding = new BindingSource();
            connectBinding.DataSource = connectDic;
            this.comboxConnect.DataSource = connectBinding;
            // The selected value is the dictionary key ("1" or "2"), and btnOk_Click stores that
            // key as CONNTYPE.
            this.comboxConnect.ValueMember = "key";
            this.comboxConnect.DisplayMember = "value";

            //读取系统的串口号
            string[] str = SerialPort.GetPortNames();
            foreach (string s in str)
            {
                // The first three characters are dropped, so "COM3" is listed and saved as "3".
                this.comboBoxPIN_COM.Items.Add(s.Substring(3));
            };

            //波特率设置
            this.comboBoxPIN_BAND.Items.Add("1");
            this.comboBoxPIN_BAND.Items.Add("2");
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitDate()
        {
            this.comboxConnect.SelectedValue = IniConfigUtil.ProfileReadValue("TERMINF", "CONNTYPE", unionConfig);

            this.textBoxIP.Text = IniConfigUtil.ProfileReadValue("TERMINF", "IP", unionConfig);
            this.textBoxTIMEOUT.Text = IniConfigUtil.ProfileReadValue("TERMINF", "TIMEOUT", unionConfig);
            // If the saved port is not among the current ports, nothing is selected, and OK leaves
            // the stored PIN_COM unchanged.
            comboBoxPIN_COM.SelectedItem = IniConfigUtil.ProfileReadValue("TERMINF", "PIN_COM", unionConfig);
            this.comboBoxPIN_BAND.SelectedItem = IniConfigUtil.ProfileReadValue("TERMINF", "PIN_BAND", unionConfig);

        }

        private void frmUnionPaySet_Load(object sender, EventArgs e)
        {
            InitDate();
            string url = "http://www.vendor.example/download/%E9%93%B6%E5%95%86MIS%E7%B3%BB%E7%BB%9F%E6%99%BA%E8%83%BD%E7%BB%88%E7%AB%AF%E8%BF%9E%E6%8E%A5%E7%A5%A8%E5%8A%A1%E7%B3%BB%E7%BB%9F%E8%AE%BE%E7%BD%AE%E6%93%8D%E4%BD%9C%E6%89%8B%E5%86%8C2019.pdf";
            this.lnkAdd.Links.Clear();
            // The whole URL is the link data that lnkAdd_Click reads back from Links[0].
            this.lnkAdd.Links.Add(0, url.Length, url);      
        }

        private void comboxConnect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboxConnect.SelectedItem == null) return;
            // The cast holds because the items come from the dictionary, which enumerates
            // KeyValuePair entries.
            string key = ((KeyValuePair<string, string>)this.comboxConnect.SelectedItem).Key;
            switch (key)
            {
                case "1":
                    this.groupBoxWifi.Enabled = true;
                    this.groupBoxCom.Enabled = false;
                    break;
                case "2":
                    this.groupBoxWifi.Enabled = false;
                    this.groupBoxCom.Enabled = true;
                    break;
                default: break;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {

            #region 设置文件写入

            //保存连接方式
            IniConfigUtil.ProfileWriteValue("TERMINF", "CONNTYPE", this.comboxConnect.SelectedValue.ToString(), unionConfig);


            // Only the enabled group is saved, so the keys of the other connection type keep their
            // earlier values.
            if (groupBoxWifi.Enabled) 
            {
                IniConfigUtil.ProfileWriteValue("TERMINF", "IP", this.textBoxIP.Text.Trim(), unionConfig);
                IniConfigUtil.ProfileWriteValue("TERMINF", "TIMEOUT", this.textBoxTIMEOUT.Text.Trim(), unionConfig);
            }

            if (groupBoxCom.Enabled)
            {//必须设置项
                if (this.comboBoxPIN_COM.SelectedItem != null)
                {
                    IniConfigUtil.ProfileWriteValue("TERMINF", "PIN_COM", this.comboBoxPIN_COM.SelectedItem.ToString(), unionConfig);
                }
                if (this.comboBoxPIN_BAND.SelectedItem != null)
                {
                    IniConfigUtil.ProfileWriteValue("TERMINF", "PIN_BAND", this.comboBoxPIN_BAND.SelectedItem.ToString(), unionConfig);
                }
            }

            // The true argument lets the copy overwrite an existing x86 file.
            File.Copy(unionConfig, unionConfigx86, true);

            FwApplication.ShowFrameMessage("SubmitSuccess");
            this.Close();

            #endregion

        }

        /// <summary>
        /// 下载POS智能终端连接票务系统操作手册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lnkAdd_Click(object sender, EventArgs e)
        {
            // Opens the URL stored in the link data, using the shell's default handler.
            System.Diagnostics.Process.Start(lnkAdd.Links[0].LinkData.ToString());  
        }



    }
}
