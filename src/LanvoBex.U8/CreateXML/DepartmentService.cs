/*
 * Builds U8 ufinterface XML for one department record: AddDepartment produces an add request and
 * QueryDepartment a query request. Both first run the input through XmlText.Escape and then write
 * the same department child elements in the same order. Only the attributes of the root element
 * differ between the two methods. Neither method keeps state; each call returns a new string.
 */
using System;
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    public class DepartmentService
    {
        /// <summary>
        /// Emits proc="add" for a single department. Every field is written even when empty,
        /// because a null string concatenates as empty.
        /// </summary>
        public static string AddDepartment(DepartmentEAI item, string EAI_RegisterCode)
        {
            // item is reassigned to the object Escape returns, and every later field read uses
            // that object.
            item = XmlText.Escape(item);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // The sender attribute is taken directly from EAI_RegisterCode as passed.
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"department\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"部门档案\" family=\"基础档案\" version=\"2.0\" >");
            // Unlike consignments, there is no header/body split: the fields are direct children
            // of the department element.
            sb.AppendLine("<department>");
            sb.AppendLine("<code>" + item.code + "</code>");
            sb.AppendLine("<endflag>" + item.endflag + "</endflag>");
            sb.AppendLine("<name>" + item.name + "</name>");
            sb.AppendLine("<cdepnameen>" + item.cdepnameen + "</cdepnameen>");
            sb.AppendLine("<cdepleader>" + item.cdepleader + "</cdepleader>");
            sb.AppendLine("<rank>" + item.rank + "</rank>");
            sb.AppendLine("<manager>" + item.manager + "</manager>");
            sb.AppendLine("<prop>" + item.prop + "</prop>");
            sb.AppendLine("<phone>" + item.phone + "</phone>");
            sb.AppendLine("<address>" + item.address + "</address>");
            sb.AppendLine("<remark>" + item.remark + "</remark>");
            sb.AppendLine("<creditline>" + item.creditline + "</creditline>");
            sb.AppendLine("<creditgrade>" + item.creditgrade + "</creditgrade>");
            sb.AppendLine("<creditdate>" + item.creditdate + "</creditdate>");
            sb.AppendLine("<ddepbegindate>" + item.ddepbegindate + "</ddepbegindate>");
            sb.AppendLine("<ddependdate>" + item.ddependdate + "</ddependdate>");
            sb.AppendLine("<vauthorizedoc>" + item.vauthorizedoc + "</vauthorizedoc>");
            sb.AppendLine("<vauthorizeunit>" + item.vauthorizeunit + "</vauthorizeunit>");
            sb.AppendLine("<cdepfax>" + item.cdepfax + "</cdepfax>");
            sb.AppendLine("<cdeppostcode>" + item.cdeppostcode + "</cdeppostcode>");
            sb.AppendLine("<cdepemail>" + item.cdepemail + "</cdepemail>");
            sb.AppendLine("<cdeptype>" + item.cdeptype + "</cdeptype>");
            sb.AppendLine("<bim>" + item.bim + "</bim>");
            sb.AppendLine("<bretail>" + item.bretail + "</bretail>");
            sb.AppendLine("</department>");
            sb.AppendLine("</ufinterface>");
            return sb.ToString();
        }


        /// <summary>
        /// Writes the same element list as AddDepartment. Changing the fields in one method without
        /// the other makes the add and query payloads disagree.
        /// </summary>
        public static string QueryDepartment(DepartmentEAI item, string EAI_RegisterCode)
        {
            item = XmlText.Escape(item);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // The Format placeholders fill three attributes. {0} is the sender. {1} is
            // dynamicdate, today's local date in month/day/year pattern. {2} is lastquerydate,
            // DateTime.Now through its default ToString, whose text depends on the current
            // culture. The docid, timestamp, maxdataitems and paging attributes are fixed text.
            sb.AppendLine(string.Format("<ufinterface sender=\"{0}\" receiver=\"u8\" roottag=\"department\" docid=\"984050929\" proc=\"query\" codeexchanged=\"N\" exportneedexch=\"N\" paginate=\"0\" display=\"部门档案\" family=\"基础档案\" dynamicdate=\"{1}\" maxdataitems=\"20000\" bignoreextenduserdefines=\"y\" needpage=\"1\" totalpagenum=\"1\" needpaginate=\"y\" timestamp=\"0x0000000000440D5F\" lastquerydate=\"{2}\">", EAI_RegisterCode, DateTime.Now.ToString("MM/dd/yyyy"), DateTime.Now));
            sb.AppendLine("<department>");
            // The query repeats every department field, so blank elements appear wherever the item
            // has no value.
            sb.AppendLine("<code>" + item.code + "</code>");
            sb.AppendLine("<endflag>" + item.endflag + "</endflag>");
            sb.AppendLine("<name>" + item.name + "</name>");
            sb.AppendLine("<cdepnameen>" + item.cdepnameen + "</cdepnameen>");
            sb.AppendLine("<cdepleader>" + item.cdepleader + "</cdepleader>");
            sb.AppendLine("<rank>" + item.rank + "</rank>");
            sb.AppendLine("<manager>" + item.manager + "</manager>");
            sb.AppendLine("<prop>" + item.prop + "</prop>");
            sb.AppendLine("<phone>" + item.phone + "</phone>");
            sb.AppendLine("<address>" + item.address + "</address>");
            sb.AppendLine("<remark>" + item.remark + "</remark>");
            sb.AppendLine("<creditline>" + item.creditline + "</creditline>");
            sb.AppendLine("<creditgrade>" + item.creditgrade + "</creditgrade>");
            sb.AppendLine("<creditdate>" + item.creditdate + "</creditdate>");
            sb.AppendLine("<ddepbegindate>" + item.ddepbegindate + "</ddepbegindate>");
            sb.AppendLine("<ddependdate>" + item.ddependdate + "</ddependdate>");
            sb.AppendLine("<vauthorizedoc>" + item.vauthorizedoc + "</vauthorizedoc>");
            sb.AppendLine("<vauthorizeunit>" + item.vauthorizeunit + "</vauthorizeunit>");
            sb.AppendLine("<cdepfax>" + item.cdepfax + "</cdepfax>");
            sb.AppendLine("<cdeppostcode>" + item.cdeppostcode + "</cdeppostcode>");
            sb.AppendLine("<cdepemail>" + item.cdepemail + "</cdepemail>");
            sb.AppendLine("<cdeptype>" + item.cdeptype + "</cdeptype>");
            sb.AppendLine("<bim>" + item.bim + "</bim>");
            sb.AppendLine("<bretail>" + item.bretail + "</bretail>");
            sb.AppendLine("</department>");
            // The root is closed after the single department; each call describes exactly one
            // record.
            sb.AppendLine("</ufinterface>");
            return sb.ToString();
        }




    }
}
