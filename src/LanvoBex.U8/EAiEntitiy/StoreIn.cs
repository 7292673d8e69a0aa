using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// 入库单
    /// </summary>
    public class StoreIn
    {
        /// <summary>
        /// 外系统单号
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 收发标志
        /// </summary>
        public string receiveflag { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public string vouchtype { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string businesstype { get; set; }
        /// <summary>
        /// 单据来源
        /// </summary>
        public string source { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string warehousecode { get; set; }
        /// <summary>
        /// 入库日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 入库单号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 供应商编码
        /// </summary>
        public string vendorcode { get; set; }
        /// <summary>
        /// Like every field of this class, kept as a string; nothing here parses or checks it, and
        /// an unset value stays null.
        /// </summary>
        public string templatenumber { get; set; }
        public string handler { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string maker { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memory { get; set; }
        public string chandler { get; set; }
        public string auditdate { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// Rates and flags are strings too, so numeric or yes/no text is carried exactly as
        /// assigned.
        /// </summary>
        public string exchname { get; set; }
        public string exchrate { get; set; }
        public string discounttaxtype { get; set; }
        public string bomfirst { get; set; }
        public string bpufirst { get; set; }
        public string bcredit { get; set; }
        /// <summary>
        /// 单据体
        /// </summary>
        public List<StoreInBody> StoreInBody { get; set; }
    }

    /// <summary>
    /// 入库单 表体
    /// </summary>
    public class StoreInBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string inventorycode { get; set; }
        /// <summary>
        /// 存货名称
        /// </summary>
        public string invname { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// Unit fields of the row; irate is a string, while OughtPay keeps its rate as a float.
        /// </summary>
        public string cmassunitname { get; set; }
        public string assitantunit { get; set; }
        public string assitantunitname { get; set; }
        public string irate { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// A string here, but U8SaleInvoiceBody.ExpiratDateCalcu is an int, so values copied
        /// between the two need converting.
        /// </summary>
        public string iexpiratdatecalcu { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public string cost { get; set; }
        /// <summary>
        /// Money and price fields are strings; no rounding or totals are computed in this class.
        /// </summary>
        public string facost { get; set; }
        public string iaprice { get; set; }
        public string ioritaxcost { get; set; }
        public string ioricost { get; set; }
        public string iorimoney { get; set; }
        public string ioritaxprice { get; set; }
        public string iorisum { get; set; }
        public string taxprice { get; set; }
        public string isum { get; set; }
        /// <summary>
        /// Row-level memory, separate from the header's memory field.
        /// </summary>
        public string memory { get; set; }
        public string serial { get; set; }
        /// <summary>
        /// Dates are plain strings with no format enforced here.
        /// </summary>
        public string makedate { get; set; }
        public string validdate { get; set; }
    }
}
