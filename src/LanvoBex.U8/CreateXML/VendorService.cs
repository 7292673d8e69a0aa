/*
 * Serializes a single VendorEAI object into a U8 EAI import message that adds a vendor record,
 * building the XML as text rather than through an XML API. AddVendor first passes the object
 * through XmlText.Escape. It then writes a fixed XML declaration, a ufinterface envelope whose
 * sender attribute carries the caller's register code, and a vendor element with one child per
 * field in a fixed, hand-written order. The class keeps no state between calls.
 */
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    /// <summary>
    /// U8接口
    /// 供应商接口档案相关
    /// </summary>
    public class VendorService
    {
        /// <summary>
        /// 构建供应商接口档案的XMl字符串
        /// </summary>
        /// <param name="vendor"></param>
        /// <param name="EAI_RegisterCode">U8分配的企业代码，固定值</param>
        /// <returns></returns>
        public static string AddVendor(VendorEAI vendor,string EAI_RegisterCode)
        {
            // Escaping happens once, up front, on the whole object. The lines below concatenate
            // fields verbatim, so any reserved character left in a returned value reaches the
            // markup unchanged. Because of the reassignment, every later read uses the object that
            // Escape returns, and if that is null the first field access throws
            // NullReferenceException.
            vendor = XmlText.Escape(vendor);
            // The default StringBuilder grows as needed. Each AppendLine ends with
            // Environment.NewLine, so line breaks in the output follow the host platform.
            StringBuilder sb = new StringBuilder();
            // The declaration says utf-8, but the method returns a .NET string. For the
            // declaration to match, the string must be encoded as UTF-8 wherever it is written out
            // as bytes.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // The envelope fixes proc=add and roottag=vendor and leaves billtype and docid empty;
            // only sender varies. EAI_RegisterCode is inserted between the quotes exactly as
            // given, so "X001" yields sender="X001". A null code yields sender="" because string
            // concatenation treats null as empty.
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"vendor\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"供应商档案\" family=\"基础档案\" version=\"2.0\" >");
            sb.AppendLine("<vendor>");
            // From here on, each field becomes one indented element. A null field still produces
            // its element, just empty: code = null gives <code></code>. Every line is
            // unconditional, so the output always contains the full tag list however few fields
            // are set.
            sb.AppendLine("    <code>" + vendor.code + "</code>");
            sb.AppendLine("    <name>" + vendor.name + "</name>");
            sb.AppendLine("    <abbrname>" + vendor.abbrname + "</abbrname>");
            sb.AppendLine("    <sort_code>" + vendor.sort_code + "</sort_code>");
            sb.AppendLine("    <domain_code>" + vendor.domain_code + "</domain_code>");
            sb.AppendLine("    <industry>" + vendor.industry + "</industry>");
            sb.AppendLine("    <address>" + vendor.address + "</address>");
            sb.AppendLine("    <postcode>" + vendor.postcode + "</postcode>");
            sb.AppendLine("    <tax_reg_code>" + vendor.tax_reg_code + "</tax_reg_code>");
            sb.AppendLine("    <bank_open>" + vendor.bank_open + "</bank_open>");
            sb.AppendLine("    <bank_acc_number>" + vendor.bank_acc_number + "</bank_acc_number>");
            // If the entity declares non-string fields, concatenation converts them through
            // ToString(), which uses the current culture for dates and numbers. Nothing here
            // applies a fixed format, so any required layout must already be present in the value.
            sb.AppendLine("    <seed_date>" + vendor.seed_date + "</seed_date>");
            sb.AppendLine("    <legal_man>" + vendor.legal_man + "</legal_man>");
            sb.AppendLine("    <phone>" + vendor.phone + "</phone>");
            sb.AppendLine("    <fax>" + vendor.fax + "</fax>");
            sb.AppendLine("    <email>" + vendor.email + "</email>");
            sb.AppendLine("    <contact>" + vendor.contact + "</contact>");
            sb.AppendLine("    <bp>" + vendor.bp + "</bp>");
            sb.AppendLine("    <mobile>" + vendor.mobile + "</mobile>");
            sb.AppendLine("    <spec_operator>" + vendor.spec_operator + "</spec_operator>");
            // Rates and amounts are written as text with no range or sign check here. Whatever the
            // field holds is what appears in the message.
            sb.AppendLine("    <discount_rate>" + vendor.discount_rate + "</discount_rate>");
            sb.AppendLine("    <credit_rank>" + vendor.credit_rank + "</credit_rank>");
            sb.AppendLine("    <credit_amount>" + vendor.credit_amount + "</credit_amount>");
            sb.AppendLine("    <credit_deadline>" + vendor.credit_deadline + "</credit_deadline>");
            sb.AppendLine("    <pay_condition>" + vendor.pay_condition + "</pay_condition>");
            sb.AppendLine("    <receive_site>" + vendor.receive_site + "</receive_site>");
            sb.AppendLine("    <receive_mode>" + vendor.receive_mode + "</receive_mode>");
            sb.AppendLine("    <head_corp_code>" + vendor.head_corp_code + "</head_corp_code>");
            sb.AppendLine("    <rec_warehouse>" + vendor.rec_warehouse + "</rec_warehouse>");
            sb.AppendLine("    <super_dept>" + vendor.super_dept + "</super_dept>");
            sb.AppendLine("    <ap_rest>" + vendor.ap_rest + "</ap_rest>");
            sb.AppendLine("    <last_tr_date>" + vendor.last_tr_date + "</last_tr_date>");
            sb.AppendLine("    <last_tr_money>" + vendor.last_tr_money + "</last_tr_money>");
            sb.AppendLine("    <last_pay_date>" + vendor.last_pay_date + "</last_pay_date>");
            sb.AppendLine("    <last_pay_amount>" + vendor.last_pay_amount + "</last_pay_amount>");
            sb.AppendLine("    <end_date>" + vendor.end_date + "</end_date>");
            sb.AppendLine("    <tr_frequency>" + vendor.tr_frequency + "</tr_frequency>");
            sb.AppendLine("    <tax_in_price_flag>" + vendor.tax_in_price_flag + "</tax_in_price_flag>");
            // CreatePerson, ModifyPerson and ModifyDate are filled only from the object. This
            // method adds no user or timestamp of its own.
            sb.AppendLine("    <CreatePerson>" + vendor.CreatePerson + "</CreatePerson>");
            sb.AppendLine("    <ModifyPerson>" + vendor.ModifyPerson + "</ModifyPerson>");
            sb.AppendLine("    <ModifyDate>" + vendor.ModifyDate + "</ModifyDate>");
            sb.AppendLine("    <auth_class>" + vendor.auth_class + "</auth_class>");
            sb.AppendLine("    <barcode>" + vendor.barcode + "</barcode>");
            // The sixteen self_define elements are written one by one, and each is present even
            // when its field is empty.
            sb.AppendLine("    <self_define1>" + vendor.self_define1 + "</self_define1>");
            sb.AppendLine("    <self_define2>" + vendor.self_define2 + "</self_define2>");
            sb.AppendLine("    <self_define3>" + vendor.self_define3 + "</self_define3>");
            sb.AppendLine("    <self_define4>" + vendor.self_define4 + "</self_define4>");
            sb.AppendLine("    <self_define5>" + vendor.self_define5 + "</self_define5>");
            sb.AppendLine("    <self_define6>" + vendor.self_define6 + "</self_define6>");
            sb.AppendLine("    <self_define7>" + vendor.self_define7 + "</self_define7>");
            sb.AppendLine("    <self_define8>" + vendor.self_define8 + "</self_define8>");
            sb.AppendLine("    <self_define9>" + vendor.self_define9 + "</self_define9>");
            sb.AppendLine("    <self_define10>" + vendor.self_define10 + "</self_define10>");
            sb.AppendLine("    <self_define11>" + vendor.self_define11 + "</self_define11>");
            sb.AppendLine("    <self_define12>" + vendor.self_define12 + "</self_define12>");
            sb.AppendLine("    <self_define13>" + vendor.self_define13 + "</self_define13>");
            sb.AppendLine("    <self_define14>" + vendor.self_define14 + "</self_define14>");
            sb.AppendLine("    <self_define15>" + vendor.self_define15 + "</self_define15>");
            sb.AppendLine("    <self_define16>" + vendor.self_define16 + "</self_define16>");
            sb.AppendLine("    <RegistFund>" + vendor.RegistFund + "</RegistFund>");
            sb.AppendLine("    <EmployeeNum>" + vendor.EmployeeNum + "</EmployeeNum>");
            sb.AppendLine("    <GradeABC>" + vendor.GradeABC + "</GradeABC>");
            sb.AppendLine("    <Memo>" + vendor.Memo + "</Memo>");
            sb.AppendLine("    <LicenceDate>" + vendor.LicenceDate + "</LicenceDate>");
            sb.AppendLine("    <LicenceSDate>" + vendor.LicenceSDate + "</LicenceSDate>");
            sb.AppendLine("    <LicenceEDate>" + vendor.LicenceEDate + "</LicenceEDate>");
            sb.AppendLine("    <LicenceADays>" + vendor.LicenceADays + "</LicenceADays>");
            sb.AppendLine("    <cLicenceRange>" + vendor.cLicenceRange + "</cLicenceRange>");
            sb.AppendLine("    <BusinessDate>" + vendor.BusinessDate + "</BusinessDate>");
            sb.AppendLine("    <BusinessSDate>" + vendor.BusinessSDate + "</BusinessSDate>");
            sb.AppendLine("    <BusinessEDate>" + vendor.BusinessEDate + "</BusinessEDate>");
            sb.AppendLine("    <BusinessADays>" + vendor.BusinessADays + "</BusinessADays>");
            sb.AppendLine("    <cBusinessRange>" + vendor.cBusinessRange + "</cBusinessRange>");
            sb.AppendLine("    <ProxyDate>" + vendor.ProxyDate + "</ProxyDate>");
            sb.AppendLine("    <ProxySDate>" + vendor.ProxySDate + "</ProxySDate>");
            sb.AppendLine("    <ProxyEDate>" + vendor.ProxyEDate + "</ProxyEDate>");
            sb.AppendLine("    <ProxyADays>" + vendor.ProxyADays + "</ProxyADays>");
            sb.AppendLine("    <PassGMP>" + vendor.PassGMP + "</PassGMP>");
            sb.AppendLine("    <bvencargo>" + vendor.bvencargo + "</bvencargo>");
            sb.AppendLine("    <bproxyforeign>" + vendor.bproxyforeign + "</bproxyforeign>");
            sb.AppendLine("    <bvenservice>" + vendor.bvenservice + "</bvenservice>");
            sb.AppendLine("    <cVenTradeCCode>" + vendor.cVenTradeCCode + "</cVenTradeCCode>");
            sb.AppendLine("    <cvenbankcode>" + vendor.cvenbankcode + "</cvenbankcode>");
            sb.AppendLine("    <cRelCustomer>" + vendor.cRelCustomer + "</cRelCustomer>");
            sb.AppendLine("    <cvenexch_name>" + vendor.cvenexch_name + "</cvenexch_name>");
            sb.AppendLine("    <ivengsptype>" + vendor.ivengsptype + "</ivengsptype>");
            sb.AppendLine("    <ivengspauth>" + vendor.ivengspauth + "</ivengspauth>");
            sb.AppendLine("    <cvengspauthno>" + vendor.cvengspauthno + "</cvengspauthno>");
            sb.AppendLine("    <cVenGSPRange>" + vendor.cVenGSPRange + "</cVenGSPRange>");
            sb.AppendLine("    <dVenGSPEDate>" + vendor.dVenGSPEDate + "</dVenGSPEDate>");
            sb.AppendLine("    <dVenGSPSDate>" + vendor.dVenGSPSDate + "</dVenGSPSDate>");
            sb.AppendLine("    <iVenGSPADays>" + vendor.iVenGSPADays + "</iVenGSPADays>");
            sb.AppendLine("    <cvenbusinessno>" + vendor.cvenbusinessno + "</cvenbusinessno>");
            sb.AppendLine("    <cvenlicenceno>" + vendor.cvenlicenceno + "</cvenlicenceno>");
            // Element names mix casing (cVenGSPRange beside cvenbankcode) and are emitted exactly
            // as typed in these literals. Renaming an entity property therefore does not change
            // its tag, and changing a tag's spelling means editing the literal.
            sb.AppendLine("    <bvenoverseas>" + vendor.bvenoverseas + "</bvenoverseas>");
            sb.AppendLine("    <bvenaccperiodmng>" + vendor.bvenaccperiodmng + "</bvenaccperiodmng>");
            sb.AppendLine("    <cvenpuomprotocol>" + vendor.cvenpuomprotocol + "</cvenpuomprotocol>");
            sb.AppendLine("    <cvenotherprotocol>" + vendor.cvenotherprotocol + "</cvenotherprotocol>");
            sb.AppendLine("    <cvencountrycode>" + vendor.cvencountrycode + "</cvencountrycode>");
            sb.AppendLine("    <cvenenname>" + vendor.cvenenname + "</cvenenname>");
            sb.AppendLine("    <cvenenaddr1>" + vendor.cvenenaddr1 + "</cvenenaddr1>");
            sb.AppendLine("    <cvenenaddr2>" + vendor.cvenenaddr2 + "</cvenenaddr2>");
            sb.AppendLine("    <cvenenaddr3>" + vendor.cvenenaddr3 + "</cvenenaddr3>");
            sb.AppendLine("    <cvenenaddr4>" + vendor.cvenenaddr4 + "</cvenenaddr4>");
            sb.AppendLine("    <cvenportcode>" + vendor.cvenportcode + "</cvenportcode>");
            sb.AppendLine("    <cvenprimaryven>" + vendor.cvenprimaryven + "</cvenprimaryven>");
            sb.AppendLine("    <fvencommisionrate>" + vendor.fvencommisionrate + "</fvencommisionrate>");
            sb.AppendLine("    <fveninsuerate>" + vendor.fveninsuerate + "</fveninsuerate>");
            sb.AppendLine("    <bvenhomebranch>" + vendor.bvenhomebranch + "</bvenhomebranch>");
            sb.AppendLine("    <cvenbranchaddr>" + vendor.cvenbranchaddr + "</cvenbranchaddr>");
            sb.AppendLine("    <cvenbranchphone>" + vendor.cvenbranchphone + "</cvenbranchphone>");
            sb.AppendLine("    <cvenbranchperson>" + vendor.cvenbranchperson + "</cvenbranchperson>");
            sb.AppendLine("    <cvensscode>" + vendor.cvensscode + "</cvensscode>");
            sb.AppendLine("    <comwhcode>" + vendor.comwhcode + "</comwhcode>");
            sb.AppendLine("    <cvencmprotocol>" + vendor.cvencmprotocol + "</cvencmprotocol>");
            sb.AppendLine("    <cvenimprotocol>" + vendor.cvenimprotocol + "</cvenimprotocol>");
            sb.AppendLine("    <iventaxrate>" + vendor.iventaxrate + "</iventaxrate>");
            sb.AppendLine("    <dvencreatedatetime>" + vendor.dvencreatedatetime + "</dvencreatedatetime>");
            sb.AppendLine("    <cVenMnemCode>" + vendor.cVenMnemCode + "</cVenMnemCode>");
            sb.AppendLine("    <cvenbankall>" + vendor.cvenbankall + "</cvenbankall>");
            // The vendor element is closed before the envelope. Exactly one vendor is written per
            // message, unlike WarehouseService.TFXML, which can place several records under one
            // envelope.
            sb.AppendLine("</vendor>");
            //尾部
            sb.AppendLine("</ufinterface>");

            // The returned string is not parsed or validated here. A malformed field value
            // therefore only shows up when the consumer reads the message.
            return sb.ToString();
        }

    }
}
