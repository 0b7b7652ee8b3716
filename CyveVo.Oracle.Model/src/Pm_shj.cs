/*
 * Holds one Pm_shj record: a flat set of twenty-one string fields, each exposed through a get/set
 * property that only stores and returns the value. Every value is kept as text, including the ones
 * named for width, height, coordinates and font size, so any parsing into numbers falls to the
 * code that reads them. The object can be created empty and filled by setters, or filled at once
 * through the long constructor. It shares the Pm_bh and Xm_chc_id field names with Pm_xx, but
 * nothing in this class enforces any link between the two.
 */
namespace CyveVo.Oracle.Model
{
    public class Pm_shj
	{
        public Pm_shj()
        { }
        /// <summary>
        /// Assigns the twenty-one arguments to fields of the same names. Because every parameter is
        /// a string, swapping two arguments still compiles and silently stores values in the wrong
        /// fields. For example, shx_zb_x is the fourteenth argument and shx_zb_y the sixteenth,
        /// with dy_zt between them.
        /// </summary>
        public Pm_shj(string pm_shj_id, string pm_bh, string shjx_name, string shjx_lx, string shjx_bh, string text, string img_path, string font, string size, string hx, string dq, string ct, string shjx_width, string shx_zb_x, string dy_zt, string shx_zb_y, string zt, string shjx_height, string fontsize, string codebar, string xm_chc_id)
        {
            this.pm_shj_id = pm_shj_id;
            this.pm_bh = pm_bh;
            this.shjx_name = shjx_name;
            this.shjx_lx = shjx_lx;
            this.shjx_bh = shjx_bh;
            this.text = text;
            this.img_path = img_path;
            this.font = font;
            this.size = size;
            this.hx = hx;
            this.dq = dq;
            this.ct = ct;
            this.shjx_width = shjx_width;
            this.shx_zb_x = shx_zb_x;
            this.dy_zt = dy_zt;
            this.shx_zb_y = shx_zb_y;
            this.zt = zt;
            this.shjx_height = shjx_height;
            this.fontsize = fontsize;
            this.codebar = codebar;
            this.xm_chc_id = xm_chc_id;
        }
        /// <summary>
        /// Left null by the parameterless constructor, like xm_chc_id; every other string field in
        /// this class starts as an empty string.
        /// </summary>
        private string pm_shj_id;
         
		 public string Pm_shj_id
		 {
		 	set{ pm_shj_id=value;}
		 	get {return pm_shj_id;}
		 }
        private string pm_bh = "";
         
		 public string Pm_bh
		 {
		 	set{ pm_bh=value;}
		 	get {return pm_bh;}
		 }
        private string shjx_name = "";
         
		 public string Shjx_name
		 {
		 	set{ shjx_name=value;}
		 	get {return shjx_name;}
		 }
        private string shjx_lx = "";
         
		 public string Shjx_lx
		 {
		 	set{ shjx_lx=value;}
		 	get {return shjx_lx;}
		 }
        private string shjx_bh = "";
         
		 public string Shjx_bh
		 {
		 	set{ shjx_bh=value;}
		 	get {return shjx_bh;}
		 }
        private string text = "";
         
		 public string Text
		 {
		 	set{ text=value;}
		 	get {return text;}
		 }
        private string img_path = "";
         
		 public string Img_path
		 {
		 	set{ img_path=value;}
		 	get {return img_path;}
		 }
        private string font = "";
         
		 public string Font
		 {
		 	set{ font=value;}
		 	get {return font;}
		 }
        private string size = "";
         
		 public string Size
		 {
		 	set{ size=value;}
		 	get {return size;}
		 }
        private string hx = "";
         
		 public string Hx
		 {
		 	set{ hx=value;}
		 	get {return hx;}
		 }
        private string dq = "";
         
		 public string Dq
		 {
		 	set{ dq=value;}
		 	get {return dq;}
		 }
        private string ct = "";
         
		 public string Ct
		 {
		 	set{ ct=value;}
		 	get {return ct;}
		 }
        /// <summary>
        /// Width, height and coordinate values are stored as strings. The empty-string default does
        /// not parse as a number, so a reader must handle it before converting.
        /// </summary>
        private string shjx_width = "";
         
		 public string Shjx_width
		 {
		 	set{ shjx_width=value;}
		 	get {return shjx_width;}
		 }
        private string shx_zb_x = "";
         
		 public string Shx_zb_x
		 {
		 	set{ shx_zb_x=value;}
		 	get {return shx_zb_x;}
		 }
        private string dy_zt = "";
         
		 public string Dy_zt
		 {
		 	set{ dy_zt=value;}
		 	get {return dy_zt;}
		 }
        private string shx_zb_y = "";
         
		 public string Shx_zb_y
		 {
		 	set{ shx_zb_y=value;}
		 	get {return shx_zb_y;}
		 }
        private string zt = "";
         
		 public string Zt
		 {
		 	set{ zt=value;}
		 	get {return zt;}
		 }
        private string shjx_height = "";
         
		 public string Shjx_height
		 {
		 	set{ shjx_height=value;}
		 	get {return shjx_height;}
		 }
        /// <summary>
        /// Kept separately from size above, and nothing in this class relates the two values.
        /// </summary>
        private string fontsize = "";
         
		 public string Fontsize
		 {
		 	set{ fontsize=value;}
		 	get {return fontsize;}
		 }
        private string codebar = "";
         
		 public string Codebar
		 {
		 	set{ codebar=value;}
		 	get {return codebar;}
		 }
        /// <summary>
        /// Starts null, so code that compares or concatenates it on a freshly created object must
        /// allow for null.
        /// </summary>
        private string xm_chc_id;
         
		 public string Xm_chc_id
		 {
		 	set{ xm_chc_id=value;}
		 	get {return xm_chc_id;}
		 }
         
    }
}
