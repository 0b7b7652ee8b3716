// Stand-in for DevExpress (DevExpress.XtraBars): the dialog behind BarManager.Customize.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Lists the bars (checked = shown) and, for the selected bar, the manager's commands
    /// (checked = on the bar). Checking a command adds it to the end of the bar, unchecking removes it.
    /// </summary>
    internal class BarCustomizationForm : System.Windows.Forms.Form
    {
        private readonly BarManager manager;
        private readonly CheckedListBox barList = new CheckedListBox();
        private readonly CheckedListBox commandList = new CheckedListBox();
        private bool filling;

        internal BarCustomizationForm(BarManager manager)
        {
            this.manager = manager;
            Text = "自定义";
            ClientSize = new Size(460, 360);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;

            barList.SetBounds(8, 8, 160, 310);
            barList.CheckOnClick = true;
            commandList.SetBounds(176, 8, 276, 310);
            commandList.CheckOnClick = true;
            System.Windows.Forms.Button close = new System.Windows.Forms.Button { Text = "关闭", DialogResult = DialogResult.OK };
            close.SetBounds(372, 326, 80, 26);
            AcceptButton = CancelButton = close;
            Controls.AddRange(new Control[] { barList, commandList, close });

            foreach (Bar bar in manager.Bars)
            {
                barList.Items.Add(new Entry(bar.Text.Length > 0 ? bar.Text : bar.BarName, bar), bar.Visible);
            }
            barList.ItemCheck += delegate(object s, ItemCheckEventArgs e)
            {
                ((Bar)((Entry)barList.Items[e.Index]).Value).Visible = e.NewValue == CheckState.Checked;
            };
            barList.SelectedIndexChanged += delegate { FillCommands(); };
            commandList.ItemCheck += OnCommandCheck;
            if (barList.Items.Count > 0) barList.SelectedIndex = 0;
        }

        private Bar SelectedBar
        {
            get { return barList.SelectedItem == null ? null : (Bar)((Entry)barList.SelectedItem).Value; }
        }

        private void FillCommands()
        {
            filling = true;
            commandList.Items.Clear();
            Bar bar = SelectedBar;
            if (bar != null)
            {
                foreach (BarItem item in manager.Items)
                {
                    if (!(item is BarButtonItem || item is BarSubItem) || item.Caption.Length == 0) continue;
                    commandList.Items.Add(new Entry(item.Caption, item), IndexOf(bar, item) >= 0);
                }
            }
            filling = false;
        }

        private void OnCommandCheck(object sender, ItemCheckEventArgs e)
        {
            Bar bar = SelectedBar;
            if (filling || bar == null) return;
            BarItem item = (BarItem)((Entry)commandList.Items[e.Index]).Value;
            int index = IndexOf(bar, item);
            if (e.NewValue == CheckState.Checked && index < 0) bar.LinksPersistInfo.Add(new LinkPersistInfo(item, true));
            else if (e.NewValue != CheckState.Checked && index >= 0) bar.ItemLinks.RemoveAt(index);
        }

        private static int IndexOf(Bar bar, BarItem item)
        {
            for (int i = 0; i < bar.ItemLinks.Count; i++)
            {
                if (bar.ItemLinks[i].Item == item) return i;
            }
            return -1;
        }

        private class Entry
        {
            internal Entry(string text, object value)
            {
                Text = text;
                Value = value;
            }

            internal string Text;
            internal object Value;

            public override string ToString()
            {
                return Text.Replace("&", "");
            }
        }
    }
}
