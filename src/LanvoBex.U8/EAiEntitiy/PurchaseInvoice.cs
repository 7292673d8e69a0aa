using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// 采购发票
    /// </summary>
    public class PurchaseInvoice
    {
        /// <summary>
        /// 外系统单号
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 单据来源
        /// </summary>
        public string csource { get; set; }
        /// <summary>
        /// 发票类型
        /// </summary>
        public string invoicetype { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invoicecode { get; set; }
        /// <summary>
        /// 开票日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string vendorcode { get; set; }
        /// <summary>
        /// 代垫单位编码
        /// </summary>
        public string delegatecode { get; set; }
        /// <summary>
        /// Held as text like most fields here; only the three flags further down are int.
        /// </summary>
        public string idiscounttaxtype { get; set; }
        /// <summary>
        /// 外币币符
        /// </summary>
        public string foreigncurrency { get; set; }
        /// <summary>
        /// 外币汇率
        /// </summary>
        public string foreigncurrencyrate { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memory { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businesstype { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string maker { get; set; }
        /// <summary>
        /// 负数标记
        /// </summary>
        public int isnegative { get; set; }
        /// <summary>
        /// 原币标记
        /// </summary>
        public int isoriginal { get; set; }
        /// <summary>
        /// 期初标志
        /// </summary>
        public int isfirst { get; set; }
        /// <summary>
        /// Unlike isnegative, isoriginal and isfirst, which read 0 when never set, these strings
        /// stay null, so an unset int flag cannot be told apart from an explicit 0.
        /// </summary>
        public string inetlock { get; set; }
        /// <summary>
        /// The PurchaseInvoiceBody list below has no initializer, so an invoice with no rows has a
        /// null list rather than an empty one.
        /// </summary>
        public string bcredit { get; set; }
        /// <summary>
        /// 单据体
        /// </summary>
        public List<PurchaseInvoiceBody> PurchaseInvoiceBody { get; set; }
    }

    /// <summary>
    /// 采购发票 表体
    /// </summary>
    public class PurchaseInvoiceBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string mainid { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string inventorycode { get; set; }
        /// <summary>
        /// 是否费用
        /// </summary>
        public string isfee { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// The original fields and their unprefixed counterparts are set independently; nothing
        /// here derives sum from money plus tax, e.g. 100 and 13 giving 113.
        /// </summary>
        public string originalprice { get; set; }
        public string originalmoney { get; set; }
        public string originaltax { get; set; }
        public string originalsum { get; set; }
        public string price { get; set; }
        public string money { get; set; }
        public string tax { get; set; }
        public string assistantunit { get; set; }
        public string sum { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        public string unitid { get; set; }
        public string oritaxcost { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public string ivouchrowno { get; set; }
        public string btaxcost { get; set; }
    }
}
