/*
 * Holds one vendor record as a flat set of public auto-properties, with no methods, validation or
 * logic of its own, so each value is set and read back directly. Text fields stay null until set,
 * while the non-nullable int, decimal, float and DateTime properties start at their type defaults
 * (0 or DateTime.MinValue). As a result, an unset number reads the same as an explicit zero. The
 * nullable int?, decimal? and DateTime? properties are the only non-text ones that can show a
 * missing value.
 */
namespace LanvoBex.U8.EAiEntitiy
{
    using System;

    public class VendorEAI
    {
        /// <summary>
        /// id and code are independent strings; nothing here links them, checks uniqueness or
        /// rejects null or empty values.
        /// </summary>
        public string id { get; set; }
        public string code { get; set; }

        public string name { get; set; }

        public string abbrname { get; set; }

        public string sort_code { get; set; }

        public string domain_code { get; set; }

        public string industry { get; set; }

        public string address { get; set; }

        public string postcode { get; set; }

        public string tax_reg_code { get; set; }

        public string bank_open { get; set; }

        public string bank_acc_number { get; set; }

        /// <summary>
        /// Non-nullable, so an instance that never sets seed_date reports DateTime.MinValue, and a
        /// reader cannot tell an absent value from that earliest representable date.
        /// </summary>
        public DateTime seed_date { get; set; }

        public string legal_man { get; set; }

        public string phone { get; set; }

        public string fax { get; set; }

        public string email { get; set; }

        public string contact { get; set; }

        public string bp { get; set; }

        public string mobile { get; set; }

        public string spec_operator { get; set; }

        /// <summary>
        /// Held as decimal, so a fraction such as 0.1 is stored exactly; no range is enforced, and
        /// negative or large values pass through as given.
        /// </summary>
        public decimal discount_rate { get; set; }

        public string credit_rank { get; set; }

        public decimal credit_amount { get; set; }

        public int credit_deadline { get; set; }

        public string pay_condition { get; set; }

        public string receive_site { get; set; }

        public string receive_mode { get; set; }

        public string head_corp_code { get; set; }

        public string rec_warehouse { get; set; }

        public string super_dept { get; set; }

        public decimal ap_rest { get; set; }

        /// <summary>
        /// last_tr_date and last_pay_date share seed_date's DateTime.MinValue default, while their
        /// paired money fields default to 0.
        /// </summary>
        public DateTime last_tr_date { get; set; }

        public decimal last_tr_money { get; set; }

        public DateTime last_pay_date { get; set; }

        public decimal last_pay_amount { get; set; }

        /// <summary>
        /// Nullable, so unlike the dates above, an unset end_date stays null and can be told apart
        /// from any real date.
        /// </summary>
        public DateTime? end_date { get; set; }

        public int tr_frequency { get; set; }

        public int tax_in_price_flag { get; set; }

        public string CreatePerson { get; set; }

        public string ModifyPerson { get; set; }

        public DateTime? ModifyDate { get; set; }

        public int auth_class { get; set; }

        public string barcode { get; set; }

        /// <summary>
        /// The self_define set changes type partway through: 1 to 10 are strings, 11 and 12 are
        /// int?, 13 and 14 are decimal?, and 15 and 16 are DateTime?. Code that copies them as a
        /// group must handle each slot's type separately.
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

        public int? self_define11 { get; set; }

        public int? self_define12 { get; set; }

        public decimal? self_define13 { get; set; }

        public decimal? self_define14 { get; set; }

        public DateTime? self_define15 { get; set; }

        public DateTime? self_define16 { get; set; }

        public decimal RegistFund { get; set; }

        public int EmployeeNum { get; set; }

        public int GradeABC { get; set; }

        public string Memo { get; set; }

        /// <summary>
        /// LicenceDate, BusinessDate and ProxyDate are ints, while their S and E companions are
        /// DateTime?; no rule here ties the int to the two dates.
        /// </summary>
        public int LicenceDate { get; set; }

        public DateTime? LicenceSDate { get; set; }

        public DateTime? LicenceEDate { get; set; }

        public int LicenceADays { get; set; }

        public int BusinessDate { get; set; }

        public DateTime? BusinessSDate { get; set; }

        public DateTime? BusinessEDate { get; set; }

        public int BusinessADays { get; set; }

        public int ProxyDate { get; set; }

        public DateTime? ProxySDate { get; set; }

        public DateTime? ProxyEDate { get; set; }

        public int ProxyADays { get; set; }

        public int PassGMP { get; set; }

        public int bvencargo { get; set; }

        public int bproxyforeign { get; set; }

        public int bvenservice { get; set; }

        public string cVenTradeCCode { get; set; }

        public string cvenbankcode { get; set; }

        public string cRelCustomer { get; set; }

        public string cvenexch_name { get; set; }

        public int ivengsptype { get; set; }

        public int ivengspauth { get; set; }

        public string cvengspauthno { get; set; }

        public string cvenbusinessno { get; set; }

        public string cvenlicenceno { get; set; }

        public int bvenoverseas { get; set; }

        public int bvenaccperiodmng { get; set; }

        public string cvenpuomprotocol { get; set; }

        public string cvenotherprotocol { get; set; }

        public string cvencountrycode { get; set; }

        public string cvenenname { get; set; }

        public string cvenenaddr1 { get; set; }

        public string cvenenaddr2 { get; set; }

        public string cvenenaddr3 { get; set; }

        public string cvenenaddr4 { get; set; }

        public string cvenportcode { get; set; }

        public string cvenprimaryven { get; set; }

        /// <summary>
        /// float is binary floating point, so a decimal fraction such as 0.05 may not be stored
        /// exactly, unlike the decimal fields above.
        /// </summary>
        public float fvencommisionrate { get; set; }

        public float fveninsuerate { get; set; }

        public int bvenhomebranch { get; set; }

        public string cvenbranchaddr { get; set; }

        public string cvenbranchphone { get; set; }

        public string cvenbranchperson { get; set; }

        public string cvensscode { get; set; }

        public string comwhcode { get; set; }

        public string cLicenceRange { get; set; }

        public string cBusinessRange { get; set; }

        public string cVenGSPRange { get; set; }

        /// <summary>
        /// These date-like and number-like names are typed as string, so any text is accepted and
        /// nothing is parsed or checked on assignment.
        /// </summary>
        public string dVenGSPEDate { get; set; }

        public string dVenGSPSDate { get; set; }

        public string iVenGSPADays { get; set; }

        public string cvencmprotocol { get; set; }

        public string cvenimprotocol { get; set; }

        public string iventaxrate { get; set; }

        public string dvencreatedatetime { get; set; }

        public string cVenMnemCode { get; set; }

        public string cvenbankall { get; set; }
    }
}
