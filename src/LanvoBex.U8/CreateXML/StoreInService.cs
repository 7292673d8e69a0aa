/*
 * Turns stock-in documents into the XML text of a ufinterface add request with roottag storein,
 * addressed to U8 with the caller's register code as sender. The single-document overload wraps
 * its argument in a one-item list and calls the list overload. That overload passes the list
 * through XmlText.Escape and then writes the declaration and the root. For each document it adds a
 * storein element with a header of fixed fields and a body with one entry for each StoreInBody
 * item.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    /// <summary>
    /// 服务实体类
    /// 这里存放采购入库单相关的集合和方法
    /// </summary>
    public class StoreInService
    {
        /// <summary>
        /// 组装XML
        /// 材料入库单
        /// </summary>
        /// <param name="storeIn">入库单</param>
        public static string GetStoreIn(StoreIn storeIn, string EAI_RegisterCode)
        {
            // A one-item list gives the same text as the list overload with exactly one storein
            // element.
            return GetStoreIn(new List<StoreIn> { storeIn }, EAI_RegisterCode);
        }
        public static string GetStoreIn(List<StoreIn> lists, string EAI_RegisterCode)
        {
            // All later reads use the list XmlText.Escape returns, so this line has to run before
            // any field is appended; EAI_RegisterCode skips it and goes into sender as given.
            lists = XmlText.Escape(lists);
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?> ");
            // With an empty list nothing is written between this root and its closing tag.
            stringBuilder.AppendLine(@"<ufinterface proc=""add"" roottag=""storein"" sender=""" + EAI_RegisterCode + @""" billtype="""" docid="""" receiver=""U8""  codeexchanged=""N"" exportneedexch=""N"" display=""入库单"" family=""库存管理"" version=""2.0"" >");
            foreach (var item in lists)
            {
                stringBuilder.AppendLine(@"    <storein>");
                //表头
                stringBuilder.AppendLine(@"        <header>");
                // String concatenation writes null fields as empty elements, such as
                // <auditdate></auditdate>, so every header field listed here is always present and
                // in this order; non-string values appear as their ToString text.
                stringBuilder.AppendLine(@"            <id>" + item.id + "</id>");
                stringBuilder.AppendLine(@"            <receiveflag>" + item.receiveflag + "</receiveflag>");
                stringBuilder.AppendLine(@"            <vouchtype>" + item.vouchtype + "</vouchtype>");
                stringBuilder.AppendLine(@"            <businesstype>" + item.businesstype + "</businesstype>");
                stringBuilder.AppendLine(@"            <source>" + item.source + "</source>");
                stringBuilder.AppendLine(@"            <warehousecode>" + item.warehousecode + "</warehousecode>");
                stringBuilder.AppendLine(@"            <date>" + item.date + "</date>");
                stringBuilder.AppendLine(@"            <code>" + item.code + "</code>");
                stringBuilder.AppendLine(@"            <vendorcode>" + item.vendorcode + "</vendorcode>");
                stringBuilder.AppendLine(@"            <templatenumber>" + item.templatenumber + "</templatenumber>");
                stringBuilder.AppendLine(@"            <handler>" + item.handler + "</handler>");
                stringBuilder.AppendLine(@"            <maker>" + item.maker + "</maker>");
                stringBuilder.AppendLine(@"            <memory>" + item.memory + "</memory>");
                stringBuilder.AppendLine(@"            <chandler>" + item.chandler + "</chandler>");
                stringBuilder.AppendLine(@"            <auditdate>" + item.auditdate + "</auditdate>");
                stringBuilder.AppendLine(@"            <taxrate>" + item.taxrate + "</taxrate>");
                stringBuilder.AppendLine(@"            <exchname>" + item.exchname + "</exchname>");
                stringBuilder.AppendLine(@"            <exchrate>" + item.exchrate + "</exchrate>");
                stringBuilder.AppendLine(@"            <discounttaxtype>" + item.discounttaxtype + "</discounttaxtype>");
                stringBuilder.AppendLine(@"            <bomfirst>" + item.bomfirst + "</bomfirst>");
                stringBuilder.AppendLine(@"            <bpufirst>" + item.bpufirst + "</bpufirst>");
                stringBuilder.AppendLine(@"            <bcredit>" + item.bcredit + "</bcredit>");
                stringBuilder.AppendLine(@"        </header>");
                //表体
                stringBuilder.AppendLine(@"        <body>");
                // Items are written in collection order, one entry each, so three items give three
                // entry elements. An empty StoreInBody leaves an empty body element, and a null
                // one makes foreach throw, so no string is returned.
                foreach (var it in item.StoreInBody)
                {
                    stringBuilder.AppendLine(@"            <entry>");
                    stringBuilder.AppendLine(@"                <id>" + it.id + "</id>");
                    stringBuilder.AppendLine(@"                <inventorycode>" + it.inventorycode + "</inventorycode>");
                    stringBuilder.AppendLine(@"                <invname>" + it.invname + "</invname>");
                    stringBuilder.AppendLine(@"                <quantity>" + it.quantity + "</quantity>");
                    stringBuilder.AppendLine(@"                <cmassunitname>" + it.cmassunitname + "</cmassunitname>");
                    // The tag text and the property share the spelling assitantunit; the tag is a
                    // literal, so changing the property name alone leaves the output unchanged.
                    stringBuilder.AppendLine(@"                <assitantunit>" + it.assitantunit + "</assitantunit>");
                    stringBuilder.AppendLine(@"                <assitantunitname>" + it.assitantunitname + "</assitantunitname>");
                    stringBuilder.AppendLine(@"                <irate>" + it.irate + "</irate>");
                    stringBuilder.AppendLine(@"                <taxrate>" + it.taxrate + "</taxrate>");
                    stringBuilder.AppendLine(@"                <number>" + it.number + "</number>");
                    stringBuilder.AppendLine(@"                <iexpiratdatecalcu>" + it.iexpiratdatecalcu + "</iexpiratdatecalcu>");
                    // Prices, costs and sums in this entry are copied from the item, not computed
                    // from quantity here, so the values stay exactly as the caller set them.
                    stringBuilder.AppendLine(@"                <price>" + it.price + "</price>");
                    stringBuilder.AppendLine(@"                <cost>" + it.cost + "</cost>");
                    stringBuilder.AppendLine(@"                <facost>" + it.facost + "</facost>");
                    stringBuilder.AppendLine(@"                <iaprice>" + it.iaprice + "</iaprice>");
                    stringBuilder.AppendLine(@"                <ioritaxcost>" + it.ioritaxcost + "</ioritaxcost>");
                    stringBuilder.AppendLine(@"                <ioricost>" + it.ioricost + "</ioricost>");
                    stringBuilder.AppendLine(@"                <iorimoney>" + it.iorimoney + "</iorimoney>");
                    stringBuilder.AppendLine(@"                <ioritaxprice>" + it.ioritaxprice + "</ioritaxprice>");
                    stringBuilder.AppendLine(@"                <iorisum>" + it.iorisum + "</iorisum>");
                    stringBuilder.AppendLine(@"                <taxprice>" + it.taxprice + "</taxprice>");
                    stringBuilder.AppendLine(@"                <isum>" + it.isum + "</isum>");
                    stringBuilder.AppendLine(@"                <memory>" + it.memory + "</memory>");
                    stringBuilder.AppendLine(@"                <serial>" + it.serial + "</serial>");
                    stringBuilder.AppendLine(@"                <makedate>" + it.makedate + "</makedate>");
                    stringBuilder.AppendLine(@"                <validdate>" + it.validdate + "</validdate>");
                    stringBuilder.AppendLine(@"            </entry>");
                }
                stringBuilder.AppendLine(@"        </body>");
                stringBuilder.AppendLine(@"    </storein>");
            }
            // Closing the root once after the loop keeps a single root for any number of
            // documents.
            stringBuilder.AppendLine(@"</ufinterface>");
            return stringBuilder.ToString();
        }
    }
}
