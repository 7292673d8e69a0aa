/*
 * Builds the U8 import message for payable or receivable bills as one XML string, written line by
 * line into a StringBuilder. The single-bill overload wraps its bill in a list and calls the list
 * overload, so both go through one code path. The list is first passed through XmlText.Escape.
 * Each bill then becomes one element with a header of fixed fields and a body of one entry per
 * detail row, all under a single ufinterface root. IsReceiveFlag chooses the root tag, the element
 * name for each bill and the display labels.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.Models;

namespace LanvoBex.U8
{
    /// <summary>
    /// U8应付单报文数据
    /// </summary>
    public class OughtPayService
    {
        /// <summary>
        /// 获取应付单报文
        /// </summary>
        /// <param name="ought">应付单对象</param>
        /// <param name="EAI_RegisterCode">EAI接口注册简码</param>
        /// <param name="IsReceiveFlag">是否应收(false:应付,true:应收)</param>
        /// <returns></returns>
        public static string GetOughtPay(OughtPay ought, string EAI_RegisterCode,bool IsReceiveFlag)
        {
            // The result is a root holding exactly one oughtpay or oughtreceive element, the same
            // as calling the list overload with a one-item list.
            return GetOughtPay(new List<OughtPay>() { ought }, EAI_RegisterCode,IsReceiveFlag);
        }
        /// <summary>
        /// 获取应付单报文
        /// </summary>
        /// <param name="lists">应付单对象集合</param>
        /// <param name="EAI_RegisterCode">EAI接口注册简码</param>
        /// <param name="IsReceiveFlag">是否应收(false:应付,true:应收)</param>
        /// <returns></returns>
        public static string GetOughtPay(List<OughtPay> lists, string EAI_RegisterCode,bool IsReceiveFlag)
        {
            // The lines below concatenate values into the markup without escaping them, so the
            // values that reach the text are those in the list that XmlText.Escape returns.
            lists = XmlText.Escape(lists);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // Both checks test the same flag with opposite conditions, so exactly one root line is
            // written: true gives roottag oughtreceive and false gives oughtpay, with the display
            // and family labels changing to match. EAI_RegisterCode goes into sender verbatim.
            if (IsReceiveFlag)
            {
                sb.AppendLine("<ufinterface proc=\"add\" roottag=\"oughtreceive\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"应收单\" family=\"应收管理\" version=\"2.0\" >");
            }
            if (!IsReceiveFlag)
            {
                sb.AppendLine("<ufinterface proc=\"add\" roottag=\"oughtpay\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"应付单\" family=\"应付管理\" version=\"2.0\" >"); 
            }
            // An empty list still gives a complete document: the declaration, then the root
            // opening and closing with nothing between them.
            foreach (OughtPay u8Model in lists)
            {
                // The element for each bill uses the same flag as the root, so it always matches
                // the roottag attribute; the closing tag below repeats the test.
                if (!IsReceiveFlag)
                { 
                 sb.AppendLine("    <oughtpay>");
                }
                if (IsReceiveFlag)
                {
                    sb.AppendLine("    <oughtreceive>");
                }
                sb.AppendLine("        <header>");
                // Each header field becomes one element, in the fixed order of these lines. A null
                // string field concatenates as empty, giving for example <code></code>.
                sb.AppendLine("            <id>"+u8Model.id+"</id>");
                sb.AppendLine("            <vouchertype>"+u8Model.vouchertype+"</vouchertype>");
                sb.AppendLine("            <code>"+u8Model.code+"</code>");
                sb.AppendLine("            <relatevouchercode>"+u8Model.relatevouchercode+"</relatevouchercode>");
                sb.AppendLine("            <date>"+u8Model.date+"</date>");
                sb.AppendLine("            <cust_vendor_code>"+u8Model.cust_vendor_code+"</cust_vendor_code>");
                sb.AppendLine("            <deptcode>" + u8Model.deptcode + "</deptcode>");
                sb.AppendLine("            <personcode>"+u8Model.personcode+"</personcode>");
                sb.AppendLine("            <item_classcode>"+u8Model.item_classcode+"</item_classcode>");
                sb.AppendLine("            <item_code>"+u8Model.item_code+"</item_code>");
                sb.AppendLine("            <digest>"+u8Model.digest+"</digest>");
                sb.AppendLine("            <subjectcode>"+u8Model.subjectcode+"</subjectcode>");
                sb.AppendLine("            <currency_name>"+u8Model.currency_name+"</currency_name>");
                // Interpolated and concatenated values both go through ToString under the current
                // culture. A number such as 1234.5 can therefore come out as 1234,5 under a
                // culture that uses a comma as the decimal separator.
                sb.AppendLine($"            <currency_rate>{u8Model.currency_rate}</currency_rate>");
                sb.AppendLine($"            <bdebitcredit>{u8Model.bdebitcredit}</bdebitcredit>");
                sb.AppendLine($"            <natamount>{u8Model.natamount}</natamount>");
                sb.AppendLine($"            <amount>{u8Model.amount}</amount>");
                sb.AppendLine("            <paycondition_code>"+u8Model.paycondition_code+"</paycondition_code>");
                sb.AppendLine("            <operator>" + u8Model.Operator + "</operator>");
                sb.AppendLine("            <flag>"+u8Model.flag+"</flag>");
                sb.AppendLine($"            <quantity>{u8Model.quantity}</quantity>");
                sb.AppendLine($"            <startflag>{u8Model.startflag}</startflag>");
                sb.AppendLine("        </header>");
                sb.AppendLine("        <body>");
                // Each row in oPayBody becomes one entry. An empty list leaves an empty body,
                // while a null oPayBody makes the foreach throw NullReferenceException.
                foreach (OughtPayBody u8Body in u8Model.oPayBody)
                {
                    sb.AppendLine("            <entry>");
                    sb.AppendLine("                <headid>"+u8Body.headid+"</headid>");
                    sb.AppendLine("                <cust_vendor_code>"+u8Body.cust_vendor_code+"</cust_vendor_code>");
                    sb.AppendLine("                <deptcode>"+u8Body.deptcode+"</deptcode>");
                    sb.AppendLine("                <personcode>"+u8Body.personcode+"</personcode>");
                    sb.AppendLine("                <item_classcode>"+u8Body.item_classcode+"</item_classcode>");
                    sb.AppendLine("                <item_code>"+u8Body.item_code+"</item_code>");
                    sb.AppendLine("                <digest>"+u8Body.digest+"</digest>");
                    sb.AppendLine("                <subjectcode>"+u8Body.subjectcode+"</subjectcode>");
                    sb.AppendLine("                <currency_name>"+u8Body.currency_name+"</currency_name>");
                    sb.AppendLine($"                <currency_rate>{u8Body.currency_rate}</currency_rate>");
                    sb.AppendLine($"                <bdebitcredit>{u8Body.bdebitcredit}</bdebitcredit>");
                    sb.AppendLine($"                <natamount>{u8Body.natamount}</natamount>");
                    sb.AppendLine($"                <amount>{u8Body.amount}</amount>");
                    sb.AppendLine("            </entry>");
                }
                sb.AppendLine("        </body>");
                if (!IsReceiveFlag)
                {
                    sb.AppendLine("    </oughtpay>");
                }
                if (IsReceiveFlag)
                { 
                    sb.AppendLine("    </oughtreceive>");
                }
               
            }
            // The root closes only after every bill, so all the bills from one call go out in one
            // message.
            sb.AppendLine("</ufinterface>");
            return sb.ToString();
        }
    }
}
