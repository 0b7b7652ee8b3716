/*
 * Carries one lookup entry made of an id, a name and a status. The entry is built either empty or
 * all at once through the three-argument constructor.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 审批方式
    /// </summary>
    public class LookupCode
    {
        /// <summary>
        /// id has no initializer, so Id returns null on a default-built instance, while name and zt
        /// start empty.
        /// </summary>
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;

        public LookupCode()
        { }

        public LookupCode(string id, string name, string zt)
        {
            this.id = id;
            this.name = name;
            this.zt = zt;
        }

        public string Id
        {
            set { id=value; }
            get { return id; }
        }

        public string Name
        {
            set { name=value; }
            get { return name; }
        }
        
        /// <summary>
        /// Status reads and writes the zt field.
        /// </summary>
        public string Status
        {
            set { zt=value; }
            get { return zt; }
        }
    }
}
