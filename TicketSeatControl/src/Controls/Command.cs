/*
 * Runs a parameterless method on a host object, found by reflection, whenever any of a set of tool
 * strip items is clicked, and enables or disables those items as one group. The constructor wires
 * each item's Click event to a shared handler, which invokes the method and shows any failure in a
 * message box rather than letting it escape. Items added later through the Items list are switched
 * by Enable and Disable but are not wired to Click.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace TicketSeatControl.Controls
{
    public class Command
    {
        private string _name;
        private object _host;
        private MethodInfo _method;
        private List<ToolStripItem> _items = new List<ToolStripItem>();

        public Command(string name, object host, MethodInfo method, bool enabledDefault, params ToolStripItem[] items)
        {
            this.Name = name;
            this.Host = host;
            this.Method = method;
            if (items != null)
            {
                foreach (ToolStripItem item in items)
                {
                    item.Click += new EventHandler(i_Click);
                    this.Items.Add(item);
                }
            }

            // Runs after all items are collected, so a command created disabled starts with every
            // item greyed out.
            if (!enabledDefault)
                this.Disable();
        }

        void i_Click(object sender, EventArgs e)
        {
            try
            {
                // Null means no arguments, so Method must take no parameters or Invoke throws.
                this.Method.Invoke(this.Host, null);
            }
            catch (TargetInvocationException ex)
            {
                // Reflection wraps exceptions thrown inside the invoked method, so the inner
                // message is the one that describes the real failure.
                MessageBox.Show(ex.InnerException.Message);
            }
            catch (Exception ex)
            {
                // Catches failures of the call itself, such as a parameter mismatch or a host of
                // the wrong type.
                MessageBox.Show(ex.Message);
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public object Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public MethodInfo Method
        {
            get { return _method; }
            set { _method = value; }
        }

        public List<ToolStripItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        public void Enable()
        {
            foreach (ToolStripItem item in this.Items)
                item.Enabled = true;
        }

        public void Disable()
        {
            foreach (ToolStripItem item in this.Items)
                item.Enabled = false;
        }
    }
}
