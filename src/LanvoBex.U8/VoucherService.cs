/*
 * Builds a U8 general-ledger voucher import message as one XML string. The single-voucher overload
 * wraps its argument in a list for the list overload. That overload passes the list through
 * XmlText.Escape, opens one ufinterface root with roottag voucher and billtype gl, and writes each
 * voucher as a head of fixed fields and a body with one entry per row in Vouchers. Every entry
 * always carries a fixed auxiliary_accounting block of named items and a detail block, with empty
 * text wherever the matching object is null. The result is returned without being parsed.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.Models;

namespace LanvoBex.U8
{
    /// <summary>
    /// U8凭证报文数据
    /// </summary>
    public class VoucherService
    {
        /// <summary>
        /// 获取凭证XML
        /// </summary>
        /// <param name="voucher">U8凭证对象</param>
        /// <returns></returns>
        public static string VoucherXML(Voucher voucher, string SenderNum)
        {
            // One voucher in gives one voucher element under the root, the same output as the list
            // overload with a single item.
            return VoucherXML(new List<Voucher>() { voucher }, SenderNum);
        }
        /// <summary>
        /// 获取凭证XML
        /// </summary>
        /// <param name="vouchers">U8凭证对象集合</param>
        /// <returns></returns>
        public static string VoucherXML(List<Voucher> vouchers, string SenderNum)
        {
            // Values here are concatenated without escaping them, one of them into an attribute.
            // What reaches the text is whatever the list returned by XmlText.Escape holds.
            vouchers = XmlText.Escape(vouchers);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");

            // All root attributes are literals except sender, which is SenderNum inserted
            // verbatim.
            sb.AppendLine("<ufinterface roottag=\"voucher\" billtype=\"gl\" docid=\"\" receiver=\"U8\" sender=\"" + SenderNum + "\" proc=\"add\"   codeexchanged=\"N\" renewproofno=\"n\" exportneedexch=\"N\" version=\"2.0\" >");
            // An empty list produces only the declaration and an empty root.
            foreach (Voucher u8Model in vouchers)
            {
                // Id is written twice: as the id attribute here and as the content of reserve2
                // further down. The reserve2 property itself is never written.
                sb.AppendLine("    <voucher id=\"" + u8Model.Id + "\">");
                sb.AppendLine("        <voucher_head>");
                sb.AppendLine("            <company>" + u8Model.company + "</company>");
                sb.AppendLine("            <voucher_type>" + u8Model.voucher_type + "</voucher_type>");
                // Interpolated and concatenated fields both go through ToString under the current
                // culture, and a null string produces an empty element rather than a missing one.
                sb.AppendLine($"            <fiscal_year>{u8Model.fiscal_year}</fiscal_year>");
                sb.AppendLine($"            <accounting_period>{u8Model.accounting_period}</accounting_period>");
                sb.AppendLine($"            <voucher_id>{u8Model.voucher_id}</voucher_id>");
                sb.AppendLine($"            <attachment_number>{u8Model.attachment_number}</attachment_number>");
                sb.AppendLine("            <date>" + u8Model.date + "</date>");
                sb.AppendLine("            <auditdate>" + u8Model.auditdate + "</auditdate>");
                sb.AppendLine("            <enter>" + u8Model.enter + "</enter>");
                sb.AppendLine("            <cashier>" + u8Model.cashier + "</cashier>");
                sb.AppendLine($"            <signature>{u8Model.signature}</signature>");
                sb.AppendLine("            <checker>" + u8Model.checker + "</checker>");
                sb.AppendLine($"            <posting_date>{u8Model.posting_date}</posting_date>");
                sb.AppendLine("            <posting_person>" + u8Model.posting_person + "</posting_person>");
                sb.AppendLine("            <voucher_making_system>" + u8Model.voucher_making_system + "</voucher_making_system>");
                sb.AppendLine("            <memo1>" + u8Model.memo1 + "</memo1>");
                sb.AppendLine("            <memo2>" + u8Model.memo2 + "</memo2>");
                sb.AppendLine("            <reserve1>" + u8Model.reserve1 + "</reserve1>");
                sb.AppendLine("            <reserve2>" + u8Model.Id + "</reserve2>");
                sb.AppendLine($"            <revokeflag>{u8Model.revokeflag}</revokeflag>");
                sb.AppendLine("        </voucher_head>");
                sb.AppendLine("        <voucher_body>");
                // Each row of Vouchers becomes one entry. A null Vouchers list makes the foreach
                // throw NullReferenceException.
                foreach (Vouchers u8Body in u8Model.Vouchers)
                {
                    sb.AppendLine("            <entry>");
                    sb.AppendLine($"                <entry_id>{u8Body.entry_id}</entry_id>");
                    sb.AppendLine("                <account_code>" + u8Body.account_code + "</account_code>");
                    // Element names do not always match property names: Abstract is written as
                    // abstract, while Operator keeps its capital letter in the item name attribute
                    // below.
                    sb.AppendLine("                <abstract>" + u8Body.Abstract + "</abstract>");
                    sb.AppendLine("                <settlement>" + u8Body.settlement + "</settlement>");
                    sb.AppendLine("                <document_id>" + u8Body.document_id + "</document_id>");
                    sb.AppendLine($"                <document_date>{u8Body.document_date}</document_date>");
                    sb.AppendLine("                <currency>" + u8Body.currency + "</currency>");
                    sb.AppendLine($"                <unit_price>{u8Body.unit_price}</unit_price>");
                    sb.AppendLine($"                <exchange_rate1>{u8Body.exchange_rate1}</exchange_rate1>");
                    sb.AppendLine($"                <exchange_rate2>{u8Body.exchange_rate2}</exchange_rate2>");
                    sb.AppendLine($"                <debit_quantity>{u8Body.debit_quantity}</debit_quantity>");
                    sb.AppendLine($"                <primary_debit_amount>{u8Body.primary_debit_amount}</primary_debit_amount>");
                    sb.AppendLine($"                <secondary_debit_amount>{u8Body.secondary_debit_amount}</secondary_debit_amount>");
                    sb.AppendLine($"                <natural_debit_currency>{u8Body.natural_debit_currency}</natural_debit_currency>");
                    sb.AppendLine($"                <credit_quantity>{u8Body.credit_quantity}</credit_quantity>");
                    sb.AppendLine($"                <primary_credit_amount>{u8Body.primary_credit_amount}</primary_credit_amount>");
                    sb.AppendLine($"                <secondary_credit_amount>{u8Body.secondary_credit_amount}</secondary_credit_amount>");
                    sb.AppendLine($"                <natural_credit_currency>{u8Body.natural_credit_currency}</natural_credit_currency>");
                    sb.AppendLine("                <bill_type>" + u8Body.bill_type + "</bill_type>");
                    sb.AppendLine("                <bill_id>" + u8Body.bill_id + "</bill_id>");
                    sb.AppendLine("                <bill_date>" + u8Body.bill_date + "</bill_date>");
                    sb.AppendLine("                <auxiliary_accounting>");
                    // auxiliary_accounting may be null. Every item is still written in that case,
                    // with empty content, so each entry always holds the same 23 named items in
                    // this order.
                    var aAccount =u8Body.auxiliary_accounting;
                    // The items are all item elements, told apart only by their name attribute,
                    // and each name literal goes out exactly as written here.
                    sb.AppendLine("                    <item name=\"dept_id\">" + (aAccount==null?"": aAccount.dept_id) + "</item>");
                    sb.AppendLine("                    <item name=\"personnel_id\">" + (aAccount == null ? "" : aAccount.personnel_id) + "</item>");
                    sb.AppendLine("                    <item name=\"cust_id\">" + (aAccount == null ? "" : aAccount.cust_id )+ "</item>");
                    sb.AppendLine("                    <item name=\"supplier_id\">" + (aAccount == null ? "" : aAccount.supplier_id) + "</item>");
                    sb.AppendLine("                    <item name=\"item_id\">" + (aAccount == null ? "" : aAccount.item_id) + "</item>");
                    sb.AppendLine("                    <item name=\"item_class\">" + (aAccount == null ? "" : aAccount.item_class )+ "</item>");
                    sb.AppendLine("                    <item name=\"Operator\">" + (aAccount == null ? "" : aAccount.Operator) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define1\">" + (aAccount == null ? "" : aAccount.self_define1 )+ "</item>");
                    sb.AppendLine("                    <item name=\"self_define2\">" + (aAccount == null ? "" : aAccount.self_define2 )+ "</item>");
                    sb.AppendLine("                    <item name=\"self_define3\">" + (aAccount == null ? "" : aAccount.self_define3 )+ "</item>");
                    sb.AppendLine("                    <item name=\"self_define4\">" + (aAccount == null ? "" : aAccount.self_define4 )+ "</item>");
                    sb.AppendLine("                    <item name=\"self_define5\">" + (aAccount == null ? "" : aAccount.self_define5 )+ "</item>");
                    sb.AppendLine("                    <item name=\"self_define6\">" + (aAccount == null ? "" : aAccount.self_define6) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define7\">" + (aAccount == null ? "" : aAccount.self_define7) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define8\">" + (aAccount == null ? "" : aAccount.self_define8) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define9\">" + (aAccount == null ? "" : aAccount.self_define9) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define10\">" + (aAccount == null ? "" : aAccount.self_define10) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define11\">" + (aAccount == null ? "" : aAccount.self_define11) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define12\">" + (aAccount == null ? "" : aAccount.self_define12) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define13\">" + (aAccount == null ? "" : aAccount.self_define13) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define14\">" + (aAccount == null ? "" : aAccount.self_define14) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define15\">" + (aAccount == null ? "" : aAccount.self_define15) + "</item>");
                    sb.AppendLine("                    <item name=\"self_define16\">" + (aAccount == null ? "" : aAccount.self_define16) + "</item>");
                    sb.AppendLine("                </auxiliary_accounting>");
                    sb.AppendLine("                <detail>");
                    // detail is null-checked for each field as well, so a missing detail object
                    // produces empty cash_flow_statement and code_remark_statement elements
                    // instead of an exception.
                    sb.AppendLine("                    <cash_flow_statement>"+(u8Body.detail == null?"": u8Body.detail.cash_flow_statement) +"</cash_flow_statement>");
                    sb.AppendLine("                    <code_remark_statement>" + (u8Body.detail == null ? "" : u8Body.detail.code_remark_statement) +"</code_remark_statement>");
                    sb.AppendLine("                </detail>");
                    sb.AppendLine("            </entry>");
                }
                sb.AppendLine("        </voucher_body>");
                sb.AppendLine("    </voucher>");
            }
            // The root closes once, after all vouchers. No XmlDocument parse runs here as it does
            // in the sales invoice builder, so text that is not well-formed is returned as it is.
            sb.AppendLine("</ufinterface>");
            return sb.ToString();
        }
    }
}
