/*
 * Extends each control, except another provider of this type, with a designer-visible RightTag
 * string. The tag is kept in a hashtable keyed by the control instance. GetRightTag and
 * SetRightTag read and replace that entry, and a control with no entry reads as an empty string.
 */
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;

namespace celerity.client.mvcframework.Windows.Controls {
    [ProvideProperty("RightTag", typeof(Control))]
    public class RightTagPropertyProvider: System.Windows.Forms.UserControl, IExtenderProvider {
        private Hashtable m_hashControls = new Hashtable();
        private System.ComponentModel.IContainer components = null;

        public RightTagPropertyProvider() {
            // 该调用是设计器所必需的。
            InitializeComponent();
        }

        #region IExtenderProvider 成员
        bool IExtenderProvider.CanExtend(object target) {
            if(target is Control && !(target is RightTagPropertyProvider)) {
                return true;
            } else
                return false;
        }
        #endregion

        [DefaultValue("")]
        public string GetRightTag(Control control) {
            // Only strings are ever stored, so the cast holds; a missing key and a stored null
            // both yield null here.
            string strValue = (string)m_hashControls[control];
            if(strValue == null)
                strValue = string.Empty;
            return strValue;
        }

        public void SetRightTag(Control control, string value) {
            // Removing first lets Add succeed for a control that already has an entry, so setting
            // a tag again replaces it instead of throwing.
            m_hashControls.Remove(control);
            m_hashControls.Add(control, value);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Desktop;
            this.Name = "RightTagPropertyProvider";
            this.Size = new System.Drawing.Size(16, 16);
            this.ResumeLayout(false);
        }
    }
}
