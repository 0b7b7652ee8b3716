/*
 * Holds one city code record as four strings behind plain get/set properties whose names differ
 * from their fields: Status wraps zt and AreaCode wraps qh.
 */
namespace CyveVo.Oracle.Model {
    /// <summary>
    /// 代码：城市
    /// </summary>
    public class Dm_city{

        private string id;
        private string name=string.Empty;
        private string zt=string.Empty;
        private string qh=string.Empty;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public Dm_city(){}
        /// <summary>
        /// 有参构造函数
        /// </summary>
        public Dm_city(string id,string name,string zt,string qh){
            
            // Arguments are stored as given, so a null passed here replaces the string.Empty
            // defaults of name, zt and qh, and id keeps whatever value arrives.
            this.id=id;
            this.name=name;
            this.zt=zt;
            this.qh=qh;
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
        public string AreaCode{
            set{this.qh=value;}
            get{return this.qh;}
        }

    }
}
