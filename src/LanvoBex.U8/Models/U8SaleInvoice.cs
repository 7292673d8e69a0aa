/*
 * Holds a sales invoice as one header object, U8SaleInvoice, whose lines are U8SaleInvoiceBody
 * items in its SaleInvoiceBody list. Both classes are plain property bags with no logic,
 * validation or initial values. Most values, including quantities, prices, rates and dates, are
 * strings; only a few flags and amounts are int or decimal. A line is tied to its header only
 * through its string mainid and through being in the header's list. No code here sets or compares
 * mainid with the header's id, so the code that fills these objects must keep them in step.
 */
using System.Collections.Generic;

namespace LanvoBex.U8.Models
{
    /// <summary>
    ///  sale_invoice
    /// </summary>
    public class U8SaleInvoice
    {
        /// <summary>
        /// The header key and the external source key are plain strings that stay null until set.
        /// This class never checks that they are present, unique or well formed.
        /// </summary>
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
        /// <summary>
        /// This is an int, unlike most header fields, so when it is not set it reads as 0 rather
        /// than null. isnegative and isfirst behave the same way, so a reader cannot tell an unset
        /// flag from an explicit 0.
        /// </summary>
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
        /// <summary>
        /// The list has no initializer, so it is null on a new U8SaleInvoice. Calling Add before
        /// assigning a List&lt;U8SaleInvoiceBody&gt; throws a NullReferenceException. An assigned
        /// but empty list gives a header with no lines, and this class does not reject that.
        /// </summary>
        public List<U8SaleInvoiceBody> SaleInvoiceBody { get; set; }
    }

    /// <summary>
    /// sale_invoice 表体
    /// </summary>
    public class U8SaleInvoiceBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string mainid { get; set; }
        /// <summary>
        /// This string key belongs to the line itself and is separate from mainid. No code here
        /// fills it, checks it or relates it to the header's outid.
        /// </summary>
        public string body_outid { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string warehousecode { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string inventorycode { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 报价
        /// </summary>
        public string quotedprice { get; set; }
        /// <summary>
        /// These price, money, tax, sum and discount values are all strings. This class does no
        /// parsing, rounding or cross-checking between them; for example, it never checks that sum
        /// equals money plus tax. An unset amount is null, not zero, and the number format is
        /// whatever the caller wrote.
        /// </summary>
        public string originalprice { get; set; }
        public string originaltaxedprice { get; set; }
        public string originalmoney { get; set; }
        public string originaltax { get; set; }
        public string originalsum { get; set; }
        public string originaldiscount { get; set; }
        public string price { get; set; }
        public string money { get; set; }
        public string tax { get; set; }
        public string sum { get; set; }
        public string assistantunit { get; set; }
        public string discount { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memory { get; set; }
        /// <summary>
        /// Like the amounts above, these quantity, rate and date fields are strings. A value such
        /// as invaliddate is stored as given and is never checked for format here.
        /// </summary>
        public string serial { get; set; }
        public string amend { get; set; }
        public string invaliddate { get; set; }
        public string amendquantity { get; set; }
        public string amendnumber { get; set; }
        public string accountrate1 { get; set; }
        public string accountrate2 { get; set; }
        /// <summary>
        /// 存货名称
        /// </summary>
        public string inventoryname { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// The line's custom fields run from define22 to define27 here and continue from define28
        /// to define37 further down. The header has its own define1 to define16, so the header and
        /// line sets never share a property name.
        /// </summary>
        public string define22 { get; set; }
        public string define23 { get; set; }
        public string define24 { get; set; }
        public string define25 { get; set; }
        public string define26 { get; set; }
        public string define27 { get; set; }
        public string retailprice { get; set; }
        public string retailmoney { get; set; }
        public string itemclasscode { get; set; }
        public string itemcode { get; set; }
        public string itemname { get; set; }
        public string itemclassname { get; set; }
        /// <summary>
        /// free1 to free10, and batchproperty1 to batchproperty10 below, are separate properties
        /// with no shared collection. Code that walks over them must name each property or use
        /// reflection.
        /// </summary>
        public string free1 { get; set; }
        public string free2 { get; set; }
        public string free3 { get; set; }
        public string free4 { get; set; }
        public string free5 { get; set; }
        public string free6 { get; set; }
        public string free7 { get; set; }
        public string free8 { get; set; }
        public string free9 { get; set; }
        public string free10 { get; set; }
        public string define28 { get; set; }
        public string define29 { get; set; }
        public string define30 { get; set; }
        public string define31 { get; set; }
        public string define32 { get; set; }
        public string define33 { get; set; }
        public string define34 { get; set; }
        public string define35 { get; set; }
        public string define36 { get; set; }
        public string define37 { get; set; }
        public string batchproperty1 { get; set; }
        public string batchproperty2 { get; set; }
        public string batchproperty3 { get; set; }
        public string batchproperty4 { get; set; }
        public string batchproperty5 { get; set; }
        public string batchproperty6 { get; set; }
        public string batchproperty7 { get; set; }
        public string batchproperty8 { get; set; }
        public string batchproperty9 { get; set; }
        public string batchproperty10 { get; set; }
        /// <summary>
        /// Each line has its own exchangerate string beside the header's currencyrate. Nothing here
        /// keeps the two equal, so lines in one invoice can carry different rates.
        /// </summary>
        public string exchangerate { get; set; }
        public string unitid { get; set; }
        public string cmassunit { get; set; }
        public string imassdate { get; set; }
        public string dmdate { get; set; }
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string cordercode { get; set; }
        /// <summary>
        /// iorderrowno and irowno are strings, so ordering rows by comparing them as text gives
        /// "10" before "9". A numeric order needs the values parsed first.
        /// </summary>
        public string iorderrowno { get; set; }
        public string cvmivencode { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public string irowno { get; set; }
        public string ExpirationDate { get; set; }
        /// <summary>
        /// This is an int here, while ConsignmentBody declares ExpiratDateCalcu as a string.
        /// Copying a consignment line into an invoice line therefore needs a parse step. When not
        /// set, this field is 0.
        /// </summary>
        public int ExpiratDateCalcu { get; set; }
        public string ExpirationItem { get; set; }
        public string ReasonCode { get; set; }
        public string cposition { get; set; }
        public string cbookwhcode { get; set; }
        public string retailpredate { get; set; }
        public string retailpromode { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public int bgift { get; set; }
        /// <summary>
        /// This is a decimal that is 0 when not set. In ConsignmentBody, fcusminprice, bgift,
        /// retailrealamount and retailsettleamount are all strings, so mapping from that class must
        /// convert each one. A null, empty or non-numeric string there has no direct value here.
        /// </summary>
        public decimal fcusminprice { get; set; }
        public string cparentcode { get; set; }
        public string cchildcode { get; set; }
        /// <summary>
        /// icalctype, fchildqty and fchildrate stay strings like most other line fields. Any
        /// arithmetic on them needs parsing by the caller.
        /// </summary>
        public string icalctype { get; set; }
        public string fchildqty { get; set; }
        public string fchildrate { get; set; }
        public string incomesub { get; set; }
        /// <summary>
        /// The three retail amounts are decimal and default to 0, so an unset value cannot be told
        /// apart from a real zero. retailprice and retailmoney, earlier in the class, are strings
        /// and stay null when unset.
        /// </summary>
        public decimal retailrealamount { get; set; }
        public decimal retailapportionamount { get; set; }
        public decimal retailsettleamount { get; set; }
        public string cfactorycode { get; set; }
    }
}
