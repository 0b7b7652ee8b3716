/*
 * Holds one reason code as a mutable record made of an id, a display name and a status flag. Each
 * value is read and written through a property with no checks.
 */
namespace CyveVo.Oracle.Model
{
    public class ReasonCode
    {
        public ReasonCode() { }

        #region Model
        /// <summary>
        /// This field has no initializer, so after the parameterless constructor Id is null while
        /// Name and Status start as empty strings.
        /// </summary>
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;

        public ReasonCode(string id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }
        public string Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        /// <summary>
        /// 1：启用 0：停用
        /// </summary>
        public string Status
        {
            set { zt = value; }
            get { return zt; }
        }
        #endregion Model

    }
}
