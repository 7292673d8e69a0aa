using System;
using System.Collections.Generic;

namespace LanvoBex.U8.Models
{
    /// <summary>
    /// 总账凭证
    /// </summary>
    public class Voucher
    {
        /// <summary>
        /// 凭证ID（外系统）
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 账套号
        /// </summary>
        public string company { get; set; }
        /// <summary>
        /// 凭证类别
        /// </summary>
        public string voucher_type { get; set; }
        /// <summary>
        /// 会计年度
        /// </summary>
        public int fiscal_year { get; set; }
        /// <summary>
        /// 会计期间
        /// </summary>
        public int accounting_period { get; set; }
        /// <summary>
        /// 凭证号
        /// </summary>
        public int voucher_id { get; set; }
        /// <summary>
        /// 附单据数
        /// </summary>
        public int attachment_number { get; set; }
        /// <summary>
        /// 制单日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// A string, unlike posting_date, which is a nullable DateTime, so no date format is
        /// enforced for it.
        /// </summary>
        public string auditdate { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string enter { get; set; }
        /// <summary>
        /// 出纳
        /// </summary>
        public string cashier { get; set; }
        /// <summary>
        /// 签字标志
        /// </summary>
        public int signature { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string checker { get; set; }
        /// <summary>
        /// 记账日期
        /// </summary>
        public DateTime? posting_date { get; set; }
        /// <summary>
        /// 记账人
        /// </summary>
        public string posting_person { get; set; }
        /// <summary>
        /// Free text fields with no checks in this class; unset values stay null.
        /// </summary>
        public string voucher_making_system { get; set; }
        public string memo1 { get; set; }
        public string memo2 { get; set; }
        public string reserve1 { get; set; }
        /// <summary>
        /// 作废标志
        /// </summary>
        public int revokeflag { get; set; }
        /// <summary>
        /// 分录
        /// </summary>
        public List<Vouchers> Vouchers { get; set; }
    }

    /// <summary>
    /// 凭证分录
    /// </summary>
    public class Vouchers
    {
        /// <summary>
        /// 分录号
        /// </summary>
        public int entry_id { get; set; }
        /// <summary>
        /// 科目编码
        /// </summary>
        public string account_code { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string Abstract { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>
        public string settlement { get; set; }
        /// <summary>
        /// 票号
        /// </summary>
        public string document_id { get; set; }
        /// <summary>
        /// 票号发生日期
        /// </summary>
        public DateTime? document_date { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string currency { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal unit_price { get; set; }
        /// <summary>
        /// 汇率1、汇率2
        /// </summary>
        public float exchange_rate1 { get; set; }
        /// <summary>
        /// The comment on exchange_rate1 covers this field too. Both rates are float while the
        /// amounts are decimal, so a rate holds only about seven significant digits.
        /// </summary>
        public float exchange_rate2 { get; set; }
        /// <summary>
        /// 借方数量
        /// </summary>
        public float debit_quantity { get; set; }
        /// <summary>
        /// 原币借方发生额
        /// </summary>
        public decimal primary_debit_amount { get; set; }
        /// <summary>
        /// Defaults to 0 when unset, like the other decimal amounts, so an entry that sets only its
        /// primary and natural amounts still carries 0 here.
        /// </summary>
        public decimal secondary_debit_amount { get; set; }
        /// <summary>
        /// 本币借方发生额
        /// </summary>
        public decimal natural_debit_currency { get; set; }
        /// <summary>
        /// 贷方数量
        /// </summary>
        public float credit_quantity { get; set; }
        /// <summary>
        /// 原币贷方发生额
        /// </summary>
        public decimal primary_credit_amount { get; set; }
        /// <summary>
        /// Sits on the credit side next to primary_credit_amount; also 0 when unset.
        /// </summary>
        public decimal secondary_credit_amount { get; set; }
        /// <summary>
        /// 本币贷方发生额
        /// </summary>
        public decimal natural_credit_currency { get; set; }
        /// <summary>
        /// bill_date is a string, unlike document_date, which is a nullable DateTime.
        /// </summary>
        public string bill_type { get; set; }
        public string bill_id { get; set; }
        public string bill_date { get; set; }
        /// <summary>
        /// 辅助核算
        /// </summary>
        public AuxiliaryAccounting auxiliary_accounting { get; set; }
        /// <summary>
        /// 现金流量
        /// </summary>
        public Detail detail { get; set; }
    }

    /// <summary>
    /// 凭证分录 辅助核算
    /// </summary>
    public class AuxiliaryAccounting
    {
        /// <summary>
        /// 部门编码
        /// </summary>
        public string dept_id { get; set; }
        /// <summary>
        /// 个人编码
        /// </summary>
        public string personnel_id { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string cust_id { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string supplier_id { get; set; }
        /// <summary>
        /// 项目编码
        /// </summary>
        public string item_id { get; set; }
        /// <summary>
        /// 项目大类
        /// </summary>
        public string item_class { get; set; }
        /// <summary>
        /// 业务员
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// Sixteen custom string slots numbered 1 to 16 with no gap; unset slots stay null.
        /// </summary>
        public string self_define1 { get; set; }
        public string self_define2 { get; set; }
        public string self_define3 { get; set; }
        public string self_define4 { get; set; }
        public string self_define5 { get; set; }
        public string self_define6 { get; set; }
        public string self_define7 { get; set; }
        public string self_define8 { get; set; }
        public string self_define9 { get; set; }
        public string self_define10 { get; set; }
        public string self_define11 { get; set; }
        public string self_define12 { get; set; }
        public string self_define13 { get; set; }
        public string self_define14 { get; set; }
        public string self_define15 { get; set; }
        public string self_define16 { get; set; }
    }

    /// <summary>
    /// 凭证分录 现金流量
    /// </summary>
    public class Detail
    {
        /// <summary>
        /// 现金流量项目
        /// </summary>
        public string cash_flow_statement { get; set; }
        /// <summary>
        /// 现金流量说明
        /// </summary>
        public string code_remark_statement { get; set; }
    }
}
