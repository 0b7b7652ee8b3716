/*
 * Holds one mapping of three strings, an action, a target and a system code, as a serializable
 * object. Each string starts empty, and the three-argument constructor sets all of them at once.
 */
using System;

namespace Global.Common.Model
{
    [Serializable]
    public class ActionMap
    {
        public ActionMap()
        {
        }

        public ActionMap(string action, string target, string systemCode)
        {
            this.action = action;
            this.target = target;
            this.systemCode = systemCode;
        }

        string action = string.Empty;
        public string Action
        {
            get { return action; }
            set { action = value; }
        }

        string target = string.Empty;
        public string Target
        {
            get { return target; }
            set { target = value; }
        }

        string systemCode = string.Empty;
        public string SystemCode
        {
            get { return systemCode; }
            set { systemCode = value; }
        }
    }
}
