/*
 * Binds a parameterless method on a host object to one or more tool strip items, so that clicking
 * any of them calls that method through reflection. The constructor hooks the click handler onto
 * each item and keeps the items in Items. Enable and Disable then switch every held item on or off
 * together. An exception thrown while invoking is shown in a message box instead of being passed
 * on.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MapDraw.Controls
{
    /// <summary>
    /// 使用MethodInfo的方法话的命令，类似一个组件
    /// </summary>
    public class Command
    {
        /// <summary>
        /// Items is already an empty list from its field initializer, so items can be added here,
        /// and a null items array leaves it empty. Disable runs after the loop so that a command
        /// created disabled also greys out the items just attached.
        /// </summary>
        public Command(string name, object host, MethodInfo method, bool enabledDefault, params ToolStripItem[] items)
        {
            this.Name = name;
            this.Host = host;
            this.Method = method;

            if (items != null)
            {
                foreach (ToolStripItem item in items)
                {
                    item.Click += new System.EventHandler(i_Click);
                    Items.Add(item);
                }
            }
            if (!enabledDefault)
                this.Disable();
        }

        void i_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Null arguments means Method must take no parameters; Host is the instance it
                // runs on.
                Method.Invoke(Host, null);
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps an exception thrown inside the invoked method in
                // TargetInvocationException, so the inner message is shown instead of the
                // wrapper's.
                MessageBox.Show(ex.InnerException.Message);
            }
            catch (System.Exception ei)
            {
                MessageBox.Show(ei.Message);
            }
        }

        private string _name;

        /// <summary>
        /// 命令名称
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private object _host;

        /// <summary>
        /// 命令宿主
        /// </summary>
        public object Host
        {
            get { return _host; }
            set { _host = value; }
        }

        private MethodInfo _method;

        /// <summary>
        /// 要执行的方法
        /// </summary>
        public MethodInfo Method
        {
            get { return _method; }
            set { _method = value; }
        }

        private List<ToolStripItem> _items = new List<ToolStripItem>();

        /// <summary>
        /// 关联的ToolStripMenuItem
        /// </summary>
        public List<ToolStripItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public void Enable()
        {
            foreach (ToolStripItem btn in Items)
                btn.Enabled = true;
        }

        public void Disable()
        {
            foreach (ToolStripItem btn in Items)
                btn.Enabled = false;
        }
    }
}
