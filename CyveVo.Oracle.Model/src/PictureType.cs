/*
 * Carries one picture type entry made of an id, a name and a status. Each property only stores and
 * returns its field.
 */
namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// 图片类型
    /// </summary>
    public class PictureType
    {
        /// <summary>
        /// A default-built instance gives null for Id but "" for Name and Status until they are
        /// set.
        /// </summary>
        private string id;
        private string name = string.Empty;
        private string zt = string.Empty;

        public PictureType()
        { }

        public PictureType(string id, string name, string zt)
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
        /// Backed by zt, the same as in LookupCode.
        /// </summary>
        public string Status
        {
            set { zt=value; }
            get { return zt; }
        }
    }
}
