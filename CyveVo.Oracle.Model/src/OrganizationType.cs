/*
 * Holds one organization-type code record as three strings, Id, Name and Status, the last stored
 * in field zt, with no validation on construction or assignment.
 */
namespace CyveVo.Oracle.Model {
    /// <summary>
    /// 代码：机构类型
    /// </summary>
    public class OrganizationType{

        private string id;
        private string name=string.Empty;
        private string zt=string.Empty;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public OrganizationType(){}
        /// <summary>
        /// 有参构造函数
        /// </summary>
        public OrganizationType(string id,string name,string zt){
            
            // Values are stored without checks, so null arguments override the empty-string
            // defaults of name and zt.
            this.id=id;
            this.name=name;
            this.zt=zt;
        }

        public string Id{
            set{this.id=value;}
            get{return this.id;}
        }
        public string Name{
            set{this.name=value;}
            get{return this.name;}
        }
        public string Status{
            set{this.zt=value;}
            get{return this.zt;}
        }

    }
}
