using System;
using System.Collections.Generic;

namespace FinanConC.Common.Models
{
    /// <summary>
    /// 发票（U8销售发票 SaleBillVouch）
    /// </summary>
    public class Invoice
    {
        /// <summary>
        /// 发票ID（SBVID）
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 发票号码（cSBVCode）
        /// </summary>
        public string fphm { get; set; }
        /// <summary>
        /// 发票类型代码（cVouchType：26 专用发票，27 普通发票）
        /// </summary>
        public string fplxdm { get; set; }
        /// <summary>
        /// 开票日期（dDate）
        /// </summary>
        public DateTime create_time { get; set; }
        /// <summary>
        /// 客户名称（cCusName）
        /// </summary>
        public string xhdwmc { get; set; }
        /// <summary>
        /// 税率（iTaxRate）
        /// </summary>
        public decimal zhsl { get; set; }
        /// <summary>
        /// 开票人（cMaker）
        /// </summary>
        public string kpr { get; set; }
        /// <summary>
        /// 发票明细
        /// </summary>
        public List<Invoices> mxs { get; set; }
    }

    /// <summary>
    /// 发票明细（U8销售发票子表 SaleBillVouchs）
    /// </summary>
    public class Invoices
    {
        /// <summary>
        /// 明细ID（AutoID）
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 商品编码（cInvCode）
        /// </summary>
        public string spbm { get; set; }
        /// <summary>
        /// 商品名称（cInvName）
        /// </summary>
        public string spmc { get; set; }
        /// <summary>
        /// 数量（iQuantity）
        /// </summary>
        public decimal spsl { get; set; }
        /// <summary>
        /// 单价（iQuotedPrice）
        /// </summary>
        public decimal dj { get; set; }
        /// <summary>
        /// 金额（iMoney）
        /// </summary>
        public decimal je { get; set; }
        /// <summary>
        /// 税额（iNatTax）
        /// </summary>
        public decimal se { get; set; }
        /// <summary>
        /// 税率（iTaxRate）
        /// </summary>
        public decimal sl { get; set; }
        /// <summary>
        /// 发票ID（SBVID）
        /// </summary>
        public int fp_zzs_id { get; set; }
    }
}
