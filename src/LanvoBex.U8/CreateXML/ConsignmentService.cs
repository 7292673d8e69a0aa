/*
 * Builds the XML text of a U8 "ufinterface" add request for consignment vouchers. Each input
 * object becomes one consignment element, with a header of voucher-level fields and a body holding
 * one entry for each item in its ConsignmentBody. The single-object overload wraps its argument in
 * a list and hands it to the list overload, so all output comes from one code path. Nothing is
 * sent or parsed here: the caller gets a string, and no state is kept between calls.
 */
using System.Collections.Generic;
using System.Text;
using LanvoBex.U8.EAiEntitiy;


namespace LanvoBex.U8.CreateXML
{
   public class ConsignmentService
    {


        /// <summary>
        /// This overload builds a one-element list, so the output is still one ufinterface root
        /// around exactly one consignment element.
        /// </summary>
        public static string GetConsignment(Consignment cos,string EAI_RegisterCode)
        {
           // The register code is passed through unchanged and ends up as the sender attribute.
           return GetConsignment(new List<Consignment> { cos },EAI_RegisterCode);
        }

        /// <summary>
        /// Returns the whole document as one string. An empty list yields only the declaration and
        /// an empty ufinterface element with its attributes. Field values are concatenated into
        /// element text, and a null string concatenates as empty. A missing value therefore gives
        /// an empty element such as &lt;remark&gt;&lt;/remark&gt;, and the tag is never omitted.
        /// </summary>
        public static string GetConsignment(List<Consignment> lists, string EAI_RegisterCode)
        {
            // The loops below read from the list that XmlText.Escape returns, not from the
            // caller's original list. Whatever values that call produces are what reach the XML.
            lists = XmlText.Escape(lists);
            StringBuilder sb = new StringBuilder();
            // AppendLine adds Environment.NewLine after each fragment, so the result is one
            // element per line; the leading spaces only indent the text.
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // proc="add" with roottag="consignment" marks the request as inserting consignment
            // documents. EAI_RegisterCode is concatenated as-is into the sender attribute, so a
            // null code gives sender="".
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"consignment\" sender=\"" + EAI_RegisterCode+ "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"销售发货单\" family=\"销售管理\" version=\"2.0\" >");


