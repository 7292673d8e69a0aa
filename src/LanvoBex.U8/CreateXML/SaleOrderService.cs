/*
 * Turns sales orders into the XML text of a ufinterface add request with roottag saleorder,
 * addressed to U8 with the caller's register code as sender. The single-order overload wraps its
 * argument in a one-item list and calls the list overload. That overload passes the list through
 * XmlText.Escape first and then builds one StringBuilder. It writes the declaration, the root
 * element and, for each order, a saleorder element with a header of fixed fields and a body whose
 * entries follow SaleOrderBody. Element names are literal text, not taken from property names, so
 * renaming a property leaves the XML unchanged.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    /// <summary>
    /// 服务实体类
    /// 这里存放销售订单相关的集合和方法
    /// </summary>
    public class SaleOrderService
    {
        /// <summary>
        /// 组装XML
        /// 销售订单
        /// </summary>
        /// <param name="order">销售订单</param>
        public static string GetSaleOrder(SaleOrder order, string EAI_RegisterCode)
        {
            // Wrapping in a one-item list means a single order goes through the same escaping and
            // layout as a batch, producing exactly one saleorder element.
            return GetSaleOrder(new List<SaleOrder> { order }, EAI_RegisterCode);
        }
        public static string GetSaleOrder(List<SaleOrder> lists, string EAI_RegisterCode)
        {
            // Every value written below is read from the list XmlText.Escape returns, not from the
            // caller's list, so this call has to stay ahead of the first field line.
            lists = XmlText.Escape(lists);
            StringBuilder stringBuilder = new StringBuilder();
            // The declaration must be the first text in the result; it carries a trailing space
            // after ?>, which is part of the emitted line.
            stringBuilder.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?> ");
            // EAI_RegisterCode is placed between the quotes of sender as given, without going
            // through XmlText.Escape. The root stays open until after the loop, so an empty list
            // yields only this element and its closing tag.
            stringBuilder.AppendLine(@"<ufinterface proc=""add"" roottag=""saleorder"" sender=""" + EAI_RegisterCode + @""" billtype="""" docid="""" receiver=""U8""  codeexchanged=""N"" exportneedexch=""N"" display=""销售订单"" family=""销售管理"" version=""2.0"" >");
            // Orders are written in list order, so two orders give two saleorder siblings under
            // the root, each with its own header and body.
            foreach (var item in lists)
            {
                stringBuilder.AppendLine(@"    <saleorder>");
                //表头
                stringBuilder.AppendLine(@"        <header>");
                // Each header line is written unconditionally with string concatenation, so a null
                // field still appears as an empty element such as <code></code>, and a non-string
                // field appears as its ToString text. Only the fields named here are sent: a
                // property added to SaleOrder has no effect until a line is added for it.
                stringBuilder.AppendLine(@"            <id>" + item.id + "</id>");
                stringBuilder.AppendLine(@"            <typecode>" + item.typecode + "</typecode>");
                stringBuilder.AppendLine(@"            <date>" + item.date + "</date>");
                stringBuilder.AppendLine(@"            <code>" + item.code + "</code>");
                stringBuilder.AppendLine(@"            <custcode>" + item.custcode + "</custcode>");
                stringBuilder.AppendLine(@"            <deptcode>" + item.deptcode + "</deptcode>");
                stringBuilder.AppendLine(@"            <personcode>" + item.personcode + "</personcode>");
                stringBuilder.AppendLine(@"            <sendcode>" + item.sendcode + "</sendcode>");
                stringBuilder.AppendLine(@"            <sendaddress>" + item.sendaddress + "</sendaddress>");
                stringBuilder.AppendLine(@"            <ccusperson>" + item.ccusperson + "</ccusperson>");
                stringBuilder.AppendLine(@"            <ccuspersoncode>" + item.ccuspersoncode + "</ccuspersoncode>");
                stringBuilder.AppendLine(@"            <paycondition_code>" + item.paycondition_code + "</paycondition_code>");
                stringBuilder.AppendLine(@"            <currency>" + item.currency + "</currency>");
                // No amount in this method is computed: header rates and body money, tax and sum
                // values all come straight from the objects, so any consistency between them is up
                // to the caller.
                stringBuilder.AppendLine(@"            <currencyrate>" + item.currencyrate + "</currencyrate>");
                stringBuilder.AppendLine(@"            <taxrate>" + item.taxrate + "</taxrate>");
                stringBuilder.AppendLine(@"            <earnest>" + item.earnest + "</earnest>");
                stringBuilder.AppendLine(@"            <memo>" + item.memo + "</memo>");
                stringBuilder.AppendLine(@"            <maker>" + item.maker + "</maker>");
                stringBuilder.AppendLine(@"            <businesstype>" + item.businesstype + "</businesstype>");
                stringBuilder.AppendLine(@"            <disflag>" + item.disflag + "</disflag>");
                // define1 to define16 are written in numeric order, all sixteen every time,
                // whether or not they hold values.
                stringBuilder.AppendLine(@"            <define1>" + item.define1 + "</define1>");
                stringBuilder.AppendLine(@"            <define2>" + item.define2 + "</define2>");
                stringBuilder.AppendLine(@"            <define3>" + item.define3 + "</define3>");
                stringBuilder.AppendLine(@"            <define4>" + item.define4 + "</define4>");
                stringBuilder.AppendLine(@"            <define5>" + item.define5 + "</define5>");
                stringBuilder.AppendLine(@"            <define6>" + item.define6 + "</define6>");
                stringBuilder.AppendLine(@"            <define7>" + item.define7 + "</define7>");
                stringBuilder.AppendLine(@"            <define8>" + item.define8 + "</define8>");
                stringBuilder.AppendLine(@"            <define9>" + item.define9 + "</define9>");
                stringBuilder.AppendLine(@"            <define10>" + item.define10 + "</define10>");
                stringBuilder.AppendLine(@"            <define11>" + item.define11 + "</define11>");
                stringBuilder.AppendLine(@"            <define12>" + item.define12 + "</define12>");
                stringBuilder.AppendLine(@"            <define13>" + item.define13 + "</define13>");
                stringBuilder.AppendLine(@"            <define14>" + item.define14 + "</define14>");
                stringBuilder.AppendLine(@"            <define15>" + item.define15 + "</define15>");
                stringBuilder.AppendLine(@"            <define16>" + item.define16 + "</define16>");
                stringBuilder.AppendLine(@"            <cusname>" + item.cusname + "</cusname>");
                stringBuilder.AppendLine(@"            <caddcode>" + item.caddcode + "</caddcode>");
                stringBuilder.AppendLine(@"            <cgatheringplan>" + item.cgatheringplan + "</cgatheringplan>");
                // Date-like fields such as dpredatebt are written as whatever text their value's
                // ToString gives; no format is applied here.
                stringBuilder.AppendLine(@"            <dpredatebt>" + item.dpredatebt + "</dpredatebt>");
                stringBuilder.AppendLine(@"            <dpremodatebt>" + item.dpremodatebt + "</dpremodatebt>");
                stringBuilder.AppendLine(@"            <bmustbook>" + item.bmustbook + "</bmustbook>");
                stringBuilder.AppendLine(@"            <fbookratio>" + item.fbookratio + "</fbookratio>");
                stringBuilder.AppendLine(@"            <fbooksum>" + item.fbooksum + "</fbooksum>");
                stringBuilder.AppendLine(@"            <fbooknatsum>" + item.fbooknatsum + "</fbooknatsum>");
                stringBuilder.AppendLine(@"            <retaildates>" + item.retaildates + "</retaildates>");
                stringBuilder.AppendLine(@"        </header>");
                //表体
                stringBuilder.AppendLine(@"        <body>");
                // Each SaleOrderBody item becomes one entry in collection order; an empty
                // collection leaves an empty body element, while a null one makes foreach throw
                // before the order is closed, so no string is returned.
                foreach (var it in item.SaleOrderBody)
                {
                    stringBuilder.AppendLine(@"            <entry>");
                    // This id is the line item's own field, separate from the header id written
                    // above; both are always emitted.
                    stringBuilder.AppendLine(@"                <id>" + it.id + "</id>");
                    stringBuilder.AppendLine(@"                <body_outid>" + it.body_outid + "</body_outid>");
                    stringBuilder.AppendLine(@"                <inventorycode>" + it.inventorycode + "</inventorycode>");
                    stringBuilder.AppendLine(@"                <preparedate>" + it.preparedate + "</preparedate>");
                    stringBuilder.AppendLine(@"                <quantity>" + it.quantity + "</quantity>");
                    stringBuilder.AppendLine(@"                <num>" + it.num + "</num>");
                    stringBuilder.AppendLine(@"                <quotedprice>" + it.quotedprice + "</quotedprice>");
                    stringBuilder.AppendLine(@"                <unitprice>" + it.unitprice + "</unitprice>");
                    stringBuilder.AppendLine(@"                <taxunitprice>" + it.taxunitprice + "</taxunitprice>");
                    stringBuilder.AppendLine(@"                <money>" + it.money + "</money>");
                    stringBuilder.AppendLine(@"                <tax>" + it.tax + "</tax>");
                    stringBuilder.AppendLine(@"                <sum>" + it.sum + "</sum>");
                    stringBuilder.AppendLine(@"                <assistantunit>" + it.assistantunit + "</assistantunit>");
                    stringBuilder.AppendLine(@"                <discount>" + it.discount + "</discount>");
                    stringBuilder.AppendLine(@"                <natunitprice>" + it.natunitprice + "</natunitprice>");
                    stringBuilder.AppendLine(@"                <natmoney>" + it.natmoney + "</natmoney>");
                    stringBuilder.AppendLine(@"                <nattax>" + it.nattax + "</nattax>");
                    stringBuilder.AppendLine(@"                <natsum>" + it.natsum + "</natsum>");
                    stringBuilder.AppendLine(@"                <natdiscount>" + it.natdiscount + "</natdiscount>");
                    stringBuilder.AppendLine(@"                <memo>" + it.memo + "</memo>");
                    stringBuilder.AppendLine(@"                <mid>" + it.mid + "</mid>");
                    stringBuilder.AppendLine(@"                <discountrate>" + it.discountrate + "</discountrate>");
                    stringBuilder.AppendLine(@"                <discountrate2>" + it.discountrate2 + "</discountrate2>");
                    stringBuilder.AppendLine(@"                <taxrate>" + it.taxrate + "</taxrate>");
                    // The body's numbered fields run from define22 to define37 and are separate
                    // from the header's define1 to define16; all sixteen are written in numeric
                    // order for each entry.
                    stringBuilder.AppendLine(@"                <define22>" + it.define22 + "</define22>");
                    stringBuilder.AppendLine(@"                <define23>" + it.define23 + "</define23>");
                    stringBuilder.AppendLine(@"                <define24>" + it.define24 + "</define24>");
                    stringBuilder.AppendLine(@"                <define25>" + it.define25 + "</define25>");
                    stringBuilder.AppendLine(@"                <define26>" + it.define26 + "</define26>");
                    stringBuilder.AppendLine(@"                <define27>" + it.define27 + "</define27>");
                    stringBuilder.AppendLine(@"                <define28>" + it.define28 + "</define28>");
                    stringBuilder.AppendLine(@"                <define29>" + it.define29 + "</define29>");
                    stringBuilder.AppendLine(@"                <define30>" + it.define30 + "</define30>");
                    stringBuilder.AppendLine(@"                <define31>" + it.define31 + "</define31>");
                    stringBuilder.AppendLine(@"                <define32>" + it.define32 + "</define32>");
                    stringBuilder.AppendLine(@"                <define33>" + it.define33 + "</define33>");
                    stringBuilder.AppendLine(@"                <define34>" + it.define34 + "</define34>");
                    stringBuilder.AppendLine(@"                <define35>" + it.define35 + "</define35>");
                    stringBuilder.AppendLine(@"                <define36>" + it.define36 + "</define36>");
                    stringBuilder.AppendLine(@"                <define37>" + it.define37 + "</define37>");
                    stringBuilder.AppendLine(@"                <itemcode>" + it.itemcode + "</itemcode>");
                    stringBuilder.AppendLine(@"                <item_class>" + it.item_class + "</item_class>");
                    stringBuilder.AppendLine(@"                <itemname>" + it.itemname + "</itemname>");
                    stringBuilder.AppendLine(@"                <itemclass_name>" + it.itemclass_name + "</itemclass_name>");
                    // free1 to free10 are always written, ten per entry, in numeric order, empty
                    // when null.
                    stringBuilder.AppendLine(@"                <free1>" + it.free1 + "</free1>");
                    stringBuilder.AppendLine(@"                <free2>" + it.free2 + "</free2>");
                    stringBuilder.AppendLine(@"                <free3>" + it.free3 + "</free3>");
                    stringBuilder.AppendLine(@"                <free4>" + it.free4 + "</free4>");
                    stringBuilder.AppendLine(@"                <free5>" + it.free5 + "</free5>");
                    stringBuilder.AppendLine(@"                <free6>" + it.free6 + "</free6>");
                    stringBuilder.AppendLine(@"                <free7>" + it.free7 + "</free7>");
                    stringBuilder.AppendLine(@"                <free8>" + it.free8 + "</free8>");
                    stringBuilder.AppendLine(@"                <free9>" + it.free9 + "</free9>");
                    stringBuilder.AppendLine(@"                <free10>" + it.free10 + "</free10>");
                    // irowno is copied from the item as given; nothing here numbers the entries,
                    // so the caller's values decide the row numbers in the output.
                    stringBuilder.AppendLine(@"                <irowno>" + it.irowno + "</irowno>");
                    stringBuilder.AppendLine(@"                <unitrate>" + it.unitrate + "</unitrate>");
                    stringBuilder.AppendLine(@"                <unitcode>" + it.unitcode + "</unitcode>");
                    stringBuilder.AppendLine(@"                <dreleasedate>" + it.dreleasedate + "</dreleasedate>");
                    stringBuilder.AppendLine(@"                <dpredate>" + it.dpredate + "</dpredate>");
                    stringBuilder.AppendLine(@"                <dpremodate>" + it.dpremodate + "</dpremodate>");
                    stringBuilder.AppendLine(@"                <demandtype>" + it.demandtype + "</demandtype>");
                    stringBuilder.AppendLine(@"                <demandcode>" + it.demandcode + "</demandcode>");
                    stringBuilder.AppendLine(@"                <demandmemo>" + it.demandmemo + "</demandmemo>");
                    stringBuilder.AppendLine(@"                <cdetailsdemandcode>" + it.cdetailsdemandcode + "</cdetailsdemandcode>");
                    stringBuilder.AppendLine(@"                <bsaleprice>" + it.bsaleprice + "</bsaleprice>");
                    stringBuilder.AppendLine(@"                <bgift>" + it.bgift + "</bgift>");
                    // fcusminprice is the last child of each entry; a new line field has to go
                    // before the closing entry tag below to stay inside the entry.
                    stringBuilder.AppendLine(@"                <fcusminprice>" + it.fcusminprice + "</fcusminprice>");

                    // Closing the entry here, inside the inner loop, pairs each entry with exactly
                    // one line item.
                    stringBuilder.AppendLine(@"            </entry>");
                }
                stringBuilder.AppendLine(@"        </body>");
                // Closing saleorder after the body keeps header and body as the two children of
                // each order.
                stringBuilder.AppendLine(@"    </saleorder>");
            }
            // Written once after all orders, so the whole result has a single root.
            stringBuilder.AppendLine(@"</ufinterface>");
            // The result is returned as a .NET string; the utf-8 in the declaration only holds if
            // the caller encodes it that way when sending.
            return stringBuilder.ToString();
        }
    }
}
