/*
 * Turns purchase invoices into the XML text of a ufinterface add request with roottag
 * purchaseinvoice, addressed to U8 with the caller's register code as sender. The single-invoice
 * overload wraps its argument in a one-item list and calls the list overload, so both give the
 * same layout. The list overload runs the list through XmlText.Escape. It then writes the
 * declaration, the root element and, for each invoice, a header of fixed fields followed by a body
 * with one entry per line item, all into one StringBuilder that is returned as a string.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    public class PurchaseInvoiceService
    {
        /// <summary>
        /// 组装XML
        /// 采购发票
        /// </summary>
        /// <param name="invoice">采购发票</param>
        public static string GetPurchaseinvoice(PurchaseInvoice invoice, string EAI_RegisterCode)
        {
            // A one-item list gives the same text as passing that list to the overload below, with
            // exactly one purchaseinvoice element.
            return GetPurchaseinvoice(new List<PurchaseInvoice> { invoice }, EAI_RegisterCode);
        }
        public static string GetPurchaseinvoice(List<PurchaseInvoice> lists, string EAI_RegisterCode)
        {
            // Reassigning lists makes every value written below come from what XmlText.Escape
            // returned rather than from the caller's list; EAI_RegisterCode does not pass through
            // that call and is written into the sender attribute exactly as given.
            lists = XmlText.Escape(lists);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?> ");
            // For an empty list only this root and its closing tag are written, so the request
            // holds no invoices; roottag names the element repeated inside, and the two must be
            // kept in step.
            stringBuilder.AppendLine(@"<ufinterface proc=""add"" roottag=""purchaseinvoice"" sender=""" + EAI_RegisterCode + @""" billtype="""" docid="""" receiver=""U8""  codeexchanged=""N"" exportneedexch=""N"" display=""采购发票"" family=""采购管理"" version=""2.0"" >");
            foreach (var item in lists)
            {
                stringBuilder.AppendLine(@"    <purchaseinvoice>");
                //表头
                stringBuilder.AppendLine(@"        <header>");
                // Fields are joined by string concatenation, so a null value writes an empty
                // element such as <id></id> instead of leaving it out, and non-string values
                // appear as their ToString text; only the fields listed here are sent, so a new
                // PurchaseInvoice property changes nothing until a line is added for it.
                stringBuilder.AppendLine(@"            <id>" + item.id + "</id>");
                stringBuilder.AppendLine(@"            <csource>" + item.csource + "</csource>");
                stringBuilder.AppendLine(@"            <invoicetype>" + item.invoicetype + "</invoicetype>");
                stringBuilder.AppendLine(@"            <invoicecode>" + item.invoicecode + "</invoicecode>");
                stringBuilder.AppendLine(@"            <date>" + item.date + "</date>");
                stringBuilder.AppendLine(@"            <vendorcode>" + item.vendorcode + "</vendorcode>");
                stringBuilder.AppendLine(@"            <delegatecode>" + item.delegatecode + "</delegatecode>");
                stringBuilder.AppendLine(@"            <idiscounttaxtype>" + item.idiscounttaxtype + "</idiscounttaxtype>");
                stringBuilder.AppendLine(@"            <foreigncurrency>" + item.foreigncurrency + "</foreigncurrency>");
                stringBuilder.AppendLine(@"            <foreigncurrencyrate>" + item.foreigncurrencyrate + "</foreigncurrencyrate>");
                stringBuilder.AppendLine(@"            <taxrate>" + item.taxrate + "</taxrate>");
                stringBuilder.AppendLine(@"            <memory>" + item.memory + "</memory>");
                stringBuilder.AppendLine(@"            <businesstype>" + item.businesstype + "</businesstype>");
                stringBuilder.AppendLine(@"            <maker>" + item.maker + "</maker>");
                // Interpolation gives the same text as the concatenated lines around it, including
                // an empty element when the value is null.
                stringBuilder.AppendLine($"            <isnegative>{item.isnegative}</isnegative>");
                stringBuilder.AppendLine($"            <isoriginal>{item.isoriginal}</isoriginal>");
                stringBuilder.AppendLine($"            <isfirst>{item.isfirst}</isfirst>");
                stringBuilder.AppendLine(@"            <inetlock>" + item.inetlock + "</inetlock>");
                stringBuilder.AppendLine(@"            <bcredit>" + item.bcredit + "</bcredit>");
                stringBuilder.AppendLine(@"        </header>");
                //表体
                stringBuilder.AppendLine(@"        <body>");
                // Line items are written in collection order, one entry each, so two items give
                // two entry elements in this body. An empty PurchaseInvoiceBody leaves an empty
                // body element; a null one makes foreach throw, and no string is returned.
                foreach (var it in item.PurchaseInvoiceBody)
                {
                    stringBuilder.AppendLine(@"            <entry>");
                    stringBuilder.AppendLine(@"                <mainid>" + it.mainid + "</mainid>");
                    stringBuilder.AppendLine(@"                <inventorycode>" + it.inventorycode + "</inventorycode>");
                    stringBuilder.AppendLine(@"                <isfee>" + it.isfee + "</isfee>");
                    stringBuilder.AppendLine(@"                <quantity>" + it.quantity + "</quantity>");
                    stringBuilder.AppendLine(@"                <number>" + it.number + "</number>");
                    stringBuilder.AppendLine(@"                <originalprice>" + it.originalprice + "</originalprice>");
                    stringBuilder.AppendLine(@"                <originalmoney>" + it.originalmoney + "</originalmoney>");
                    stringBuilder.AppendLine(@"                <originaltax>" + it.originaltax + "</originaltax>");
                    stringBuilder.AppendLine(@"                <originalsum>" + it.originalsum + "</originalsum>");
                    stringBuilder.AppendLine(@"                <price>" + it.price + "</price>");
                    stringBuilder.AppendLine(@"                <money>" + it.money + "</money>");
                    stringBuilder.AppendLine(@"                <tax>" + it.tax + "</tax>");
                    stringBuilder.AppendLine(@"                <assistantunit>" + it.assistantunit + "</assistantunit>");
                    stringBuilder.AppendLine(@"                <sum>" + it.sum + "</sum>");
                    stringBuilder.AppendLine(@"                <taxrate>" + it.taxrate + "</taxrate>");
                    stringBuilder.AppendLine(@"                <unitid>" + it.unitid + "</unitid>");
                    stringBuilder.AppendLine(@"                <oritaxcost>" + it.oritaxcost + "</oritaxcost>");
                    stringBuilder.AppendLine(@"                <ivouchrowno>" + it.ivouchrowno + "</ivouchrowno>");
                    stringBuilder.AppendLine(@"                <btaxcost>" + it.btaxcost + "</btaxcost>");
                    stringBuilder.AppendLine(@"            </entry>");
                }
                stringBuilder.AppendLine(@"        </body>");
                stringBuilder.AppendLine(@"    </purchaseinvoice>");
            }
            // The root is closed once after all invoices, so the result keeps a single root for
            // any list length, zero included.
            stringBuilder.AppendLine(@"</ufinterface>");
            return stringBuilder.ToString();
        }
    }
}
