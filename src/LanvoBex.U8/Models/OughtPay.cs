using System.Collections.Generic;

namespace LanvoBex.U8.Models
{
    /// <summary>
    /// 应付单/应收单
    /// </summary>
    public class OughtPay
    {
        /// <summary>
        /// Written as the header &lt;id&gt;. OughtPayService does not check it against
        /// OughtPayBody.headid, so the caller keeps them consistent.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string vouchertype { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 关联单据号
        /// </summary>
        public string relatevouchercode { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 客户/供应商编码
        /// </summary>
        public string cust_vendor_code { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string deptcode { get; set; }
        /// <summary>
        /// 业务员编码
        /// </summary>
        public string personcode { get; set; }
        /// <summary>
        /// 项目大类编码
        /// </summary>
        public string item_classcode { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string item_code { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string digest { get; set; }
        /// <summary>
        /// 科目编码
        /// </summary>
        public string subjectcode { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string currency_name { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public float currency_rate { get; set; }
        /// <summary>
        /// 借贷方向
        /// </summary>
        public int bdebitcredit { get; set; }
        /// <summary>
        /// 本币金额
        /// </summary>
        public decimal natamount { get; set; }
        /// <summary>
        /// 原币金额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 付款条件编码
        /// </summary>
        public string paycondition_code { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// Written unchanged into &lt;flag&gt;; no value is checked here.
        /// </summary>
        public string flag { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public float quantity { get; set; }
        /// <summary>
        /// 期初标志
        /// </summary>
        public int startflag { get; set; }
        /// <summary>
        /// 单据体
        /// </summary>
        public List<OughtPayBody> oPayBody { get; set; }
    }

    /// <summary>
    /// 应付单/应收单 表体
    /// </summary>
    public class OughtPayBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string headid { get; set; }
        /// <summary>
        /// These fields repeat the header's and are written for each &lt;entry&gt; in the same
        /// order. Header values are not copied down, so each row must set its own.
        /// </summary>
        public string cust_vendor_code { get; set; }
        public string deptcode { get; set; }
        public string personcode { get; set; }
        public string item_classcode { get; set; }
        public string item_code { get; set; }
        public string digest { get; set; }
        public string subjectcode { get; set; }
        public string currency_name { get; set; }
        /// <summary>
        /// Numeric fields default to 0 when unset, so a row that leaves them out is still written
        /// with 0 rather than an empty element.
        /// </summary>
        public float currency_rate { get; set; }
        public int bdebitcredit { get; set; }
        public decimal natamount { get; set; }
        public decimal amount { get; set; }
    }
}
