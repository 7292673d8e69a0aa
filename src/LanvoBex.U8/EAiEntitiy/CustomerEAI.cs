/*
 * Holds one customer archive record as a flat set of properties, plus an optional nested
 * sa_invoicecustomers row. Neither class has any logic, so values are stored exactly as assigned,
 * and nothing checks the fields the comments mark as required. Non-nullable value-type properties
 * read 0 or DateTime.MinValue when never set, while strings and nullable types read null. Several
 * date and amount values are typed as string, and two pairs of properties differ only in letter
 * case.
 */
using System;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// 客户档案 EAI
    /// </summary>
    public class CustomerEAI
    {
        /// <summary>
        ///编码 不能为空(MQ推送时的F11的值) 
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 名称不能为空(MQ推送时的F12的值)
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// 简称 不能为空(MQ推送时的F13的值)
        /// </summary>
        public string abbrname { get; set; }

        /// <summary>
        /// 客户分类码 不能为空(MQ推送时的F19的值)
        /// </summary>
        public string sort_code { get; set; }
        /// <summary>
        /// 发展方向码 不能为空(MQ推送时的F2的值)
        /// </summary>
        public string domain_code { get; set; }
        /// <summary>
        /// (不能为空）(MQ推送时的F3的值)
        /// </summary>
        public string industry { get; set; }
        /// <summary>
        /// 地址（可为空）(MQ推送时的F4的值)
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 邮政编码（可为空）(MQ推送时的F5的值)
        /// </summary>
        public string postcode { get; set; }
        /// <summary>
        /// 税号（可为空）(MQ推送时的F6的值)
        /// </summary>
        public string tax_reg_code { get; set; }
        /// <summary>
        /// 开户银行（可为空）(MQ推送时的F7的值)
        /// </summary>
        public string bank_open { get; set; }
        /// <summary>
        /// 账号（可为空）(MQ推送时的F8的值)
        /// </summary>
        public string bank_acc_number { get; set; }
        /// <summary>
        /// 建立日期（可为空）(MQ推送时的F9的值)
        /// </summary>
        public DateTime seed_date { get; set; }
        /// <summary>
        /// 法人（可为空）(MQ推送时的F25的值)
        /// </summary>
        public string legal_man { get; set; }
        /// <summary>
        /// 电子邮件 (可为空)(MQ推送时的F26的值)
        /// </summary>
        public string email { get; set; }
        /// <summary>
        /// 联系人(可为空)(MQ推送时的F27的值)
        /// </summary>
        public string contact { get; set; }
        /// <summary>
        /// 电话(可为空)(MQ推送时的F28的值)
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// 传真(可为空)(MQ推送时的F29的值)
        /// </summary>
        public string fax { get; set; }
        /// <summary>
        /// BP号(可为空)(MQ推送时的F30的值)
        /// </summary>
        public string bp { get; set; }
        /// <summary>
        /// 手机(可为空)(MQ推送时的F31的值)
        /// </summary>
        public string mobile { get; set; }
        /// <summary>
        /// 专营业务员(可为空)(MQ推送时的F32的值)
        /// </summary>
        public string spec_operator { get; set; }
        /// <summary>
        /// 折扣率(为0时不推送,给0即可)(MQ推送时的F33的值)
        /// </summary>
        public decimal discount_rate { get; set; }
        /// <summary>
        /// 信用等级(可为空)(MQ推送时的F35的值)
        /// </summary>
        public string credit_rank { get; set; }
        /// <summary>
        ///信用额度(F36)(为0时不推送)
        /// </summary>
        public decimal credit_amount { get; set; }
        /// <summary>
        ///信用期限(F38)(为0时不推送)
        /// </summary>
        public int credit_deadline { get; set; }

        /// <summary>
        ///付款条件码(可为空)(F40)
        /// </summary>
        public string pay_condition { get; set; }
        /// <summary>
        ///送货地址码(可为空)(F41)
        /// </summary>
        public string devliver_site { get; set; }
        /// <summary>
        ///发运方式码(可为空)(F42)
        /// </summary>
        public string deliver_mode { get; set; }
        /// <summary>
        ///总公司(可为空)(F43)
        /// </summary>
        public string head_corp_code { get; set; }
        /// <summary>
        ///发货仓库(可为空)(F44)
        /// </summary>
        public string deli_warehouse { get; set; }
        /// <summary>
        ///所属上级单位码(可为空)(F46)
        /// </summary>
        public string super_dept { get; set; }
        /// <summary>
        ///应收账款余额(可为空)(F47)
        /// </summary>
        public decimal ar_rest { get; set; }

        /// <summary>
        /// The three dates here are nullable and stay null when not supplied. The decimal amounts
        /// and tr_frequency fall back to 0, so a 0 amount cannot be told apart from a missing one.
        /// </summary>
        public DateTime? last_tr_date { get; set; }
        public decimal last_tr_amount { get; set; }
        public DateTime? last_rec_date { get; set; }
        public decimal last_rec_amount { get; set; }
        public DateTime? end_date { get; set; }
        public int tr_frequency { get; set; }

        /// <summary>
        /// self_define1 to self_define10 are free strings. self_define11 to self_define16 switch to
        /// nullable int, decimal and DateTime, two slots each, so those typed slots read null
        /// rather than 0 when empty.
        /// </summary>
        public string self_define1 { get; set; }
        public string self_define2 { get; set; }
        public string self_define3 { get; set; }
        /// <summary>
        /// pricegrade is a plain int, so an unset value reads 0.
        /// </summary>
        public int pricegrade { get; set; }
        public string CreatePerson { get; set; }
        public string ModifyPerson { get; set; }
        /// <summary>
        /// ModifyDate is nullable, unlike seed_date above, so it stays null when no modification
        /// time is given; the person fields beside it are unchecked strings.
        /// </summary>
        public DateTime? ModifyDate { get; set; }
        public string auth_class { get; set; }
        public string self_define4 { get; set; }
        public string self_define5 { get; set; }
        public string self_define6 { get; set; }
        public string self_define7 { get; set; }
        public string self_define8 { get; set; }
        public string self_define9 { get; set; }
        public string self_define10 { get; set; }
        public int? self_define11 { get; set; }
        public int? self_define12 { get; set; }
        public decimal? self_define13 { get; set; }
        public decimal? self_define14 { get; set; }
        public DateTime? self_define15 { get; set; }
        public DateTime? self_define16 { get; set; }
        public string InvoiceCompany { get; set; }
        /// <summary>
        /// Credit and CreditByHead are plain ints with no range check, so any integer is accepted
        /// and an unset value is 0.
        /// </summary>
        public int Credit { get; set; }
        public int CreditByHead { get; set; }

        /// <summary>
        /// CreditDate is an int, not a DateTime, so it holds a number rather than a date.
        /// </summary>
        public int CreditDate { get; set; }

        /// <summary>
        /// LicenceDate, LicenceSDate, LicenceEDate and LicenceADays form a group of an int, two
        /// nullable dates and an int, and the same shape repeats below for Business. Nothing ties
        /// the end date to the start date or the day count to the span between them, so a start
        /// after the end is kept as given.
        /// </summary>
        public int LicenceDate { get; set; }

        public DateTime? LicenceSDate { get; set; }

        public DateTime? LicenceEDate { get; set; }

        public int LicenceADays { get; set; }

        public int BusinessDate { get; set; }

        public DateTime? BusinessSDate { get; set; }

        public DateTime? BusinessEDate { get; set; }

        public int BusinessADays { get; set; }

        /// <summary>
        /// Proxy follows the same int, start date, end date and day-count layout as the Licence and
        /// Business groups.
        /// </summary>
        public int Proxy { get; set; }

        public DateTime? ProxySDate { get; set; }

        public DateTime? ProxyEDate { get; set; }

        public int ProxyADays { get; set; }

        public string Memo { get; set; }
        /// <summary>
        /// bLimitSale and the b-prefixed members below (bHomeBranch, bCusState, bshop,
        /// bcusdomestic, bcusoverseas) are ints rather than bools. Values other than 0 and 1 are
        /// accepted, and an unset one reads 0.
        /// </summary>
        public int bLimitSale { get; set; }
        public string cCusCountryCode { get; set; }
        public string cCusEnName { get; set; }
        public string cCusEnAddr1 { get; set; }
        public string cCusEnAddr2 { get; set; }
        public string cCusEnAddr3 { get; set; }
        public string cCusEnAddr4 { get; set; }
        public string cCusPortCode { get; set; }
        public string cPrimaryVen { get; set; }
        /// <summary>
        /// fCommisionRate and fInsueRate are decimals that default to 0, with no range enforced.
        /// </summary>
        public decimal fCommisionRate { get; set; }
        public decimal fInsueRate { get; set; }
        public int bHomeBranch { get; set; }
        public string cBranchAddr { get; set; }
        public string cBranchPhone { get; set; }
        public string cBranchPerson { get; set; }
        public string cCusTradeCCode { get; set; }
        public string CustomerKCode { get; set; }
        public int bCusState { get; set; }
        public string ccusbankcode { get; set; }
        public string cRelVendor { get; set; }
        public string ccusexch_name { get; set; }
        public int bshop { get; set; }
        public string Crm_Contact_cMobilePhone { get; set; }
        public string Crm_Contact_cOfficePhone { get; set; }
        public int bcusdomestic { get; set; }
        public int bcusoverseas { get; set; }
        public string ccuscreditcompany { get; set; }
        public string ccussaprotocol { get; set; }
        public string ccusexprotocol { get; set; }
        public string ccusotherprotocol { get; set; }
        /// <summary>
        /// fcusdiscountrate is a separate property from discount_rate above, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public decimal fcusdiscountrate { get; set; }
        public string ccussscode { get; set; }
        public string ccuscmprotocol { get; set; }

        /// <summary>
        /// 助记码(F115)
        /// </summary>
        public string cCusMnemCode { get; set; }
        /// <summary>
        /// 订金百分比(F116)
        /// </summary>
        public decimal fAdvancePaymentRatio { get; set; }

        /// <summary>
        /// 服务属性(F117 F201)
        /// </summary>
        public int bServiceAttribute { get; set; }
        /// <summary>
        /// bserviceattribute differs from bServiceAttribute only in letter case, and C# keeps them
        /// as two distinct properties. This one is typed object, so it can hold a value of any
        /// type, including a boxed int or null.
        /// </summary>
        public object bserviceattribute { get; set; }

        /// <summary>
        /// 是否上架(F118)
        /// </summary>
        public int bOnGPinStore { get; set; }

        /// <summary>
        /// 供货紧急程度(F119 F202)
        /// </summary>
        public int bRequestSign { get; set; }
        /// <summary>
        /// brequestsign likewise differs from bRequestSign only in case and is a separate int, so
        /// the two can hold different values.
        /// </summary>
        public int brequestsign { get; set; }
        /// <summary>
        /// From here, several values that read like dates, day counts or amounts (CusGSPSDate,
        /// CusGSPADays, fExpense, dTouchedTime, dLtcDate and others) are typed as string. Their
        /// text is stored unparsed, and no format is checked.
        /// </summary>
        public string LicenceRange { get; set; }
        public string LicenceNo { get; set; }
        public string CusBusinessRange { get; set; }
        public string CusBusinessNo { get; set; }
        public string CusGSPSDate { get; set; }
        public string CusGSPEDate { get; set; }
        public string CusGSPADays { get; set; }
        public string CusGSPAuthRange { get; set; }
        public string CusGSPAuthNo { get; set; }
        public string ccusimagentprotocol { get; set; }
        public string ccusmngtypecode { get; set; }
        public string fExpense { get; set; }
        public string fApprovedExpense{ get; set; }
        public string dTouchedTime { get; set; }
        public string dRecentlyInvoiceTime { get; set; }
        public string dRecentlyQuoteTime { get; set; }
        public string dRecentlyActivityTime { get; set; }
        public string dRecentlyChanceTime { get; set; }
        public string dRecentlyContractTime { get; set; }
        public string cLtcCustomerCode { get; set; }
        /// <summary>
        /// bTransFlag is a string, unlike the int b-prefixed members above.
        /// </summary>
        public string bTransFlag { get; set; }
        public string cLtcPerson { get; set; }
        public string dLtcDate { get; set; }
        
        /// <summary>
        /// Holds a single invoice-customer row, not a list, and is null unless assigned.
        /// </summary>
        public sa_invoicecustomers sa_invoicecustomers { get; set; }

        public string cURL { get; set; }
        public string cLocationSite { get; set; }
        /// <summary>
        /// （F205）
        /// </summary>
        public string iCusTaxRate { get; set; }

        /// <summary>
        /// （F206）
        /// </summary>
        public string cProvince { get; set; }
        /// <summary>
        /// （F207）
        /// </summary>
        public string iEmployeeNum { get; set; }
        /// <summary>
        /// （F208）
        /// </summary>
        public string dDepBeginDate { get; set; }

        /// <summary>
        /// （F209）
        /// </summary>
        public string cCity { get; set; }
        /// <summary>
        /// （F210）
        /// </summary>
        public string cCounty { get; set; }
        /// <summary>
        /// （F211）
        /// </summary>
        public string cCreditAddCode { get; set; }
        /// <summary>
        /// （F212）
        /// </summary>
        public string cRegCash { get; set; }
    }


    /// <summary>
    /// One row with a customer code, an invoice company, an integer autoid and bdefault, which is a
    /// string rather than a bool. Nothing here ties ccuscode to the enclosing CustomerEAI.code.
    /// </summary>
    public class sa_invoicecustomers
    {
        public string ccuscode { get; set; }
        public string cinvoicecompany{ get; set; }
        /// <summary>
        /// autoid is a plain int and reads 0 when not assigned.
        /// </summary>
        public int autoid { get; set; }
        public string bdefault { get; set; }
    }
}
