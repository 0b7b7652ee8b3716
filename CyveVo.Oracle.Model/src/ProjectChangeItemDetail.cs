/*
 * Repeats ProjectChangeItem's nineteen item fields and properties and adds one more string,
 * f_UserLockNo, exposed as F_UserLockNo. It does not derive from ProjectChangeItem, so an instance
 * of one cannot be used where the other is expected, and values have to be moved between them
 * property by property. Besides the parameterless constructor there are two full ones: one with
 * ProjectChangeItem's argument list and one that also takes the lock number as a twentieth
 * argument. All properties read and write their fields directly with no validation.
 */
using System;

namespace CyveVo.Oracle.Model
{
    /// <summary>
    /// ProjectChangeItemDetail:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class ProjectChangeItemDetail
    {
        /// <summary>
        /// This constructor is declared before the fields, but C# runs every field initializer
        /// before any constructor body, so the empty-string defaults still apply to instances made
        /// here.
        /// </summary>
        public ProjectChangeItemDetail() { }
        private string zh = string.Empty;
        private string zw_mc = string.Empty;
        private string p_bh = string.Empty;
        private string kzxx1_id = string.Empty;
        private string kzxx2_id = string.Empty;
        private string fq_id = string.Empty;
        private string zwt_id = string.Empty;
        private string chg_id = string.Empty;
        private string zw_fq_zb = string.Empty;
        private string zw_jz = string.Empty;
        private string zw_dj = string.Empty;
        private string yl_id = string.Empty;
        private string zt = string.Empty;
        private string wzw = string.Empty;
        private string p_id = string.Empty;
        private string zpzt = string.Empty;
        /// <summary>
        /// zw_id and chc_id have no initializer, so ItemId and StoreId stay null unless a
        /// constructor argument or a setter supplies them.
        /// </summary>
        private string zw_id;
        private string chc_id;
        /// <summary>
        /// Defaults to DateTime.MinValue whenever the parameterless constructor is used.
        /// </summary>
        private DateTime sxsj;

        #region Model
        /// <summary>
        /// Declared between the constructors, yet initialised like the other fields. It stays empty
        /// after the nineteen-argument constructor, because only the twenty-argument overload
        /// writes it.
        /// </summary>
        private string f_UserLockNo = string.Empty;
        /// <summary>
        /// 锁座时座位分配的UserLockNo
        /// </summary>
        public string F_UserLockNo
        {
            set { f_UserLockNo = value; }
            get { return f_UserLockNo; }
        }
        #endregion Model
        /// <summary>
        /// Takes the same nineteen arguments, in the same order, as ProjectChangeItem's
        /// constructor. f_UserLockNo is not touched here and keeps its empty-string default until
        /// it is set through the property.
        /// </summary>
        public ProjectChangeItemDetail(string zw_id, string zh, string zw_mc, string p_bh, string kzxx1_id, string kzxx2_id, string fq_id, string zwt_id, string chg_id, string zw_fq_zb, string zw_jz, string zw_dj, string yl_id, string zt, string chc_id, string wzw, string p_id, DateTime sxsj, string zpzt)
        {
            this.zw_id = zw_id;
            this.zh = zh;
            this.zw_mc = zw_mc;
            this.p_bh = p_bh;
            this.kzxx1_id = kzxx1_id;
            this.kzxx2_id = kzxx2_id;
            this.fq_id = fq_id;
            this.zwt_id = zwt_id;
            this.chg_id = chg_id;
            this.zw_fq_zb = zw_fq_zb;
            this.zw_jz = zw_jz;
            this.zw_dj = zw_dj;
            this.yl_id = yl_id;
            this.zt = zt;
            this.chc_id = chc_id;
            this.wzw = wzw;
            this.p_id = p_id;
            this.sxsj = sxsj;
            this.zpzt = zpzt;
        }
        /// <summary>
        /// Adds f_UserLockNo as the last argument, and a null passed there replaces the
        /// empty-string default. The body repeats the other overload's assignments instead of
        /// chaining to it, so a field added to one overload has to be added to both.
        /// </summary>
        public ProjectChangeItemDetail(string zw_id, string zh, string zw_mc, string p_bh, string kzxx1_id, string kzxx2_id, string fq_id, string zwt_id, string chg_id, string zw_fq_zb, string zw_jz, string zw_dj, string yl_id, string zt, string chc_id, string wzw, string p_id, DateTime sxsj, string zpzt, string f_UserLockNo)
        {
            this.zw_id = zw_id;
            this.zh = zh;
            this.zw_mc = zw_mc;
            this.p_bh = p_bh;
            this.kzxx1_id = kzxx1_id;
            this.kzxx2_id = kzxx2_id;
            this.fq_id = fq_id;
            this.zwt_id = zwt_id;
            this.chg_id = chg_id;
            this.zw_fq_zb = zw_fq_zb;
            this.zw_jz = zw_jz;
            this.zw_dj = zw_dj;
            this.yl_id = yl_id;
            this.zt = zt;
            this.chc_id = chc_id;
            this.wzw = wzw;
            this.p_id = p_id;
            this.sxsj = sxsj;
            this.zpzt = zpzt;
            this.f_UserLockNo = f_UserLockNo;
        }
        #region Model
        /// <summary>
        /// 座位id
        /// </summary>
        public string ItemId
        {
            set { zw_id = value; }
            get { return zw_id; }
        }
        /// <summary>
        /// 租户号
        /// </summary>
        public string ItemCode
        {
            set { zh = value; }
            get { return zh; }
        }
        /// <summary>
        /// 座位名称
        /// </summary>
        public string ItemName
        {
            set { zw_mc = value; }
            get { return zw_mc; }
        }
        /// <summary>
        /// 排号
        /// </summary>
        public string ProductCode
        {
            set { p_bh = value; }
            get { return p_bh; }
        }
        /// <summary>
        /// 扩展1
        /// </summary>
        public string ExtraInfo1Id
        {
            set { kzxx1_id = value; }
            get { return kzxx1_id; }
        }
        /// <summary>
        /// 扩展2
        /// </summary>
        public string ExtraInfo2Id
        {
            set { kzxx2_id = value; }
            get { return kzxx2_id; }
        }
        /// <summary>
        /// 分区id
        /// </summary>
        public string FlowId
        {
            set { fq_id = value; }
            get { return fq_id; }
        }
        /// <summary>
        /// 座位图id
        /// </summary>
        public string ItemGroupId
        {
            set { zwt_id = value; }
            get { return zwt_id; }
        }
        /// <summary>
        /// 厅舍id
        /// </summary>
        public string ChangeId
        {
            set { chg_id = value; }
            get { return chg_id; }
        }
        /// <summary>
        /// 座位分区坐标
        /// </summary>
        public string ItemRatio
        {
            set { zw_fq_zb = value; }
            get { return zw_fq_zb; }
        }
        /// <summary>
        /// 座位绝对坐标
        /// </summary>
        public string ItemBase
        {
            set { zw_jz = value; }
            get { return zw_jz; }
        }
        /// <summary>
        /// 价格等级
        /// </summary>
        public string ItemGrade
        {
            set { zw_dj = value; }
            get { return zw_dj; }
        }
        /// <summary>
        /// 影票类型id
        /// </summary>
        public string ReserveId
        {
            set { yl_id = value; }
            get { return yl_id; }
        }
        /// <summary>
        /// 座位状态
        /// </summary>
        public string State
        {
            // State and ItemSaleStatus share a doc comment but are distinct fields, zt and zpzt,
            // and each setter changes only its own one.
            set { zt = value; }
            get { return zt; }
        }
        /// <summary>
        /// 厅舍场次座位信息表id
        /// </summary>
        public string StoreId
        {
            set { chc_id = value; }
            get { return chc_id; }
        }
        /// <summary>
        /// 售票状态（是否为伪座位）
        /// </summary>
        public string ItemFlag
        {
            // Any string is accepted as the flag, and nothing here ties it to State or
            // ItemSaleStatus.
            set { wzw = value; }
            get { return wzw; }
        }
        /// <summary>
        /// 电影院id
        /// </summary>
        public string ProductId
        {
            set { p_id = value; }
            get { return p_id; }
        }
        /// <summary>
        /// 同步时间
        /// </summary>
        public DateTime EffectiveTime
        {
            // EffectiveTime accepts any DateTime, and nothing in this type compares it with the
            // current time or with another field.
            set { sxsj = value; }
            get { return sxsj; }
        }
        /// <summary>
        /// 座位状态
        /// </summary>
        public string ItemSaleStatus
        {
            set { zpzt = value; }
            get { return zpzt; }
        }
        #endregion Model

    }
}
