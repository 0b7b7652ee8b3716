/*
 * Lets the user search plays by name and a perform-date range, a page at a time, and hands the
 * chosen play on. Execute only records where the choice goes. The list first loads when the form
 * loads, and after that whenever the pager's current page changes, which the search button sets
 * back to page 1. Choosing a play, by the OK button or a double-click, closes the form. The play
 * then goes either to the sender's OnLookupReturn or to the next action as a new command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlvaTor.T3Client.Proxy;
using celerity.client.mvcframework.Windows;
using Global.Common.Model;
using PrjPlay.Model;
using Venue.Model;

namespace AlvaTor.T3Client.OrderManage
{
    /// <summary>
    /// The play picker (action t3prjplay.t3prjplayselect). It is sent {next action, mode, ...}:
    /// it lists the plays of ProxyPrjPlay.GetPrjPlayList by name and perform date, a page at a
    /// time, and the chosen play goes back to the sender's OnLookupReturn when the mode is
    /// "retrun", else to the next action it was given.
    /// </summary>
    public class frmT3PrjPlaySelect : celerity.client.mvcframework.Windows.Controls.Form
    {
        private readonly System.Windows.Forms.TextBox txtF_Name = new System.Windows.Forms.TextBox();
        private readonly DateTimePicker txtStartF_PerformDate = new DateTimePicker();
        private readonly DateTimePicker txtEndF_PerformDate = new DateTimePicker();
        private readonly System.Windows.Forms.Button btnSearch = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button btnOk = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();
        private readonly DataGridView dataGridView1 = new DataGridView();
        private readonly celerity.client.mvcframework.Windows.Controls.PageData pageData1 = new celerity.client.mvcframework.Windows.Controls.PageData();
        /// <summary>
        /// Holds the page currently shown, in the same row order as the grid, so a grid row index
        /// picks its play here.
        /// </summary>
        private List<Tb_PrjPlay> prjPlayList = new List<Tb_PrjPlay>();
        /// <summary>
        /// Stays empty unless Execute is given a string. When it is empty and there is no return
        /// mode, choosing a play only closes the form.
        /// </summary>
        private string nextAction = "";
        /// <summary>
        /// Compared with the exact text "retrun".
        /// </summary>
        private string returnMode = "";

        public frmT3PrjPlaySelect()
        {
            this.Text = "选择演出场次";
            this.ClientSize = new Size(720, 460);
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            Panel top = new Panel();
            top.Dock = DockStyle.Top;
            top.Height = 36;
            System.Windows.Forms.Label lblName = new System.Windows.Forms.Label();
            lblName.Text = "演出名称";
            lblName.SetBounds(8, 11, 60, 20);
            txtF_Name.SetBounds(70, 8, 150, 22);
            System.Windows.Forms.Label lblDate = new System.Windows.Forms.Label();
            lblDate.Text = "演出日期";
            lblDate.SetBounds(230, 11, 60, 20);
            txtStartF_PerformDate.Format = DateTimePickerFormat.Custom;
            txtStartF_PerformDate.CustomFormat = "yyyy-MM-dd";
            txtStartF_PerformDate.SetBounds(292, 8, 100, 22);
            txtEndF_PerformDate.Format = DateTimePickerFormat.Custom;
            txtEndF_PerformDate.CustomFormat = "yyyy-MM-dd";
            txtEndF_PerformDate.SetBounds(400, 8, 100, 22);
            btnSearch.Text = "查询";
            btnSearch.SetBounds(510, 6, 70, 26);
            top.Controls.AddRange(new Control[] { lblName, txtF_Name, lblDate, txtStartF_PerformDate, txtEndF_PerformDate, btnSearch });

            Panel bottom = new Panel();
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            pageData1.SetBounds(4, 3, 420, 30);
            btnOk.Text = "确定";
            btnOk.SetBounds(550, 5, 75, 26);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(632, 5, 75, 26);
            bottom.Controls.AddRange(new Control[] { pageData1, btnOk, btnCancel });

            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            // One row at a time, since only the current row is handed on.
            dataGridView1.MultiSelect = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AddColumn("F_Id", "编号", 60);
            AddColumn("F_PrjName", "演出名称", 260);
            AddColumn("F_PerformDate", "演出时间", 140).DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            // Bound to the venue id. CellFormatting shows the venue's name in its place.
            AddColumn("F_VenueId", "场馆", 180);

            this.Controls.Add(dataGridView1);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            // Pressing Enter runs a search rather than choosing a play.
            this.AcceptButton = btnSearch;
            this.CancelButton = btnCancel;

            txtStartF_PerformDate.Value = DateTime.Today;
            // The default range runs from today to the same day one year ahead.
            txtEndF_PerformDate.Value = DateTime.Today.AddYears(1);
            // The search does not load data itself. It resets the pager, and the pager's
            // page-change handler reloads the list.
            btnSearch.Click += delegate { this.pageData1.CurrentPage = 1; };
            pageData1.CurrentPageChanged += delegate { InitData(); };
            btnOk.Click += delegate { ReturnPlay(); };
            dataGridView1.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 on the header row, so a double-click there does nothing.
                if (e.RowIndex >= 0)
                {
                    ReturnPlay();
                }
            };
            dataGridView1.CellFormatting += dataGridView1_CellFormatting;
            // The first load reads only the search controls and the pager, so it does not depend
            // on Execute having run.
            this.Load += delegate { InitData(); };
        }

        private DataGridViewTextBoxColumn AddColumn(string name, string header, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.DataPropertyName = name;
            column.HeaderText = header;
            column.Width = width;
            dataGridView1.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// objParam: [0] the action the chosen play goes to, [1] "retrun" to hand it back to the
        /// sender instead.
        /// </summary>
        public override object Execute(string strAction, object[] objParam)
        {
            if (objParam != null)
            {
                // Missing or non-string entries keep the earlier values, so a null objParam leaves
                // both empty.
                if (objParam.Length > 0 && objParam[0] is string)
                {
                    nextAction = (string)objParam[0];
                }
                if (objParam.Length > 1 && objParam[1] is string)
                {
                    returnMode = (string)objParam[1];
                }
            }
            return null;
        }

        /// <summary>
        /// Loads the pager's page of plays.
        /// </summary>
        private void InitData()
        {
            int recordCount = 0;
            bool isSuccess = false;
            string comment = "";
            this.Cursor = Cursors.WaitCursor;
            // The end day is stretched to its last second: an end day D reaches D 23:59:59, so
            // plays later that day are included. The start day begins at midnight. The two empty
            // strings are passed as they are.
            prjPlayList = ProxyPrjPlay.GetPrjPlayList(txtF_Name.Text.Trim(), "", "", txtStartF_PerformDate.Value.Date, txtEndF_PerformDate.Value.Date.AddDays(1).AddSeconds(-1),
                pageData1.CurrentPageIndex, pageData1.PageSize, out recordCount, out isSuccess, out comment);
            this.Cursor = Cursors.Default;
            if (!isSuccess)
            {
                // On failure the grid and the pager keep the previous page.
                FwApplication.ShowCustError(comment);
                return;
            }
            dataGridView1.DataSource = prjPlayList;
            // The pager receives the total count of matching plays, not the size of this page.
            pageData1.RecordCount = recordCount;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0 && dataGridView1.Columns[e.ColumnIndex].Name == "F_VenueId" && e.Value != null)
            {
                // Before formatting, the cell value is the venue id.
                int venueId = Convert.ToInt32(e.Value);
                Tb_Venue venue = ProxyVenue.Tb_VenueList.Find(delegate(Tb_Venue m) { return m.F_Id == venueId; });
                if (venue != null)
                {
                    // A venue id not found in the list stays shown as the number.
                    e.Value = venue.F_Name;
                }
            }
        }

        /// <summary>
        /// Hands the selected play back to the sender or on to the next action, and closes.
        /// </summary>
        private void ReturnPlay()
        {
            // The row index is checked against the list because the grid is bound to it row for
            // row. With no current row, the user is asked to choose one.
            if (dataGridView1.CurrentRow == null || dataGridView1.CurrentRow.Index >= prjPlayList.Count)
            {
                FwApplication.ShowCustMessage("请选择演出场次！");
                return;
            }
            Tb_PrjPlay play = prjPlayList[dataGridView1.CurrentRow.Index];
            // The result is set and Close is called before the play is handed on.
            this.DialogResult = DialogResult.OK;
            this.Close();
            if (returnMode == "retrun")
            {
                // A dialog sent from a form of the main frame is owned by the frame; the sender is
                // its active child.
                System.Windows.Forms.Form sender = this.Owner;
                // Without an MDI owner, the owner itself is taken as the sender.
                if (sender != null && sender.IsMdiContainer && sender.ActiveMdiChild != null)
                {
                    sender = sender.ActiveMdiChild;
                }
                celerity.client.mvcframework.Windows.Controls.Form owner = sender as celerity.client.mvcframework.Windows.Controls.Form;
                if (owner != null)
                {
                    owner.OnLookupReturn(play);
                }
            }
            else if (nextAction.Length > 0)
            {
                // The play goes as the only parameter, in view mode.
                FwApplication.SendCommand(nextAction, new object[] { play }, EnumActionMode.View);
            }
        }
    }
}
