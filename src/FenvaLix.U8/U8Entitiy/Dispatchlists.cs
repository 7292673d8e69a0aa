/*
 * Holds one row's fields as settable properties with no logic, and DispatchlistList keeps a list
 * of these rows under one Dispatchlist header. Quantities and amounts are split between float and
 * decimal members. C# converts between float and decimal only by explicit cast, so arithmetic that
 * mixes them needs casts. Nullable dates and strings start as null, and int, float and decimal
 * members start at zero.
 */
using System;

namespace FenvaLix.U8.U8Entitiy
{
    public class Dispatchlists
    {
        /// <summary>
        /// An int, so a row that has not been given an id reads 0.
        /// </summary>
        public int AutoID { get; set; }
        public string batomodel { get; set; }
        /// <summary>
        /// Flags here are strings that may be null, except bGsp, bIsSTQc and bSettleAll, which are
        /// ints that default to 0.
        /// </summary>
        public string bgift { get; set; }
        public int bGsp { get; set; }
        public string binvmodel { get; set; }
        public int bIsSTQc { get; set; }
        public string bneedloss { get; set; }
        public string bneedsign { get; set; }
        public string bqachecked { get; set; }
        public string bqachecking { get; set; }
        public string bqaneedcheck { get; set; }
        public string bqaurgency { get; set; }
        public string bsaleprice { get; set; }
        public int bSettleAll { get; set; }
        public string bsignover { get; set; }
        public string cbaccounter { get; set; }
        public string cBatch { get; set; }
        /// <summary>
        /// Batch properties 1 to 5 are floats, 6 to 9 are strings, and 10 is a nullable date, so
        /// they cannot be handled as one uniform set.
        /// </summary>
        public float cbatchproperty1 { get; set; }
        public DateTime? cbatchproperty10 { get; set; }
        public float cbatchproperty2 { get; set; }
        public float cbatchproperty3 { get; set; }
        public float cbatchproperty4 { get; set; }
        public float cbatchproperty5 { get; set; }
        public string cbatchproperty6 { get; set; }
        public string cbatchproperty7 { get; set; }
        public string cbatchproperty8 { get; set; }
        public string cbatchproperty9 { get; set; }
        public string cbsysbarcode { get; set; }
        public string cCode { get; set; }
        public string ccontractid { get; set; }
        public string ccontracttagcode { get; set; }
        public string ccusinvcode { get; set; }
        public string ccusinvname { get; set; }
        /// <summary>
        /// Custom fields 22 to 25 and 28 to 33 are strings, 26 and 27 are floats, 34 and 35 are
        /// ints, and 36 and 37 are nullable dates.
        /// </summary>
        public string cDefine22 { get; set; }
        public string cDefine23 { get; set; }
        public string cDefine24 { get; set; }
        public string cDefine25 { get; set; }
        public float cDefine26 { get; set; }
        public float cDefine27 { get; set; }
        public string cDefine28 { get; set; }
        public string cDefine29 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public string cDefine30 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public string cDefine31 { get; set; }
        public string cDefine32 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public string cDefine33 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public int cDefine34 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public int cDefine35 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public DateTime? cDefine36 { get; set; }
        /// <summary>
        /// 表体自定义项
        /// </summary>		
        public DateTime? cDefine37 { get; set; }
        public string cdemandcode { get; set; }
        public string cdemandid { get; set; }
        public string cdemandmemo { get; set; }
        /// <summary>
        /// This string sits apart from the DateTime? dexpirationdate further down, and the class
        /// does not keep the two in step.
        /// </summary>
        public string cexpirationdate { get; set; }
        public string cFree1 { get; set; }
        public string cFree10 { get; set; }
        public string cFree2 { get; set; }
        public string cFree3 { get; set; }
        public string cFree4 { get; set; }
        public string cFree5 { get; set; }
        public string cFree6 { get; set; }
        public string cFree7 { get; set; }
        public string cFree8 { get; set; }
        public string cFree9 { get; set; }
        /// <summary>
        /// GSP检查状态
        /// </summary>		
        public string cGspState { get; set; }
        public string cinva_unit { get; set; }
        public string cinvaddcode { get; set; }
        public string cInvCode { get; set; }
        /// <summary>
        /// The cinvdefine group follows the header's ccusdefine pattern in part: 1 to 10 are
        /// strings, 11 to 14 are floats, and 15 and 16 are nullable dates.
        /// </summary>
        public string cinvdefine1 { get; set; }
        public string cinvdefine10 { get; set; }
        public float cinvdefine11 { get; set; }
        public float cinvdefine12 { get; set; }
        public float cinvdefine13 { get; set; }
        public float cinvdefine14 { get; set; }
        public DateTime? cinvdefine15 { get; set; }
        public DateTime? cinvdefine16 { get; set; }
        public string cinvdefine2 { get; set; }
        public string cinvdefine3 { get; set; }
        public string cinvdefine4 { get; set; }
        public string cinvdefine5 { get; set; }
        public string cinvdefine6 { get; set; }
        public string cinvdefine7 { get; set; }
        public string cinvdefine8 { get; set; }
        public string cinvdefine9 { get; set; }
        public string cinvm_unit { get; set; }
        /// <summary>
        /// 存货名称
        /// </summary>		
        public string cInvName { get; set; }
        public string cinvstd { get; set; }
        public string cItem_class { get; set; }
        public string cItem_CName { get; set; }
        public string cItemCode { get; set; }
        public string cItemName { get; set; }
        public string cmassunit { get; set; }
        public string cMemo { get; set; }
        public string creasoncode { get; set; }
        public string creasonname { get; set; }
        public string crelacuscode { get; set; }
        public string crelacusname { get; set; }
        public string cscloser { get; set; }
        public string csettleall { get; set; }
        /// <summary>
        /// 销售订单号
        /// </summary>		
        public string cSoCode { get; set; }
        public string csrpolicy { get; set; }
        /// <summary>
        /// 计量单位编码
        /// </summary>		
        public string cUnitID { get; set; }
        /// <summary>
        /// 供应商简名
        /// </summary>		
        public string cVenAbbName { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>		
        public string cvencode { get; set; }
        public string cvmivencode { get; set; }
        public string cvmivenname { get; set; }
        /// <summary>
        /// 仓库代码
        /// </summary>		
        public string cWhCode { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>		
        public string cwhname { get; set; }
        public DateTime? dexpirationdate { get; set; }
        public DateTime? dkeepdate { get; set; }
        public float dkl1 { get; set; }
        public float dkl2 { get; set; }
        /// <summary>
        /// This int is set on its own and is not tied to the header's DLID by the class.
        /// </summary>
        public int DLID { get; set; }
        public DateTime? dMDate { get; set; }
        public DateTime? dvDate { get; set; }
        public float fcanusequan { get; set; }
        public float fcusminprice { get; set; }
        /// <summary>
        /// Unlike most f-prefixed members, these two are decimal, so they mix with the float
        /// members only through casts.
        /// </summary>
        public decimal fEnSettleQuan { get; set; }
        public decimal fEnSettleSum { get; set; }
        public float flossrate { get; set; }
        public float fOutNum { get; set; }
        public float fOutQuantity { get; set; }
        public float frlossqty { get; set; }
        public float fSaleCost { get; set; }
        public float fSalePrice { get; set; }
        public float fstockquan { get; set; }
        public float fsumsignnum { get; set; }
        public float fsumsignquantity { get; set; }
        public float fulossqty { get; set; }
        public float funsignnum { get; set; }
        public float funsignquantity { get; set; }
        public int iBatch { get; set; }
        public int iCorID { get; set; }
        public string idemandseq { get; set; }
        public string idemandtype { get; set; }
        /// <summary>
        /// Decimal, while dkl1, dkl2, KL and KL2 are floats.
        /// </summary>
        public decimal iDisCount { get; set; }
        /// <summary>
        /// 发货单子表标识
        /// </summary>		
        public int iDLsID { get; set; }
        public float iexchsum { get; set; }
        public string iexpiratdatecalcu { get; set; }
        public decimal iInvExchRate { get; set; }
        public string iinvsncount { get; set; }
        public float iinvweight { get; set; }
        public int imassdate { get; set; }
        /// <summary>
        /// iMoney is decimal but imoneysum is a float, so adding one to the other needs a cast.
        /// </summary>
        public decimal iMoney { get; set; }
        public float imoneysum { get; set; }
        public decimal iNatDisCount { get; set; }
        public decimal iNatMoney { get; set; }
        public decimal iNatSum { get; set; }
        public decimal iNatTax { get; set; }
        public float iNatUnitPrice { get; set; }
        /// <summary>
        /// A float, while iQuantity below is a decimal.
        /// </summary>
        public float iNum { get; set; }
        /// <summary>
        /// Row numbers here and in irowno are strings, so sorting them orders them as text: "10"
        /// comes before "2".
        /// </summary>
        public string iorderrowno { get; set; }
        public string ippartid { get; set; }
        public string ippartqty { get; set; }
        public string ippartseqid { get; set; }
        public float iqanum { get; set; }
        public float iqaquantity { get; set; }
        /// <summary>
        /// 数量
        /// </summary>		
        public decimal iQuantity { get; set; }
        public float iQuotedPrice { get; set; }
        public decimal iRetQuantity { get; set; }
        /// <summary>
        /// 行号
        /// </summary>		
        public string irowno { get; set; }
        public float iSettleNum { get; set; }
        public decimal iSettlePrice { get; set; }
        public float iSettleQuantity { get; set; }
        public string isettletype { get; set; }
        public int iSOsID { get; set; }
        public decimal iSum { get; set; }
        public decimal iTax { get; set; }
        /// <summary>
        /// 税率
        /// </summary>		
        public decimal iTaxRate { get; set; }
        /// <summary>
        /// 含税单价
        /// </summary>		
        public decimal iTaxUnitPrice { get; set; }
        public int iTB { get; set; }
        /// <summary>
        /// 单价
        /// </summary>		
        public float iUnitPrice { get; set; }
        public float KL { get; set; }
        public float KL2 { get; set; }
        public string snlist { get; set; }
        /// <summary>
        /// TBNum and TBQuantity are decimals, unlike the float iNum and the other float counts.
        /// </summary>
        public decimal TBNum { get; set; }
        public decimal TBQuantity { get; set; }
    }
}
