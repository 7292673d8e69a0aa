using System.Collections.Generic;

namespace LanvoBex.U8.Models
{
    /// <summary>
    ///  sale_invoice
    /// </summary>
    public class U8SaleInvoice
    {
        public string id { get; set; }
        public string outid { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invoiceno { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string vouchertype { get; set; }
        /// <summary>
        /// 销售类型
        /// </summary>
        public string saletypecode { get; set; }
        /// <summary>
        /// 日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 部门编码
        /// </summary>
        public string departmentcode { get; set; }
        /// <summary>
        /// 销售人员编码
        /// </summary>
        public string personcode { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customercode { get; set; }
        /// <summary>
        /// 付款条件
        /// </summary>
        public string payconditioncode { get; set; }
        /// <summary>
        /// 外币币符
        /// </summary>
        public string foreigncurrency { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memory { get; set; }
        /// <summary>
        /// 外币汇率
        /// </summary>
        public string currencyrate { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// 负数标记
        /// </summary>
        public int isnegative { get; set; }
        /// <summary>
        /// 客户银行账号编码
        /// </summary>
        public string bankcode { get; set; }
        /// <summary>
        /// 发票版本
        /// </summary>
        public string invoiceversion { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string maker { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businesstype { get; set; }
        /// <summary>
        /// 期初标志
        /// </summary>
        public int isfirst { get; set; }
        /// <summary>
        /// 项目大类编码
        /// </summary>
        public string itemclasscode { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string itemcode { get; set; }
        /// <summary>
        /// 表头自定义项1
        /// </summary>
        public string define1 { get; set; }
        /// <summary>
        /// 表头自定义项2
        /// </summary>
        public string define2 { get; set; }
        /// <summary>
        /// 表头自定义项3
        /// </summary>
        public string define3 { get; set; }
        /// <summary>
        /// 表头自定义项4
        /// </summary>
        public string define4 { get; set; }
        /// <summary>
        /// 表头自定义项5
        /// </summary>
        public string define5 { get; set; }
        /// <summary>
        /// 表头自定义项6
        /// </summary>
        public string define6 { get; set; }
        /// <summary>
        /// 表头自定义项7
        /// </summary>
        public string define7 { get; set; }
        /// <summary>
        /// 表头自定义项8
        /// </summary>
        public string define8 { get; set; }
        /// <summary>
        /// 表头自定义项9
        /// </summary>
        public string define9 { get; set; }
        /// <summary>
        /// 表头自定义项10
        /// </summary>
        public string define10 { get; set; }
        public int ispayedfirst { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string customername { get; set; }
        /// <summary>
        /// 表头自定义项11
        /// </summary>
        public string define11 { get; set; }
        /// <summary>
        /// 表头自定义项12
        /// </summary>
        public string define12 { get; set; }
        /// <summary>
        /// 表头自定义项13
        /// </summary>
        public string define13 { get; set; }
        /// <summary>
        /// 表头自定义项14
        /// </summary>
        public string define14 { get; set; }
        /// <summary>
        /// 表头自定义项15
        /// </summary>
        public string define15 { get; set; }
        /// <summary>
        /// 表头自定义项16
        /// </summary>
        public string define16 { get; set; }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string ccusaccount { get; set; }
        /// <summary>
        /// 本单位银行账号
        /// </summary>
        public string cbaccount { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        public string cdeliverunit { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string cdeliveradd { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ccontactname { get; set; }
        /// <summary>
        /// 联系人办公室电话
        /// </summary>
        public string cofficephone { get; set; }
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string cmobilephone { get; set; }
        /// <summary>
        /// 发运方式
        /// </summary>
        public string caddcode { get; set; }
        /// <summary>
        /// 回款计划
        /// </summary>
        public string cgatheringplan { get; set; }
        /// <summary>
        /// 信用起算日期
        /// </summary>
        public string dcreditstart { get; set; }
        /// <summary>
        /// 信用天数
        /// </summary>
        public string icreditdays { get; set; }
        /// <summary>
        /// 到期日
        /// </summary>
        public string dgatheringdate { get; set; }
        /// <summary>
        /// 未到期额度余额
        /// </summary>
        public string bcredit { get; set; }
        /// <summary>
        /// 单据来源
        /// </summary>
        public string csource { get; set; }
        /// <summary>
        /// 开户银行编码
        /// </summary>
        public string ccusbank { get; set; }
        /// <summary>
        /// 账簿类型
        /// </summary>
        public string cbooktype { get; set; }
        /// <summary>
        /// 账簿部门编码
        /// </summary>
        public string cbookdepcode { get; set; }
        /// <summary>
        /// 联系人编码
        /// </summary>
        public string ccuspersoncode { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ccusperson { get; set; }
        public List<U8SaleInvoiceBody> SaleInvoiceBody { get; set; }
    }
}