            // Each list element becomes one consignment element, in list order, all under the
            // single root opened above.
            foreach (var item in lists)
            {


                sb.AppendLine("    <consignment>");
                sb.AppendLine("        <header>");
                sb.AppendLine("            <id>" + item.id + "</id>");
                // outid is always written empty, whatever the input object holds.
                sb.AppendLine("            <outid></outid>");
                sb.AppendLine("            <code>" + item.code + "</code>");
                sb.AppendLine("            <vouchertype>" + item.vouchertype + "</vouchertype>");
                sb.AppendLine("            <saletype>" + item.saletype + "</saletype>");
                sb.AppendLine("            <date>" + item.date + "</date>");
                sb.AppendLine("            <deptcode>" + item.deptcode + "</deptcode>");
                sb.AppendLine("            <custcode>" + item.custcode + "</custcode>");
                sb.AppendLine("            <currency_name>" + item.currency_name + "</currency_name>");
                sb.AppendLine("            <currency_rate>" + item.currency_rate + "</currency_rate>");
                sb.AppendLine("            <taxrate>" + item.taxrate + "</taxrate>");
                sb.AppendLine("            <beginflag>" + item.beginflag + "</beginflag>");
                sb.AppendLine("            <returnflag>" + item.returnflag + "</returnflag>");
                sb.AppendLine("            <taxrate>" + item.taxrate + "</taxrate>");
                sb.AppendLine("            <maker>" + item.maker + "</maker>");
                sb.AppendLine("            <remark>" + item.remark + "</remark>");
                sb.AppendLine("            <sale_cons_flag>" + item.sale_cons_flag + "</sale_cons_flag>");


                sb.AppendLine("            <retail_custname>" + item.retail_custname + "</retail_custname>");
                sb.AppendLine("            <operation_type>" + item.operation_type + "</operation_type>");
                sb.AppendLine("            <verifydate>" + item.verifydate + "</verifydate>");
                sb.AppendLine("            <cverifier>" + item.cverifier + "</cverifier>");
                sb.AppendLine("            <bcredit>" + item.bcredit + "</bcredit>");
                // The header is closed before the body opens, so all voucher-level fields come
                // before any entry in the output.
                sb.AppendLine("        </header>");
                sb.AppendLine("        <body>");



                // ConsignmentBody must not be null: foreach over a null collection throws
                // NullReferenceException, and then no string is returned for the whole call. An
                // empty collection gives an empty body element.
                foreach (var entry in item.ConsignmentBody)
                {
                    sb.AppendLine("            <entry>");
                    // headid is copied from each entry as stored. Nothing here sets it from, or
                    // checks it against, the header's id.
                    sb.AppendLine("                <headid>" + entry.headid + "</headid>");
                    sb.AppendLine("                <warehouse_code>" + entry.warehouse_code + "</warehouse_code>");
                    sb.AppendLine("                <inventory_code>" + entry.inventory_code + "</inventory_code>");
                    sb.AppendLine("                <quantity>" + entry.quantity + "</quantity>");
                    sb.AppendLine("                <num>" + entry.num + "</num>");
                    sb.AppendLine("                <ccomunitcode>" + entry.ccomunitcode + "</ccomunitcode>");
                    sb.AppendLine("                <cinvm_unit>" + entry.cinvm_unit + "</cinvm_unit>");
                    sb.AppendLine("                <cinva_unit>" + entry.cinva_unit + "</cinva_unit>");
                    sb.AppendLine("                <quotedprice>" + entry.quotedprice + "</quotedprice>");
                    sb.AppendLine("                <price>" + entry.price + "</price>");
                    sb.AppendLine("                <taxprice>" + entry.taxprice + "</taxprice>");
                    sb.AppendLine("                <money>" + entry.money + "</money>");
                    sb.AppendLine("                <tax>" + entry.tax + "</tax>");
                    sb.AppendLine("                <sum>" + entry.sum + "</sum>");
                    sb.AppendLine("                <discount>" + entry.discount + "</discount>");
                    sb.AppendLine("                <natprice>" + entry.natprice + "</natprice>");
                    sb.AppendLine("                <natmoney>" + entry.natmoney + "</natmoney>");
                    sb.AppendLine("                <nattax>" + entry.nattax + "</nattax>");
                    sb.AppendLine("                <natsum>" + entry.natsum + "</natsum>");
                    sb.AppendLine("                <natdiscount>" + entry.natdiscount + "</natdiscount>");
                    sb.AppendLine("                <batch>" + entry.batch + "</batch>");
                    sb.AppendLine("                <remark>" + entry.remark + "</remark>");
                    sb.AppendLine("                <backflag>" + entry.backflag + "</backflag>");
                    sb.AppendLine("                <backquantity>" + entry.backquantity + "</backquantity>");
                    sb.AppendLine("                <backnum>" + entry.backnum + "</backnum>");
                    sb.AppendLine("                <discount1>" + entry.discount1 + "</discount1>");
                    sb.AppendLine("                <discount2>" + entry.discount2 + "</discount2>");
                    sb.AppendLine("                <inventory_printname>" + entry.inventory_printname + "</inventory_printname>");
                    sb.AppendLine("                <taxrate>" + entry.taxrate + "</taxrate>");
                    sb.AppendLine("                <retail_price>" + entry.retail_price + "</retail_price>");
                    sb.AppendLine("                <retail_money>" + entry.retail_money + "</retail_money>");
                    sb.AppendLine("                <unitrate>" + entry.unitrate + "</unitrate>");
                    sb.AppendLine("                <unit_code>" + entry.unit_code + "</unit_code>");
                    sb.AppendLine("                <bqaneedcheck>" + entry.bqaneedcheck + "</bqaneedcheck>");
                    sb.AppendLine("                <bqaurgency>" + entry.bqaurgency + "</bqaurgency>");
                    sb.AppendLine("                <ExpiratDateCalcu>" + entry.ExpiratDateCalcu + "</ExpiratDateCalcu>");
                    sb.AppendLine("                <bsaleprice>" + entry.bsaleprice + "</bsaleprice>");
                    sb.AppendLine("                <overdate>" + entry.overdate + "</overdate>");
                    sb.AppendLine("                <bgift>" + entry.bgift + "</bgift>");
                    sb.AppendLine("                <dmdate>" + entry.dmdate + "</dmdate>");
                    sb.AppendLine("                <fcusminprice>" + entry.fcusminprice + "</fcusminprice>");
                    sb.AppendLine("                <retailrealamount>" + entry.retailrealamount + "</retailrealamount>");
                    sb.AppendLine("                <retailsettleamount>" + entry.retailsettleamount + "</retailsettleamount>");


                    sb.AppendLine("            </entry>");   //body子表


                }

                // The body and consignment are closed inside the outer loop, so every object's
                // entries stay nested under their own consignment.
                sb.AppendLine("        </body>");
                sb.AppendLine("    </consignment>");

            }
            // The root is closed once, after all consignments. The returned string has one root
            // however many objects were passed.
            sb.AppendLine("</ufinterface>");


            return sb.ToString();
        }

    }
}
