/*
 * Holds one transaction status entry as a mutable record with a decimal id, a name and a status
 * flag. Its properties read and write the fields directly, without validation.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 交易状态
    /// </summary>
    public class StatusCode
    {
        public StatusCode() { }

        #region Model
        /// <summary>
        /// Because the id is a decimal, the parameterless constructor leaves it at 0 rather than
        /// null.
        /// </summary>
        private decimal id;
        private string name = string.Empty;
        private string zt = string.Empty;

        public StatusCode(decimal id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }
        public decimal Id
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
