/*
 * Holds one header record as settable properties with no logic, checks or defaults beyond those of
 * the C# types. String members and the nullable DateTime members start as null. The int and float
 * members start at zero, so an unset number cannot be told from a real zero. DispatchlistList
 * pairs a value of this type with a list of Dispatchlists rows.
 */
using System;

namespace FenvaLix.U8.U8Entitiy
{
    public class Dispatchlist
    {
        /// <summary>
        /// The flag-like members use different types: this one and bcredit, bmustbook and
        /// bsigncreate are strings that may be null, while bFirst, bIAFirst, bReturnFlag and
        /// bSettleAll are ints that default to 0, so code reading them must handle both types.
        /// </summary>
        public string bcashsale { get; set; }
        public string bcredit { get; set; }
        public int bFirst { get; set; }
        public int bIAFirst { get; set; }
        public string bmustbook { get; set; }
        public int bReturnFlag { get; set; }
        public int bSettleAll { get; set; }
        public string bsigncreate { get; set; }
        public string cAccounter { get; set; }
        public string caddcode { get; set; }
        /// <summary>
        /// 发货类型
        /// </summary>		
        public string cBusType { get; set; }
        public string cchangememo { get; set; }
        public string cchanger { get; set; }
        public string cCloser { get; set; }
        public string ccontactname { get; set; }
        public string cCreChpName { get; set; }
        public string ccreditcuscode { get; set; }
        public string ccreditcusname { get; set; }
        public string ccusabbname { get; set; }
        public string ccusaddress { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>		
        public string cCusCode { get; set; }
        /// <summary>
        /// The ccusdefine group mixes types: 1 to 10 are strings, 11 and 12 are ints, 13 and 14 are
        /// floats, and 15 and 16 are nullable dates, so copying a value between members of the
        /// group needs a conversion.
        /// </summary>
        public string ccusdefine1 { get; set; }
        public string ccusdefine10 { get; set; }
        public int ccusdefine11 { get; set; }
        public int ccusdefine12 { get; set; }
        public float ccusdefine13 { get; set; }
        public float ccusdefine14 { get; set; }
        /// <summary>
        /// Null here means no date, unlike the int and float members of this group, which read 0
        /// when unset.
        /// </summary>
        public DateTime? ccusdefine15 { get; set; }
        public DateTime? ccusdefine16 { get; set; }
        public string ccusdefine2 { get; set; }
        public string ccusdefine3 { get; set; }
        public string ccusdefine4 { get; set; }
        public string ccusdefine5 { get; set; }
        public string ccusdefine6 { get; set; }
        public string ccusdefine7 { get; set; }
        public string ccusdefine8 { get; set; }
        public string ccusdefine9 { get; set; }
        public string ccushand { get; set; }
        public string cCusName { get; set; }
        public string ccusperson { get; set; }
        public string ccuspersoncode { get; set; }
        public string ccusphone { get; set; }
        public string ccuspostcode { get; set; }
        /// <summary>
        /// The cDefine group also mixes types: 1 to 3 and 8 to 14 are strings, 4 and 6 are nullable
        /// dates, 5 and 15 are ints, and 7 and 16 are floats.
        /// </summary>
        public string cDefine1 { get; set; }
        public string cDefine10 { get; set; }
        public string cDefine11 { get; set; }
        public string cDefine12 { get; set; }
        public string cDefine13 { get; set; }
        public string cDefine14 { get; set; }
        public int cDefine15 { get; set; }
        public float cDefine16 { get; set; }
        public string cDefine2 { get; set; }
        public string cDefine3 { get; set; }
        public DateTime? cDefine4 { get; set; }
        public int cDefine5 { get; set; }
        public DateTime? cDefine6 { get; set; }
        public float cDefine7 { get; set; }
        public string cDefine8 { get; set; }
        public string cDefine9 { get; set; }
        public string cdeliverunit { get; set; }
        public string cDepCode { get; set; }
        public string cdepname { get; set; }
        public string cDLCode { get; set; }
        public string cexch_name { get; set; }
        public string cflowname { get; set; }
        public string cgatheringplan { get; set; }
        public string cgatheringplanname { get; set; }
        public string cgathingcode { get; set; }
        public string cMaker { get; set; }
        public string cMemo { get; set; }
        public string cmobilephone { get; set; }
        public string cmodifier { get; set; }
        public string cofficephone { get; set; }
        public string cPayCode { get; set; }
        public string cpayname { get; set; }
        public string cPersonCode { get; set; }
        public string cpersonname { get; set; }
        public string cpsnmobilephone { get; set; }
        public string cpsnophone { get; set; }
        public string cRdCode { get; set; }
        public string cSaleOut { get; set; }
        public string cSBVCode { get; set; }
        public string cSCCode { get; set; }
        public string cscname { get; set; }
        public string cShipAddress { get; set; }
        public string cSOCode { get; set; }
        public string csourcecode { get; set; }
        public string cSTCode { get; set; }
        public string cstname { get; set; }
        public string csysbarcode { get; set; }
        public string cVerifier { get; set; }
        public string cvouchname { get; set; }
        public string cVouchType { get; set; }
        public DateTime? dcreatesystime { get; set; }
        public DateTime? dcreditstart { get; set; }
        public DateTime? dDate { get; set; }
        public DateTime? dgatheringdate { get; set; }
        /// <summary>
        /// Dispatchlists rows carry an int DLID too; nothing in these classes keeps the two equal,
        /// so code that builds a DispatchlistList must set both.
        /// </summary>
        public int DLID { get; set; }
        public DateTime? dmoddate { get; set; }
        public DateTime? dmodifysystime { get; set; }
        public DateTime? dverifydate { get; set; }
        public DateTime? dverifysystime { get; set; }
        /// <summary>
        /// These quantities are floats, which hold about seven significant digits, so 123456789 is
        /// stored as 123456792.
        /// </summary>
        public float fcanusequan { get; set; }
        public float fcanusequanO { get; set; }
        public float fstockquan { get; set; }
        public float fstockquanO { get; set; }
        public float iarmoney { get; set; }
        public int icreditdays { get; set; }
        public float icuscreline { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>		
        public float iExchRate { get; set; }
        public int iSale { get; set; }
        /// <summary>
        /// This is a string while isumx beside it is a float, and the class keeps no link between
        /// them, so each must be set on its own.
        /// </summary>
        public string isumdx { get; set; }
        public float isumx { get; set; }
        public float iTaxRate { get; set; }
        public int iVTid { get; set; }
        public int SBVID { get; set; }
        /// <summary>
        /// As with isumx and isumdx, zdsum is a float and zdsumdx a string that the class never
        /// derives from each other.
        /// </summary>
        public float zdsum { get; set; }
        public string zdsumdx { get; set; }
    }
}
