/*
 * Holds a serializable pairing of a system code with an assembly path as two strings, filled
 * through the two-argument constructor or the read-write properties.
 */
using System;

namespace Global.Common.Model
{
    [Serializable]
    public class SystemCodeMap
    {
        #region Fields
        private string systemCode = string.Empty;
        private string assemblyPath = string.Empty;
        #endregion

        public SystemCodeMap()
        {
                
        }

        /// <summary>
        /// Stores both arguments as given, so a null argument replaces the empty-string default.
        /// </summary>
        public SystemCodeMap(string systemCode, string assemblyPath)
        {
            this.systemCode = systemCode;
            this.assemblyPath = assemblyPath;
        }
        public string SystemCode
        {
            get { return systemCode; }
            set { systemCode = value; }
        }

        public string AssemblyPath
        {
            get { return assemblyPath; }
            set { assemblyPath = value; }
        }
    }
}
