/*
 * Turns sales invoices into one U8 saleinvoice import message as an XML string. The single-invoice
 * overload wraps its argument in a list and calls the list overload. That overload passes the list
 * through XmlText.Escape and writes a fixed ufinterface root. For each invoice it then writes a
 * header of fixed fields and a body with one entry per row of SaleInvoiceBody. Before returning,
 * the finished text is parsed with XmlDocument, so a message that is not well-formed raises an
 * exception instead of being returned.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.Models;

namespace LanvoBex.U8
{
    /// <summary>
    /// U8销售发票报文数据
    /// </summary>
    public class U8SaleinvoiceService
    {
        /// <summary>
        /// 获取销售发票XML
        /// </summary>
        /// <param name="u8Sale">销售发票对象</param>
        /// <param name="SenderNum">接口注册简码</param>
        /// <returns></returns>
        public static string SaleInvoiceXML(U8SaleInvoice u8Sale,string SenderNum)
        {
            // Gives the same result as passing a one-item list: a single saleinvoice element under
            // the root.
            return SaleInvoiceXML(new List<U8SaleInvoice>() { u8Sale }, SenderNum);
        }
        /// <summary>
        /// 获取销售发票XML
        /// </summary>
        /// <param name="lists">销售发票对象集合</param>
        /// <param name="SenderNum">接口注册简码</param>
        /// <returns></returns>
        public static string SaleInvoiceXML(List<U8SaleInvoice> lists,string SenderNum)
        {
            // The lines below insert values into the markup without escaping them, so the values
            // that end up in the text are those in the list XmlText.Escape returns.
            lists = XmlText.Escape(lists);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // All root attributes are literals except sender, which is SenderNum inserted
            // verbatim. Unlike the payable and voucher builders, this root has no version
            // attribute.
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"saleinvoice\" sender=\""+SenderNum+"\"  docid=\"79048\" receiver=\"U8\" codeexchanged=\"N\" exportneedexch=\"N\" display=\"销售发票\" family=\"销售管理\"  >");
            // An empty list gives only the declaration and an empty root, and that text still
            // passes the parse at the end.
            foreach (U8SaleInvoice u8Model in lists)
            {
                sb.AppendLine("    <saleinvoice>");
                sb.AppendLine("        <header>");
                // Header fields are written one element per line in this fixed order. A null
                // string field becomes an empty element such as <outid></outid> rather than being
                // left out, so every invoice carries every tag.
                sb.AppendLine("            <id>"+u8Model.id+"</id>");
                sb.AppendLine("            <outid>"+u8Model.outid+"</outid>");
                sb.AppendLine("            <invoiceno>"+u8Model.invoiceno+"</invoiceno>");
                sb.AppendLine("            <vouchertype>"+u8Model.vouchertype+"</vouchertype>");
                sb.AppendLine("            <saletypecode>"+u8Model.saletypecode+"</saletypecode>");
                sb.AppendLine("            <date>"+u8Model.date+"</date>");
                sb.AppendLine("            <departmentcode>"+u8Model.departmentcode+"</departmentcode>");
                sb.AppendLine("            <personcode>"+u8Model.personcode+"</personcode>");
                sb.AppendLine("            <customercode>"+u8Model.customercode+"</customercode>");
                sb.AppendLine("            <payconditioncode>"+u8Model.payconditioncode+"</payconditioncode>");
                sb.AppendLine("            <foreigncurrency>"+u8Model.foreigncurrency+"</foreigncurrency>");
                sb.AppendLine("            <memory>"+u8Model.memory+"</memory>");
                // currencyrate and taxrate are concatenated, which calls ToString under the
                // current culture; a decimal rate of 6.5 would be written as 6,5 under a culture
                // with a comma decimal separator.
                sb.AppendLine("            <currencyrate>"+u8Model.currencyrate+"</currencyrate>");
                sb.AppendLine("            <taxrate>"+u8Model.taxrate+"</taxrate>");
                // The $ lines format values the same way as the + lines, since both use the
                // value's ToString, so changing one style to the other does not change the output.
                sb.AppendLine($"            <isnegative>{u8Model.isnegative}</isnegative>");
                sb.AppendLine("            <bankcode>"+u8Model.bankcode+"</bankcode>");
                sb.AppendLine("            <invoiceversion>"+u8Model.invoiceversion+"</invoiceversion>");
                sb.AppendLine("            <maker>"+u8Model.maker+"</maker>");
                sb.AppendLine("            <businesstype>"+u8Model.businesstype+"</businesstype>");
                sb.AppendLine($"            <isfirst>{u8Model.isfirst}</isfirst>");
                sb.AppendLine("            <itemclasscode>"+u8Model.itemclasscode+"</itemclasscode>");
                sb.AppendLine("            <itemcode>"+u8Model.itemcode+"</itemcode>");
                // define1 to define16 are written in numeric order on every invoice, whether or
                // not they are set.
                sb.AppendLine("            <define1>"+u8Model.define1+"</define1>");
                sb.AppendLine("            <define2>"+u8Model.define2+"</define2>");
                sb.AppendLine("            <define3>"+u8Model.define3+"</define3>");
                sb.AppendLine("            <define4>"+u8Model.define4+"</define4>");
                sb.AppendLine("            <define5>"+u8Model.define5+"</define5>");
                sb.AppendLine("            <define6>"+u8Model.define6+"</define6>");
                sb.AppendLine("            <define7>"+u8Model.define7+"</define7>");
                sb.AppendLine("            <define8>"+u8Model.define8+"</define8>");
                sb.AppendLine("            <define9>"+u8Model.define9+"</define9>");
                sb.AppendLine("            <define10>"+u8Model.define10+"</define10>");
                sb.AppendLine("            <define11>"+u8Model.define11+"</define11>");
                sb.AppendLine("            <define12>"+u8Model.define12+"</define12>");
                sb.AppendLine("            <define13>"+u8Model.define13+"</define13>");
                sb.AppendLine("            <define14>"+u8Model.define14+"</define14>");
                sb.AppendLine("            <define15>"+u8Model.define15+"</define15>");
                sb.AppendLine("            <define16>"+u8Model.define16+"</define16>");
                sb.AppendLine("            <customername>"+u8Model.customername+"</customername>");
                sb.AppendLine($"            <ispayedfirst>{u8Model.ispayedfirst}</ispayedfirst>");
             
                // The fields from ccusaccount to ccusperson come after ispayedfirst and behave the
                // same way: one plain element each, empty when the value is null.
                sb.AppendLine("            <ccusaccount>"+u8Model.ccusaccount+"</ccusaccount>");
                sb.AppendLine("            <cbaccount>"+u8Model.cbaccount+"</cbaccount>");
                sb.AppendLine("            <cdeliverunit>"+u8Model.cdeliverunit+"</cdeliverunit>");
                sb.AppendLine("            <cdeliveradd>"+u8Model.cdeliveradd+"</cdeliveradd>");
                sb.AppendLine("            <ccontactname>"+u8Model.ccontactname+"</ccontactname>");
                sb.AppendLine("            <cofficephone>"+u8Model.cofficephone+"</cofficephone>");
                sb.AppendLine("            <cmobilephone>"+u8Model.cmobilephone+"</cmobilephone>");
                sb.AppendLine("            <caddcode>"+u8Model.caddcode+"</caddcode>");
                sb.AppendLine("            <cgatheringplan>"+u8Model.cgatheringplan+"</cgatheringplan>");
                // If dcreditstart and dgatheringdate are DateTime values, ToString formats them by
                // the current culture, so the same date can produce different text on different
                // machines.
                sb.AppendLine("            <dcreditstart>"+u8Model.dcreditstart+"</dcreditstart>");
                sb.AppendLine("            <icreditdays>"+u8Model.icreditdays+"</icreditdays>");
                sb.AppendLine("            <dgatheringdate>"+u8Model.dgatheringdate+"</dgatheringdate>");
                sb.AppendLine("            <bcredit>"+u8Model.bcredit+"</bcredit>");
                sb.AppendLine("            <csource>"+ u8Model.csource + "</csource>");
                sb.AppendLine("            <ccusbank>" + u8Model.ccusbank + "</ccusbank>");
                sb.AppendLine("            <cbooktype>" + u8Model.cbooktype + "</cbooktype>");
                sb.AppendLine("            <cbookdepcode>" + u8Model.cbookdepcode + "</cbookdepcode>");
                sb.AppendLine("            <ccuspersoncode>" + u8Model.ccuspersoncode + "</ccuspersoncode>");
                sb.AppendLine("            <ccusperson>" + u8Model.ccusperson + "</ccusperson>");
                // The header closes before the body opens, and the body element is written even
                // when the invoice has no rows.
                sb.AppendLine("        </header>");
                sb.AppendLine("        <body>");

                // Each item of SaleInvoiceBody becomes one entry. A null SaleInvoiceBody makes the
                // foreach throw NullReferenceException partway through the message, and the
                // exception leaves this method.
                foreach (U8SaleInvoiceBody u8Body in u8Model.SaleInvoiceBody)
                {
                    sb.AppendLine("            <entry>");
                    // Each entry starts with mainid and body_outid, and the rest of the row
                    // follows in the fixed order below. As in the header, no field is skipped when
                    // empty.
                    sb.AppendLine("                <mainid>"+u8Body.mainid+"</mainid>");
                    sb.AppendLine("                <body_outid>"+u8Body.body_outid+"</body_outid>");
                    sb.AppendLine("                <warehousecode>"+u8Body.warehousecode+"</warehousecode>");
                    sb.AppendLine("                <inventorycode>"+u8Body.inventorycode+"</inventorycode>");
                    // Quantities, prices and amounts are written as they are, with no rounding or
                    // format string. A decimal holding 3.1400 keeps its trailing zeros, because
                    // decimal.ToString preserves the scale.
                    sb.AppendLine("                <quantity>"+u8Body.quantity+"</quantity>");
                    sb.AppendLine("                <number>"+u8Body.number+"</number>");
                    sb.AppendLine("                <quotedprice>"+u8Body.quotedprice+"</quotedprice>");
                    sb.AppendLine("                <originalprice>"+u8Body.originalprice+"</originalprice>");
                    sb.AppendLine("                <originaltaxedprice>"+u8Body.originaltaxedprice+"</originaltaxedprice>");
                    sb.AppendLine("                <originalmoney>"+u8Body.originalmoney+"</originalmoney>");
                    sb.AppendLine("                <originaltax>"+u8Body.originaltax+"</originaltax>");
                    sb.AppendLine("                <originalsum>"+u8Body.originalsum+"</originalsum>");
                    sb.AppendLine("                <originaldiscount>"+u8Body.originaldiscount+"</originaldiscount>");
                    sb.AppendLine("                <price>"+u8Body.price+"</price>");
                    sb.AppendLine("                <money>"+u8Body.money+"</money>");
                    sb.AppendLine("                <tax>"+u8Body.tax+"</tax>");
                    sb.AppendLine("                <sum>"+u8Body.sum+"</sum>");
                    sb.AppendLine("                <assistantunit>"+u8Body.assistantunit+"</assistantunit>");
                    sb.AppendLine("                <discount>"+u8Body.discount+"</discount>");
                    sb.AppendLine("                <memory>"+u8Body.memory+"</memory>");
                    sb.AppendLine("                <serial>"+u8Body.serial+"</serial>");
                    sb.AppendLine("                <amend>"+u8Body.amend+"</amend>");
                    sb.AppendLine("                <invaliddate>"+u8Body.invaliddate+"</invaliddate>");
                    sb.AppendLine("                <amendquantity>"+u8Body.amendquantity+"</amendquantity>");
                    sb.AppendLine("                <amendnumber>"+u8Body.amendnumber+"</amendnumber>");
                    sb.AppendLine("                <accountrate1>"+u8Body.accountrate1+"</accountrate1>");
                    sb.AppendLine("                <accountrate2>"+u8Body.accountrate2+"</accountrate2>");
                    sb.AppendLine("                <inventoryname>"+u8Body.inventoryname+"</inventoryname>");
                    sb.AppendLine("                <taxrate>"+u8Body.taxrate+"</taxrate>");
                    // The custom fields are split into define22 to define27 here and define28 to
                    // define37 after the free fields. The split affects only element order; each
                    // field is written the same way.
                    sb.AppendLine("                <define22>"+u8Body.define22+"</define22>");
                    sb.AppendLine("                <define23>"+u8Body.define23+"</define23>");
                    sb.AppendLine("                <define24>"+u8Body.define24+"</define24>");
                    sb.AppendLine("                <define25>"+u8Body.define25+"</define25>");
                    sb.AppendLine("                <define26>"+u8Body.define26+"</define26>");
                    sb.AppendLine("                <define27>"+u8Body.define27+"</define27>");
                    sb.AppendLine("                <retailprice>"+u8Body.retailprice+"</retailprice>");
                    sb.AppendLine("                <retailmoney>"+u8Body.retailmoney+"</retailmoney>");
                    sb.AppendLine("                <itemclasscode>"+u8Body.itemclasscode+"</itemclasscode>");
                    sb.AppendLine("                <itemcode>"+u8Body.itemcode+"</itemcode>");
                    sb.AppendLine("                <itemname>"+u8Body.itemname+"</itemname>");
                    sb.AppendLine("                <itemclassname>"+u8Body.itemclassname+"</itemclassname>");
                    // free1 to free10 and, further down, batchproperty1 to batchproperty10 are
                    // fixed runs of ten elements each, written in numeric order.
                    sb.AppendLine("                <free1>"+u8Body.free1+"</free1>");
                    sb.AppendLine("                <free2>"+u8Body.free2+"</free2>");
                    sb.AppendLine("                <free3>"+u8Body.free3+"</free3>");
                    sb.AppendLine("                <free4>"+u8Body.free4+"</free4>");
                    sb.AppendLine("                <free5>"+u8Body.free5+"</free5>");
                    sb.AppendLine("                <free6>"+u8Body.free6+"</free6>");
                    sb.AppendLine("                <free7>"+u8Body.free7+"</free7>");
                    sb.AppendLine("                <free8>"+u8Body.free8+"</free8>");
                    sb.AppendLine("                <free9>"+u8Body.free9+"</free9>");
                    sb.AppendLine("                <free10>"+u8Body.free10+"</free10>");
                    sb.AppendLine("                <define28>"+u8Body.define28+"</define28>");
                    sb.AppendLine("                <define29>"+u8Body.define29+"</define29>");
                    sb.AppendLine("                <define30>"+u8Body.define30+"</define30>");
                    sb.AppendLine("                <define31>"+u8Body.define31+"</define31>");
                    sb.AppendLine("                <define32>"+u8Body.define32+"</define32>");
                    sb.AppendLine("                <define33>"+u8Body.define33+"</define33>");
                    sb.AppendLine("                <define34>"+u8Body.define34+"</define34>");
                    sb.AppendLine("                <define35>"+u8Body.define35+"</define35>");
                    sb.AppendLine("                <define36>"+u8Body.define36+"</define36>");
                    sb.AppendLine("                <define37>"+u8Body.define37+"</define37>");
                    sb.AppendLine("                <batchproperty1>"+u8Body.batchproperty1+"</batchproperty1>");
                    sb.AppendLine("                <batchproperty2>"+u8Body.batchproperty2+"</batchproperty2>");
                    sb.AppendLine("                <batchproperty3>"+u8Body.batchproperty3+"</batchproperty3>");
                    sb.AppendLine("                <batchproperty4>"+u8Body.batchproperty4+"</batchproperty4>");
                    sb.AppendLine("                <batchproperty5>"+u8Body.batchproperty5+"</batchproperty5>");
                    sb.AppendLine("                <batchproperty6>"+u8Body.batchproperty6+"</batchproperty6>");
                    sb.AppendLine("                <batchproperty7>"+u8Body.batchproperty7+"</batchproperty7>");
                    sb.AppendLine("                <batchproperty8>"+u8Body.batchproperty8+"</batchproperty8>");
                    sb.AppendLine("                <batchproperty9>"+u8Body.batchproperty9+"</batchproperty9>");
                    sb.AppendLine("                <batchproperty10>"+u8Body.batchproperty10+"</batchproperty10>");
                    sb.AppendLine("                <exchangerate>"+u8Body.exchangerate+"</exchangerate>");
                    sb.AppendLine("                <unitid>"+u8Body.unitid+"</unitid>");
                    sb.AppendLine("                <cmassunit>"+u8Body.cmassunit+"</cmassunit>");
                    sb.AppendLine("                <imassdate>"+u8Body.imassdate+"</imassdate>");
                    sb.AppendLine("                <dmdate>"+u8Body.dmdate+"</dmdate>");
                    sb.AppendLine("                <cordercode>"+u8Body.cordercode+"</cordercode>");
                    sb.AppendLine("                <iorderrowno>"+u8Body.iorderrowno+"</iorderrowno>");
                    sb.AppendLine("                <cvmivencode>"+u8Body.cvmivencode+"</cvmivencode>");
                    sb.AppendLine("                <irowno>"+u8Body.irowno+"</irowno>");
                    // ExpirationDate is concatenated and ExpiratDateCalcu is interpolated, but
                    // both reach the text through ToString in the same way.
                    sb.AppendLine("                <ExpirationDate>"+u8Body.ExpirationDate+"</ExpirationDate>");
                    sb.AppendLine($"                <ExpiratDateCalcu>{u8Body.ExpiratDateCalcu}</ExpiratDateCalcu>");
                    sb.AppendLine("                <ExpirationItem>"+u8Body.ExpirationItem+"</ExpirationItem>");
                    sb.AppendLine("                <ReasonCode>"+u8Body.ReasonCode+"</ReasonCode>");
                    sb.AppendLine("                <cposition>"+u8Body.cposition+"</cposition>");
                    sb.AppendLine("                <cbookwhcode>"+u8Body.cbookwhcode+"</cbookwhcode>");
                    sb.AppendLine("                <retailpredate>"+u8Body.retailpredate+"</retailpredate>");
                    sb.AppendLine("                <retailpromode>"+u8Body.retailpromode+"</retailpromode>");
                    // If bgift is a bool, it is written as True or False, the capitalised form
                    // that bool.ToString produces.
                    sb.AppendLine($"                <bgift>{u8Body.bgift}</bgift>");
                    sb.AppendLine($"                <fcusminprice>{u8Body.fcusminprice}</fcusminprice>");
                    sb.AppendLine("                <cparentcode>"+u8Body.cparentcode+"</cparentcode>");
                    sb.AppendLine("                <cchildcode>"+u8Body.cchildcode+"</cchildcode>");
                    sb.AppendLine("                <icalctype>"+u8Body.icalctype+"</icalctype>");
                    sb.AppendLine("                <fchildqty>"+u8Body.fchildqty+"</fchildqty>");
                    sb.AppendLine("                <fchildrate>"+u8Body.fchildrate+"</fchildrate>");
                    sb.AppendLine("                <incomesub>"+u8Body.incomesub+"</incomesub>");
                    sb.AppendLine($"                <retailrealamount>{u8Body.retailrealamount}</retailrealamount>");
                    // The space inside the braces has no effect on the output; the three retail
                    // amounts format like the other numeric fields.
                    sb.AppendLine($"                <retailapportionamount>{ u8Body.retailapportionamount}</retailapportionamount>");
                    sb.AppendLine($"                <retailsettleamount>{u8Body.retailsettleamount}</retailsettleamount>");
                    // cfactorycode is the last field in each entry and is written just before the
                    // entry closes.
                    sb.AppendLine("                <cfactorycode>" + u8Body.cfactorycode + "</cfactorycode>");
                    sb.AppendLine("            </entry>");
                }
                sb.AppendLine("        </body>");
                sb.AppendLine("    </saleinvoice>");
            }
            sb.AppendLine("</ufinterface>");
            // LoadXml parses the whole text and throws XmlException if it is not well-formed, for
            // example when a value contains a bare < or &. On success the parsed document is
            // discarded.
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.LoadXml(sb.ToString());
            // The returned string is the builder's text exactly as built, with its line breaks and
            // indentation, not a re-serialisation of xmlDoc.
            return sb.ToString();
        }
    }
}
