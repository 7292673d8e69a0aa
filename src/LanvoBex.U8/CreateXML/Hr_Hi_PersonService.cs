/*
 * Builds the U8 EAI "add" request for a person archive as one XML string. AddHr_Hi_Person first
 * passes the entity through XmlText.Escape and works on the object that call returns. It then
 * writes the declaration, a ufinterface envelope naming the given sender code, and one
 * v_aa_hr_hi_person element. That element has one child element per entity property, in a fixed
 * order. Values are concatenated as they are, so each element's text is exactly what the returned
 * entity holds.
 */
using System.Text;
using LanvoBex.U8.EAiEntitiy;

namespace LanvoBex.U8.CreateXML
{
    public class Hr_Hi_PersonService
    {

        public static string AddHr_Hi_Person(Hr_Hi_PersonEAI item, string EAI_RegisterCode)
        {
            // The parameter is reassigned to the returned object, so every property read below
            // comes from that result; the concatenations that follow add no escaping of their own.
            item = XmlText.Escape(item);
            StringBuilder tran = new StringBuilder();
            tran.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");

            // Only the sender attribute varies between calls, and its value is EAI_RegisterCode as
            // passed.
            tran.AppendLine("<ufinterface proc=\"add\" roottag=\"v_aa_hr_hi_person\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"人员档案\" family=\"基础档案\" version=\"2.0\" >");
            // Every property is written as a child element whatever its content: a null value
            // concatenates as an empty string, giving for example <cpsnemail></cpsnemail>, so the
            // receiver always gets the full set of tags.
            tran.AppendLine("<v_aa_hr_hi_person>");
            tran.AppendLine("    <code>"+item.code+"</code>");
            tran.AppendLine("    <name>" + item.name + "</name>");
            tran.AppendLine("    <cPsn_NameEN>" + item.cPsn_NameEN + "</cPsn_NameEN>");
            tran.AppendLine("    <JobNumber>" + item.JobNumber + "</JobNumber>");
            tran.AppendLine("    <cpsnproperty>" + item.cpsnproperty + "</cpsnproperty>");
            tran.AppendLine("    <rsex>" + item.rsex + "</rsex>");
            tran.AppendLine("    <rEmployState>" + item.rEmployState + "</rEmployState>");
            tran.AppendLine("    <rpersontype>" + item.rpersontype + "</rpersontype>");
            tran.AppendLine("    <EmploymentForm>" + item.EmploymentForm + "</EmploymentForm>");
            tran.AppendLine("    <cdutyclass>" + item.cdutyclass + "</cdutyclass>");
            tran.AppendLine("    <cjobcode>" + item.cjobcode + "</cjobcode>");
            tran.AppendLine("    <cjobgradecode>" + item.cjobgradecode + "</cjobgradecode>");
            tran.AppendLine("    <cjobrankcode>" + item.cjobrankcode + "</cjobrankcode>");
            tran.AppendLine("    <rIDType>" + item.rIDType + "</rIDType>");
            tran.AppendLine("    <vIDNo>" + item.vIDNo + "</vIDNo>");
            tran.AppendLine("    <bpsnperson>" + item.bpsnperson + "</bpsnperson>");
            tran.AppendLine("    <cdept_num>" + item.cdept_num + "</cdept_num>");
            tran.AppendLine("    <cpsnbankcode>" + item.cpsnbankcode + "</cpsnbankcode>");
            tran.AppendLine("    <cpsnaccount>" + item.cpsnaccount + "</cpsnaccount>");
            // Any property that is not a string is turned into text by concatenation through its
            // ToString, so dates and numbers appear in whatever form that produces.
            tran.AppendLine("    <dbirthdate>" + item.dbirthdate + "</dbirthdate>");
            tran.AppendLine("    <cpsnmobilephone>" + item.cpsnmobilephone + "</cpsnmobilephone>");
            tran.AppendLine("    <cpsnfphone>" + item.cpsnfphone + "</cpsnfphone>");
            tran.AppendLine("    <cpsnophone>" + item.cpsnophone + "</cpsnophone>");
            tran.AppendLine("    <cpsninphone>" + item.cpsninphone + "</cpsninphone>");
            tran.AppendLine("    <cpsnemail>" + item.cpsnemail + "</cpsnemail>");
            tran.AppendLine("    <cpsnfaddr>" + item.cpsnfaddr + "</cpsnfaddr>");
            tran.AppendLine("    <cpsnpostcode>" + item.cpsnpostcode + "</cpsnpostcode>");
            tran.AppendLine("    <cpsnpostaddr>" + item.cpsnpostaddr + "</cpsnpostaddr>");
            tran.AppendLine("    <cpsnqqcode>" + item.cpsnqqcode + "</cpsnqqcode>");
            tran.AppendLine("    <cpsnurl>" + item.cpsnurl + "</cpsnurl>");
            tran.AppendLine("    <cpsnoseat>" + item.cpsnoseat + "</cpsnoseat>");
            tran.AppendLine("    <cdepcode>" + item.cdepcode + "</cdepcode>");
            tran.AppendLine("    <fcreditquantity>" + item.fcreditquantity + "</fcreditquantity>");
            tran.AppendLine("    <icredate>" + item.icredate + "</icredate>");
            tran.AppendLine("    <ccregrade>" + item.ccregrade + "</ccregrade>");
            tran.AppendLine("    <dpvaliddate>" + item.dpvaliddate + "</dpvaliddate>");
            tran.AppendLine("    <dpinvaliddate>" + item.dpinvaliddate + "</dpinvaliddate>");
            tran.AppendLine("    <rNativePlace>" + item.rNativePlace + "</rNativePlace>");
            tran.AppendLine("    <rNational>" + item.rNational + "</rNational>");
            tran.AppendLine("    <rhealthStatus>" + item.rhealthStatus + "</rhealthStatus>");
            tran.AppendLine("    <rMarriStatus>" + item.rMarriStatus + "</rMarriStatus>");
            // MPicture is written as element text like the others, so any encoding it needs must
            // already be in the value.
            tran.AppendLine("    <MPicture>" + item.MPicture + "</MPicture>");
            tran.AppendLine("    <rPerResidence>" + item.rPerResidence + "</rPerResidence>");
            tran.AppendLine("    <vAliaName>" + item.vAliaName + "</vAliaName>");
            tran.AppendLine("    <dJoinworkDate>" + item.dJoinworkDate + "</dJoinworkDate>");
            tran.AppendLine("    <dEnterDate>" + item.dEnterDate + "</dEnterDate>");
            tran.AppendLine("    <dRegularDate>" + item.dRegularDate + "</dRegularDate>");
            tran.AppendLine("    <vSSNo>" + item.vSSNo + "</vSSNo>");
            tran.AppendLine("    <dEnterUnitDate>" + item.dEnterUnitDate + "</dEnterUnitDate>");
            tran.AppendLine("    <bProbation>" + item.bProbation + "</bProbation>");
            // These closing tags mirror the two opening ones, so each call yields a document with
            // exactly one v_aa_hr_hi_person record.
            tran.AppendLine("</v_aa_hr_hi_person>");
            tran.AppendLine("</ufinterface>");
            return tran.ToString();
        }
    }

}
