/*
 * Paging bar bound to a PagedDataTable: the buttons call the table's move methods, and the label
 * and page box are redrawn from the table's PageSize, PageCount, RecordCount and CurrentPage when
 * it raises AfterPageScroll, DataTableDetached or AfterDataClear. Assigning DataTable subscribes
 * those events and refreshes at once, and setting it to null unsubscribes them. With no table
 * bound, the buttons do nothing and the label shows default figures.
 */
using System;
using System.Data;
using System.Windows.Forms;
using celerity.client.mvcframework.Windows.Controls.Interface;

namespace celerity.client.mvcframework.Windows.Controls {
	/// <summary>
	/// 数据跳转控制条。用于记录数据界面进行分页跳转前后的数据。
	/// </summary>
	public class DataPilot : System.Windows.Forms.UserControl {
		private NumericBox txtGoToPage;
		private Button btnGoToPage;
		private System.Windows.Forms.Label lblPageInfo;
		private Button btnLastPage;
		private Button btnNextPage;
		private Button btnPrevPage;
		private Button btnFirstPage;
		private PagedDataTable dataTable;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases the designer-created components that own the NumericBox and the buttons.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataPilot));
			this.lblPageInfo = new System.Windows.Forms.Label();
			this.txtGoToPage = new celerity.client.mvcframework.Windows.Controls.NumericBox(this.components);
			this.btnGoToPage = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
			this.btnLastPage = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
			this.btnNextPage = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
			this.btnPrevPage = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
			this.btnFirstPage = new celerity.client.mvcframework.Windows.Controls.Button(this.components);
			this.SuspendLayout();
			// 
			// lblPageInfo
			// 
			this.lblPageInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lblPageInfo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.lblPageInfo.Location = new System.Drawing.Point(7, 9);
			this.lblPageInfo.Name = "lblPageInfo";
			this.lblPageInfo.Size = new System.Drawing.Size(360, 17);
			this.lblPageInfo.TabIndex = 11;
			this.lblPageInfo.Text = "lblPageInfo";
			this.lblPageInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtGoToPage
			// 
			this.txtGoToPage.AllowNull = true;
			this.txtGoToPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtGoToPage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtGoToPage.CheckRegular = "";
			this.txtGoToPage.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtGoToPage.ForeColor = System.Drawing.Color.Black;
			this.txtGoToPage.Format = celerity.client.mvcframework.Windows.Controls.NumFormatEnum.INTEGER;
			this.txtGoToPage.Location = new System.Drawing.Point(371, 6);
			this.txtGoToPage.MaxByte = 65534;
			this.txtGoToPage.MaxValue = "";
			this.txtGoToPage.MinValue = "1";
			this.txtGoToPage.Name = "txtGoToPage";
			this.txtGoToPage.Precision = null;
			this.txtGoToPage.RegErrMsg = "不符合正则表达式校验！";
			this.txtGoToPage.Size = new System.Drawing.Size(31, 22);
			this.txtGoToPage.TabIndex = 13;
			this.txtGoToPage.Text = "1";
			this.txtGoToPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtGoToPage.Value = 1;
			// 
			// btnGoToPage
			// 
			this.btnGoToPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGoToPage.Image = ((System.Drawing.Image)(resources.GetObject("btnGoToPage.Image")));
			this.btnGoToPage.Location = new System.Drawing.Point(407, 5);
			this.btnGoToPage.Name = "btnGoToPage";
			this.btnGoToPage.RightEnabled = true;
			this.btnGoToPage.Size = new System.Drawing.Size(30, 23);
			this.btnGoToPage.TabIndex = 12;
			this.btnGoToPage.ToolTip = "转到指定的页";
			this.btnGoToPage.Click += new System.EventHandler(this.btnGoToPage_Click);
			// 
			// btnLastPage
			// 
			this.btnLastPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLastPage.Image = ((System.Drawing.Image)(resources.GetObject("btnLastPage.Image")));
			this.btnLastPage.Location = new System.Drawing.Point(527, 5);
			this.btnLastPage.Name = "btnLastPage";
			this.btnLastPage.RightEnabled = true;
			this.btnLastPage.Size = new System.Drawing.Size(30, 23);
			this.btnLastPage.TabIndex = 10;
			this.btnLastPage.ToolTip = "转到最后一页";
			this.btnLastPage.Click += new System.EventHandler(this.btnLastPage_Click);
			// 
			// btnNextPage
			// 
			this.btnNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnNextPage.Image")));
			this.btnNextPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnNextPage.Location = new System.Drawing.Point(497, 5);
			this.btnNextPage.Name = "btnNextPage";
			this.btnNextPage.RightEnabled = true;
			this.btnNextPage.Size = new System.Drawing.Size(30, 23);
			this.btnNextPage.TabIndex = 9;
			this.btnNextPage.Text = "&.";
			this.btnNextPage.ToolTip = "转到后一页";
			this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
			// 
			// btnPrevPage
			// 
			this.btnPrevPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevPage.Image")));
			this.btnPrevPage.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnPrevPage.Location = new System.Drawing.Point(467, 5);
			this.btnPrevPage.Name = "btnPrevPage";
			this.btnPrevPage.RightEnabled = true;
			this.btnPrevPage.Size = new System.Drawing.Size(30, 23);
			this.btnPrevPage.TabIndex = 8;
			this.btnPrevPage.Text = "&,";
			this.btnPrevPage.ToolTip = "转到前一页";
			this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
			// 
			// btnFirstPage
			// 
			this.btnFirstPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFirstPage.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstPage.Image")));
			this.btnFirstPage.Location = new System.Drawing.Point(437, 5);
			this.btnFirstPage.Name = "btnFirstPage";
			this.btnFirstPage.RightEnabled = true;
			this.btnFirstPage.Size = new System.Drawing.Size(30, 23);
			this.btnFirstPage.TabIndex = 7;
			this.btnFirstPage.ToolTip = "转到第一页";
			this.btnFirstPage.Click += new System.EventHandler(this.btnFirstPage_Click);
			// 
			// DataPilot
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.txtGoToPage);
			this.Controls.Add(this.btnGoToPage);
			this.Controls.Add(this.lblPageInfo);
			this.Controls.Add(this.btnLastPage);
			this.Controls.Add(this.btnNextPage);
			this.Controls.Add(this.btnPrevPage);
			this.Controls.Add(this.btnFirstPage);
			this.Name = "DataPilot";
			this.Size = new System.Drawing.Size(564, 32);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components = null;

		#region Overridden functions

		#endregion

		#region static variables
		/// <summary>
		/// Texts are loaded once for the type from the frame messages; strPageInfo is a format
		/// string filled, in order, with page size, page count, record count and current page.
		/// </summary>
		private static string strFirstPageHint = FwApplication.GetFrameMessage("FirstPageHint");
		private static string strPrevPageHint = FwApplication.GetFrameMessage("PrevPageHint");
		private static string strNextPageHint = FwApplication.GetFrameMessage("NextPageHint");
		private static string strLastPageHint = FwApplication.GetFrameMessage("LastPageHint");
		private static string strGoToPageHint = FwApplication.GetFrameMessage("GoToPageHint");
		private static string strPageInfo = FwApplication.GetFrameMessage("PageInfo");
		#endregion

		public DataPilot(): base() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			//set NumericBox TextBox
			txtGoToPage.MinValue = "1";
			// Replaces the designer's empty MaxValue, so typed page numbers are bounded to 1
			// through Int32.MaxValue.
			txtGoToPage.MaxValue = Int32.MaxValue.ToString();

			// Overwrites the designer tooltips with the loaded hints and shows the placeholder
			// page info, since no table is bound yet.
			RefreshControls();
		}

		private void RefreshControls() {
			btnFirstPage.ToolTip = strFirstPageHint;
			btnPrevPage.ToolTip = strPrevPageHint;
			btnNextPage.ToolTip = strNextPageHint;
			btnLastPage.ToolTip = strLastPageHint;
			btnGoToPage.ToolTip = strGoToPageHint;
			RefreshPageInfo();
		}

		private void RefreshPageInfo() {
			if(dataTable != null) {
				lblPageInfo.Text = string.Format(strPageInfo, dataTable.PageSize, dataTable.PageCount, dataTable.RecordCount, dataTable.CurrentPage);
				txtGoToPage.Text = dataTable.CurrentPage.ToString();
			}
			else {
				// Placeholder shown without a table: page size 10, one page, zero records, on page
				// 1.
				lblPageInfo.Text = string.Format(strPageInfo, 10, 1, 0, 1);
				txtGoToPage.Text = "1";
			}
		}

		private void GoToPage() {
			string strPageNo = txtGoToPage.Text;
			// Empty text, or text int.Parse rejects such as "abc" or a number above
			// Int32.MaxValue, returns without moving.
			if(strPageNo == null || strPageNo == string.Empty) return;
			int pageNo = 0;
			try {
				pageNo = int.Parse(strPageNo);
			}
			catch {
				return;
			}
			// The parsed number is passed on with no range check in this method.
			if(dataTable != null)
				dataTable.MoveToPage(pageNo);
		}

		private void dataTable_DataTableDetached() {
			RefreshPageInfo();
		}

		private void dataTable_AfterPageScroll(PagedDataTable dataSource) {
			RefreshPageInfo();
		}

		private void dataTable_AfterDataClear() {
			RefreshPageInfo();
		}

		#region Property

		[System.ComponentModel.Description("绑定到的 PagedDataTable")]
		public PagedDataTable DataTable {
			get {
				return dataTable;
			}
			set {
				// Handlers are detached only when the new value is null; the refresh call runs
				// while dataTable still refers to the old table.
				if(dataTable != null && value == null) {
					//解除事件绑定
					dataTable_AfterPageScroll(null);
					dataTable.AfterPageScroll -= new AfterPageScrollEventHandler(dataTable_AfterPageScroll);
					dataTable.DataTableDetached -= new DataTableDetachedEventHandler(dataTable_DataTableDetached);
					dataTable.AfterDataClear -= new AfterDataClearEventHandler(dataTable_AfterDataClear);
				}
				dataTable = value;
				if(dataTable != null) {
					//绑定事件
					dataTable.AfterPageScroll += new AfterPageScrollEventHandler(dataTable_AfterPageScroll);
					dataTable.DataTableDetached += new DataTableDetachedEventHandler(dataTable_DataTableDetached);
					dataTable.AfterDataClear += new AfterDataClearEventHandler(dataTable_AfterDataClear);
					// Refreshes straight away so the label reflects the newly bound table before
					// it raises any event.
					dataTable_AfterPageScroll(dataTable);
				}
			}
		}
		#endregion

		#region Event Handler

		/// <summary>
		/// Each button only asks the table to move; the label and page box update through the
		/// AfterPageScroll handler.
		/// </summary>
		private void btnLastPage_Click(object sender, EventArgs e) {
			if(dataTable != null) dataTable.MoveToLastPage();
		}

		private void btnNextPage_Click(object sender, EventArgs e) {
			if(dataTable != null) dataTable.MoveToNextPage();
		}

		private void btnPrevPage_Click(object sender, EventArgs e) {
			if(dataTable != null) dataTable.MoveToPrevPage();
		}

		private void btnFirstPage_Click(object sender, EventArgs e) {
			if(dataTable != null) dataTable.MoveToFirstPage();
		}

		private void btnGoToPage_Click(object sender, EventArgs e) {
			GoToPage();
		}

		private void txtGoToPage_KeyDown(object sender, KeyEventArgs e) {
			switch(e.KeyCode) {
				case Keys.Enter:
					GoToPage();
					break;
				case Keys.PageUp:
					dataTable.MoveToPrevPage();
					break;
				case Keys.PageDown:
					dataTable.MoveToNextPage();
					break;
			}
		}

		#endregion

	}
}
