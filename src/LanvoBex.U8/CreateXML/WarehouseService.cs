/*
 * Builds U8 EAI import messages that add warehouse records. The obsolete AddWarehouse writes one
 * record from a hand-written tag list after XmlText.Escape. TFXML instead writes any number of
 * records by reflecting over each object's public instance properties and escaping each value with
 * SecurityElement.Escape. The single-object TFXML wraps its argument in a list and delegates, so
 * both TFXML overloads share one envelope and one serialization path; no state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Security;
using LanvoBex.U8.EAiEntitiy;
using Newtonsoft.Json;
namespace LanvoBex.U8.CreateXML
{
    /// <summary>
    /// U8接口
    /// 仓库接口档案相关
    /// </summary>
    public class WarehouseService
    {
        //弃用
        [Obsolete]
        public static string AddWarehouse(WarehouseEAI warehouse, string EAI_RegisterCode)
        {
            // This follows the same pattern as VendorService.AddVendor: the object is escaped
            // once, then fields are concatenated verbatim. Null fields yield empty elements, and
            // every tag in the list is always written.
            warehouse = XmlText.Escape(warehouse);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"warehouse\" sender=\"" + EAI_RegisterCode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"仓库档案\" family=\"基础档案\" version=\"2.0\" >");
            sb.AppendLine("<warehouse>");
            sb.AppendLine("    <code>" + warehouse.code + "</code>");
            sb.AppendLine("    <name>" + warehouse.name + "</name>");
            sb.AppendLine("    <depart_code>" + warehouse.depart_code + "</depart_code>");
            sb.AppendLine("    <address>" + warehouse.address + "</address>");
            sb.AppendLine("    <phone>" + warehouse.phone + "</phone>");
            sb.AppendLine("    <person>" + warehouse.person + "</person>");
            sb.AppendLine("    <valuestyle>" + warehouse.valuestyle + "</valuestyle>");
            sb.AppendLine("    <cWareGroupCode>" + warehouse.cWareGroupCode + "</cWareGroupCode>");
            sb.AppendLine("    <cFactoryCode>" + warehouse.cFactoryCode + "</cFactoryCode>");
            sb.AppendLine("    <whmanage>" + warehouse.whmanage + "</whmanage>");
            sb.AppendLine("    <ration>" + warehouse.ration + "</ration>");
            sb.AppendLine("    <memo>" + warehouse.memo + "</memo>");
            sb.AppendLine("    <barcode>" + warehouse.barcode + "</barcode>");
            sb.AppendLine("    <bmrp>" + warehouse.bmrp + "</bmrp>");
            sb.AppendLine("    <brop>" + warehouse.brop + "</brop>");
            sb.AppendLine("    <iwhproperty>" + warehouse.iwhproperty + "</iwhproperty>");
            sb.AppendLine("    <bcontrolserial>" + warehouse.bcontrolserial + "</bcontrolserial>");
            sb.AppendLine("    <bincost>" + warehouse.bincost + "</bincost>");
            sb.AppendLine("    <binavailcalcu>" + warehouse.binavailcalcu + "</binavailcalcu>");
            sb.AppendLine("    <bproxywh>" + warehouse.bproxywh + "</bproxywh>");
            sb.AppendLine("    <isaconmode>" + warehouse.isaconmode + "</isaconmode>");
            sb.AppendLine("    <iexconmode>" + warehouse.iexconmode + "</iexconmode>");
            sb.AppendLine("    <istconmode>" + warehouse.istconmode + "</istconmode>");
            sb.AppendLine("    <bbondedwh>" + warehouse.bbondedwh + "</bbondedwh>");
            sb.AppendLine("    <bwhasset>" + warehouse.bwhasset + "</bwhasset>");
            sb.AppendLine("    <fwhquota>" + warehouse.fwhquota + "</fwhquota>");
            sb.AppendLine("    <dWhEndDate>" + warehouse.dWhEndDate + "</dWhEndDate>");
            sb.AppendLine("    <bshop>" + warehouse.bshop + "</bshop>");
            sb.AppendLine("    <bchecksubitemcost>" + warehouse.bchecksubitemcost + "</bchecksubitemcost>");
            sb.AppendLine("    <cPickPos>" + warehouse.cPickPos + "</cPickPos>");
            sb.AppendLine("    <bEB>" + warehouse.bEB + "</bEB>");
            sb.AppendLine("    <cProvince>" + warehouse.cProvince + "</cProvince>");
            sb.AppendLine("    <cCity>" + warehouse.cCity + "</cCity>");
            sb.AppendLine("    <cCounty>" + warehouse.cCounty + "</cCounty>");
            sb.AppendLine("</warehouse>");
            sb.AppendLine("</ufinterface>");

            return sb.ToString();
        }
        /// <summary>
        /// This convenience overload sends a one-item list through the batch overload. As a result,
        /// single and batch calls produce identical markup for the same record.
        /// </summary>
        public static string TFXML(WarehouseEAI warehouse, string EAICode)
        {
            List<WarehouseEAI> warehouses = new List<WarehouseEAI>
            {
                warehouse
            };
            return TFXML(warehouses, EAICode);
        }
        /// <summary>
        /// 构建仓库档案XMl对象
        /// </summary>
        /// <param name="warehouses"></param>
        /// <param name="EAICode">注册编码</param>
        /// <returns></returns>
        public static string TFXML(List<WarehouseEAI> warehouses, string EAICode)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?> ");
            // Unlike AddWarehouse, this writes the header once, and every record in the list sits
            // under the same ufinterface element.
            sb.AppendLine("<ufinterface proc=\"add\" roottag=\"warehouse\" sender=\"" + EAICode + "\" billtype=\"\" docid=\"\" receiver=\"U8\"  codeexchanged=\"N\" exportneedexch=\"N\" display=\"仓库档案\" family=\"基础档案\" version=\"2.0\" >");
            // An empty list yields only the envelope, with no warehouse element. A null list
            // throws NullReferenceException when enumerated, and a null item throws when GetType
            // is called on it.
            foreach(WarehouseEAI warehouse in warehouses)
            {
                sb.AppendLine("<warehouse>");
                // Reflection takes the runtime type's public instance properties, including
                // inherited ones; public fields are not emitted. .NET does not guarantee the order
                // GetProperties returns, so element order is not fixed by this code.
                PropertyInfo[] properties = warehouse.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
                foreach (PropertyInfo pro in properties)
                {
                    // Tag names come straight from property names, so renaming a property renames
                    // its element. A null value stays null through ?., SecurityElement.Escape
                    // returns null for it, and string.Format writes that as empty, giving
                    // <memo></memo>. A value such as A&B is written as A&amp;B.
                    sb.AppendLine(string.Format("<{0}>{1}</{2}>", pro.Name, SecurityElement.Escape(pro.GetValue(warehouse)?.ToString()), pro.Name));
                }
                sb.AppendLine("</warehouse>");
            }
            sb.AppendLine("</ufinterface>");
            return sb.ToString();
        }
    }
}
