/*
 * Popup that hosts a MonthCalendar and reports the chosen date through DateSelected, then closes.
 * Clicking a date, or pressing Enter in the calendar, the form or the anchor control, raises the
 * event with the selected day plus the current time of day; Escape closes without raising it. Each
 * constructor wires the handlers through InitEvent, and Dispose removes them through
 * FinalizeEvent. OnPaint draws a thin black border because the form has none.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace celerity.client.mvcframework.Windows.Controls {
    public class frmCalendarPopup : PopupForm {
        private System.Windows.Forms.MonthCalendar monthCalendar;

        protected override void Dispose(bool disposing) {
            if(disposing) {
                FinalizeEvent();

                if(components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

		private void InitializeComponent() {
			this.monthCalendar = new System.Windows.Forms.MonthCalendar();
			this.SuspendLayout();
			// 
			// monthCalendar
			// 
			this.monthCalendar.Location = new System.Drawing.Point(1, 1);
			this.monthCalendar.Name = "monthCalendar";
			this.monthCalendar.TabIndex = 0;
			// 
			// frmCalendarPopup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(208, 157);
			this.Controls.Add(this.monthCalendar);
			this.Name = "frmCalendarPopup";
			this.Text = "frmCalendarPopup";
			this.ResumeLayout(false);

		}
        private System.ComponentModel.IContainer components = null;

        public frmCalendarPopup() {
            InitializeComponent();

            InitEvent();
        }

        /// <summary>
        /// base(ctr) runs first and sets m_Parent, so InitEvent can hook the anchor control's
        /// KeyPress.
        /// </summary>
        public frmCalendarPopup(Control ctr)
            : base(ctr) {
            InitializeComponent();

            InitEvent();
        }

        public frmCalendarPopup(Control ctr, object dt)
            : this(ctr) {
            // A null or non-DateTime value falls back to today's date.
            if(dt is DateTime && dt != null) {
                monthCalendar.SetDate(Convert.ToDateTime(dt));
            }
            else {
                monthCalendar.SetDate(System.DateTime.Now);
            }
        }



        public event DDateSelectedEventHandler DateSelected;

        #region	virtual functions

        protected virtual void OnDateSelected(DateTime dt) {
            if(DateSelected != null)
                DateSelected(dt);
        }

        #endregion

        #region	private methods

        private void InitEvent() {
            monthCalendar.MouseUp += new MouseEventHandler(monthCalendar_MouseUp);
            monthCalendar.KeyDown += new KeyEventHandler(monthCalendar_KeyDown);
            this.KeyDown += new KeyEventHandler(frmCalendarPopup_KeyDown);
            if(m_Parent != null)
                m_Parent.KeyPress += new KeyPressEventHandler(m_Parent_KeyPress);
        }

        private void FinalizeEvent() {
            monthCalendar.MouseUp -= new MouseEventHandler(monthCalendar_MouseUp);
            monthCalendar.KeyDown -= new KeyEventHandler(monthCalendar_KeyDown);
            this.KeyDown -= new KeyEventHandler(frmCalendarPopup_KeyDown);
            if(m_Parent != null)
                m_Parent.KeyPress -= new KeyPressEventHandler(m_Parent_KeyPress);
        }

        #endregion

        #region	event handlers

        private void monthCalendar_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyValue == (int)Keys.Enter) {
                // SelectionStart is midnight of the chosen day, so adding the current time of day
                // 14:30:05 yields that day at 14:30:05.
                OnDateSelected(monthCalendar.SelectionStart.Add(DateTime.Now.TimeOfDay));
                this.Close();
            }
            if(e.KeyValue == (int)Keys.Escape) this.Close();
        }

        private void frmCalendarPopup_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyValue == (int)Keys.Enter) {
                OnDateSelected(monthCalendar.SelectionStart.Add(DateTime.Now.TimeOfDay));
                this.Close();
            }
            if(e.KeyValue == (int)Keys.Escape) this.Close();
        }

        /// <summary>
        /// Any other key typed into the anchor control is marked Handled, which suppresses its
        /// default processing while the popup is open.
        /// </summary>
        private void m_Parent_KeyPress(object sender, KeyPressEventArgs e) {
            if(e.KeyChar == '\r') {
                OnDateSelected(monthCalendar.SelectionStart.Add(DateTime.Now.TimeOfDay));
                this.Close();
            }
            else
                if(e.KeyChar == (char)Keys.Escape) {
                    this.Close();
                }
                else
                    e.Handled = true;
        }

        private void monthCalendar_MouseUp(object sender, MouseEventArgs e) {
            // Only a hit on a date cell selects; clicks on the title, arrows or week numbers fall
            // through the switch and leave the popup open.
            MonthCalendar.HitTestInfo hit = monthCalendar.HitTest(this.PointToClient(Control.MousePosition));
            switch(hit.HitArea) {
                case MonthCalendar.HitArea.Date:
                    monthCalendar.SelectionStart = hit.Time;
                    OnDateSelected(hit.Time.Add(DateTime.Now.TimeOfDay));
                    this.Close();
                    break;
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
            base.OnPaint(e);

            // Width and height are reduced by one because DrawRectangle covers one extra pixel on
            // the right and bottom, which would otherwise fall outside the client area.
            Rectangle rect = new Rectangle(this.ClientRectangle.Location, new Size(this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1));
            Pen pen = new Pen(Color.Black);
            e.Graphics.DrawRectangle(pen, rect);
        }

        #endregion
    }
}
