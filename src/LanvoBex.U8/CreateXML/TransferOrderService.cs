/*
 * Builds the transvouch add request by reflection: every public property of each header and each
 * body item becomes an element named after the property, with its value passed through
 * SecurityElement.Escape.
 */
using System.Security;
using System.Text;
using LanvoBex.U8.EAiEntitiy;
using System.Collections.Generic;

namespace LanvoBex.U8.CreateXML
{
    public static class TransferOrderService
    {
		public static string TFXML(TransferOrder transfer, string EAICode)
		{
			return TFXML(new List<TransferOrder> { transfer }, EAICode);
		}
		public static string TFXML(List<TransferOrder> transfers, string EAICode) {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(@"<?xml version=""1.0"" encoding=""UTF-8""?>");
            stringBuilder.AppendLine(@"<ufinterface proc=""add"" roottag=""transvouch"" sender=""" + EAICode + @""" billtype="""" docid="""" receiver=""U8""  codeexchanged=""N"" exportneedexch=""N"" display=""调拨单"" family=""库存管理"" version=""2.0"" >");
            foreach (var transfer in transfers) {
                stringBuilder.AppendLine(@"<transvouch>");
                //表头
                stringBuilder.AppendLine(@"<header>");
                // Element order follows GetProperties, which .NET does not promise to be
                // declaration order, and the runtime type is read, so a subclass's extra
                // properties are written too.
                foreach (var headerPro in transfer.header.GetType().GetProperties()) {
                    // A null value makes ?. yield null, which SecurityElement.Escape returns as
                    // null and interpolation writes as nothing, giving an empty element.
                    stringBuilder.AppendLine($@"<{headerPro.Name}>{SecurityElement.Escape(headerPro.GetValue(transfer.header)?.ToString())}</{headerPro.Name}>");
                }
                stringBuilder.AppendLine(@"</header>");
                //表体
                stringBuilder.AppendLine(@"<body>");
                // transfer.bodys must not be null; each item becomes one entry.
                foreach (var body in transfer.bodys) {
                    stringBuilder.AppendLine(@"<entry>");
                    foreach (var bodyPro in body.GetType().GetProperties()) {
                        stringBuilder.AppendLine($@"<{bodyPro.Name}>{SecurityElement.Escape(bodyPro.GetValue(body)?.ToString())}</{bodyPro.Name}>");
                    }
                    stringBuilder.AppendLine(@"</entry>");
                }
                stringBuilder.AppendLine(@"</body>");
                stringBuilder.AppendLine(@"</transvouch>");
            }
            stringBuilder.AppendLine(@"</ufinterface>");
            return stringBuilder.ToString();
        }
    }
}
