/*
 * Builds a U8 EAI "add" request for a project archive as one XML string. AddFitem writes the
 * declaration, the ufinterface envelope carrying the given sender code, and the fitem element with
 * a constant seven-field structure block. It then passes the same StringBuilder to AddItem, which
 * writes the class tree, before it closes the elements. AddItem writes an itemclass element and
 * either recurses into its one nested class or, at the leaf, writes one item element per entry.
 * Attribute values from the entities go through SecurityElement.Escape, which replaces &, <, >,
 * quotes and apostrophes with entity references.
 */
using System.Security;
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    public class FitemService
    {
        public static string AddFitem(Fitem item, string EAI_RegisterCode)
        {
            // Lines are appended in document order and closed at the end, so the nesting of the
            // result follows the order of these calls.
            StringBuilder tran = new StringBuilder();
            tran.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");

            // Only the sender attribute varies between calls, and it holds EAI_RegisterCode as
            // passed; the other envelope attributes are fixed.
            tran.AppendLine("<ufinterface proc=\"add\" roottag=\"fitem\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"项目\" family=\"基础档案\" version=\"2.0\" >");

            // SecurityElement.Escape returns null for a null argument, and string concatenation
            // treats null as empty, so a missing field such as crule yields an empty attribute
            // value rather than an exception.
            tran.AppendLine("<fitem citem_class=\"" + SecurityElement.Escape(item.fitem.citem_class) + "\" citem_name=\"" + SecurityElement.Escape(item.fitem.citem_name) + "\" citem_text=\"" + SecurityElement.Escape(item.fitem.citem_text) + "\" crule=\"" + SecurityElement.Escape(item.fitem.crule) + "\">");
            tran.AppendLine("    <structure>");
            // The seven field definitions, numbered 1 to 7 in citem_sqr, have cfield_name values
            // that match, apart from letter case, the attribute names AddItem writes on each item
            // element (I_id/i_id, cDirection/cdirection).
            tran.AppendLine("<field citem_sqr=\"1\" cfield_name=\"I_id\" ctext=\"自动编号\" imode=\"0\" itype=\"1\" ilength=\"4\" iscale=\"0\" blist=\"False\" bsum=\"False\" bref=\"False\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/>");
            tran.AppendLine("<field citem_sqr=\"2\" cfield_name=\"citemcode\" ctext=\"项目编号\" imode=\"1\" itype=\"3\" ilength=\"60\" iscale=\"0\" blist=\"True\" bsum=\"False\" bref=\"True\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/> ");
            tran.AppendLine("<field citem_sqr=\"3\" cfield_name=\"citemname\" ctext=\"项目名称\" imode=\"2\" itype=\"3\" ilength=\"255\" iscale=\"0\" blist=\"True\" bsum=\"False\" bref=\"True\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"5000\" ialign=\"1\"/> ");
            tran.AppendLine("<field citem_sqr=\"4\" cfield_name=\"bclose\" ctext=\"是否结算\" imode=\"3\" itype=\"5\" ilength=\"1\" iscale=\"0\" blist=\"False\" bsum=\"False\" bref=\"True\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/> ");
            tran.AppendLine("<field citem_sqr=\"5\" cfield_name=\"citemccode\" ctext=\"所属分类码\" imode=\"4\" itype=\"3\" ilength=\"22\" iscale=\"0\" blist=\"False\" bsum=\"False\" bref=\"True\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/> ");
            tran.AppendLine("<field citem_sqr=\"6\" cfield_name=\"iotherused\" ctext=\"其他系统是否使用\" imode=\"5\" itype=\"1\" ilength=\"4\" iscale=\"0\" blist=\"False\" bsum=\"False\" bref=\"False\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/> ");
            tran.AppendLine("<field citem_sqr=\"7\" cfield_name=\"cDirection\" ctext=\"方向\" imode=\"6\" itype=\"3\" ilength=\"4\" iscale=\"0\" blist=\"True\" bsum=\"False\" bref=\"True\" isubitem=\"0\" idefine=\"\" bprimarykey=\"False\" isource=\"\" ctablename=\"\" cfieldname=\"\" iwidth=\"1500\" ialign=\"1\"/> ");
            tran.AppendLine("    </structure>");

            // The class tree is written into the same builder, after the structure block and
            // before the closing fitem tag, with item.itemclass as its root.
            AddItem(item.itemclass, tran);

            tran.AppendLine("</fitem>");
            tran.AppendLine("</ufinterface>");
            return tran.ToString();
        }

        /// <summary>
        /// Appends one itemclass element to sb and recurses once per nesting level: for a chain
        /// A→B→C it writes the opening tags of A, B and C, then C's items, then three closing tags.
        /// </summary>
        public static void AddItem(ItemClass item, StringBuilder sb)
        {
            sb.AppendLine("    <itemclass citemccode=\"" + SecurityElement.Escape(item.citemccode) + "\" citemcname=\"" + SecurityElement.Escape(item.citemcname) + "\" iitemcgrade=\"" + SecurityElement.Escape(item.iitemcgrade) + "\" bitemcend=\"" + SecurityElement.Escape(item.bitemcend) + "\">");
            // Only a class with no nested _ItemClass writes item elements; when a nested class is
            // present, this class's own items list is not read.
            if (item._ItemClass == null)
            {
                foreach (var projectItem in item.items)
                {
                    sb.AppendLine("<item i_id=\"" + SecurityElement.Escape(projectItem.i_id) + "\" citemcode=\"" + SecurityElement.Escape(projectItem.citemcode) + "\" citemname=\"" + SecurityElement.Escape(projectItem.citemname) + "\" bclose=\"" + SecurityElement.Escape(projectItem.bclose) + "\" citemccode=\"" + SecurityElement.Escape(projectItem.citemccode) + "\" iotherused=\"" + SecurityElement.Escape(projectItem.iotherused) + "\" cdirection=\"" + SecurityElement.Escape(projectItem.cdirection) + "\"/>");
                }
            }
            else
            {
                AddItem(item._ItemClass, sb);
            }
            // The closing tag is written after the recursive call, so each child element stays
            // inside its parent.
            sb.AppendLine("    </itemclass>");
        }
    }

}
