/*
 * Holds one code record in four string fields, filled either one at a time through the properties
 * or all at once by the four-argument constructor, with no validation anywhere.
 */
namespace CyveVo.Oracle.Model {
    /// <summary>
    /// 代码：票类型
    /// </summary>
    public class BatchCode{

        /// <summary>
        /// Starts as null, unlike the empty-string fields below, so an instance made with the
        /// parameterless constructor has a null Id until it is set.
        /// </summary>
        private string id;
        private string name=string.Empty;
        private string zt=string.Empty;
        private string bj=string.Empty;

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public BatchCode(){}
        /// <summary>
        /// 有参构造函数
        /// </summary>
        public BatchCode(string id,string name,string zt,string bj){
            
            this.id=id;
            this.name=name;
            this.zt=zt;
            this.bj=bj;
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
        public string Flag{
            set{this.bj=value;}
            get{return this.bj;}
        }

    }
}
