using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// 销售订单
    /// </summary>
    public class SaleOrder
    {
        /// <summary>
        /// UUID  外系统单号
        /// </summary>
        public string id { get; set; }

        
        /// <summary>
        /// outid has no comment, unlike id; both are free strings and nothing here relates them.
        /// The SaleOrderBody list at the end has no initializer and stays null until a caller
        /// assigns it.
        /// </summary>
        public string outid { get; set; }

        /// <summary>
        /// 单据类型（必输） 例：销售订单-21
        /// </summary>
        public string typecode { get; set; }
        /// <summary>
        /// 单据日期（必输）
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// 单据号（必输）
        /// </summary>
        public string code { get; set; }

        /// <summary>
        /// 客户编码（必输）
        /// </summary>
        public string custcode { get; set; }

        /// <summary>
        /// 部门编码（必输）
        /// </summary>
        public string deptcode { get; set; }

        /// <summary>
        /// 业务员编码（必输）
        /// </summary>
        public string personcode { get; set; }

        ///<summary>
        /// 发运方式编码
        /// </summary>
        public string sendcode { get; set; }

        ///<summary>
        /// 发运地址
        /// </summary>
        public string sendaddress { get; set; }

        /// <summary>
        /// 终端客户编码
        /// </summary>
        public string ccusperson { get; set; }

        /// <summary>
        /// 终端客户
        /// </summary>
        public string ccuspersoncode { get; set; }

        /// <summary>
        /// 付款条件编码
        /// </summary>
        public string paycondition_code { get; set; }

        /// <summary>
        /// 币种编码
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// 汇率
        /// </summary>
        public string currencyrate { get; set; }

        /// <summary>
        /// 扣率
        /// </summary>
        public string taxrate { get; set; }

        /// <summary>
        /// 定金比例
        /// </summary>
        public string earnest { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string maker { get; set; }

        /// <summary>
        /// 业务类型\普遍业务\委托代销业务\直运业务\分期收款业务\零售日报业务
        /// </summary>
        public string businesstype { get; set; }

        /// <summary>
        /// 折扣标志(NO/YES)\正常\折扣\赠品
        /// </summary>
        public string disflag { get; set; }

        /// <summary>
        /// 自定义项1
        /// </summary>
        public string define1 { get; set; }
        
        /// <summary>
        /// 自定义项2
        /// </summary>
        public string define2 { get; set; }

        /// <summary>
        /// 自定义项8
        /// </summary>
        public string define8 { get; set; }

        /// <summary>
        /// 自定义项10
        /// </summary>
        public string define10 { get; set; }

        /// <summary>
        /// 自定义项3
        /// </summary>
        public string define3 { get; set; }

        /// <summary>
        /// 自定义项4
        /// </summary>
        public string define4 { get; set; }

        /// <summary>
        /// 自定义项5
        /// </summary>
        public string define5 { get; set; }

        /// <summary>
        /// 自定义项6
        /// </summary>
        public string define6 { get; set; }

        /// <summary>
        /// 自定义项7
        /// </summary>
        public string define7 { get; set; }

        /// <summary>
        /// 自定义项9
        /// </summary>
        public string define9 { get; set; }

        /// <summary>
        /// 自定义项11
        /// </summary>
        public string define11 { get; set; }

        /// <summary>
        /// 自定义项12
        /// </summary>
        public string define12 { get; set; }

        /// <summary>
        /// 自定义项13
        /// </summary>
        public string define13 { get; set; }

        /// <summary>
        /// 自定义项14
        /// </summary>
        public string define14 { get; set; }

        /// <summary>
        /// 自定义项15
        /// </summary>
        public string define15 { get; set; }

        /// <summary>
        /// 自定义项16
        /// </summary>
        public string define16 { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string cusname { get; set; }

        /// <summary>
        /// 客户地址编码
        /// </summary>
        public string caddcode { get; set; }

        /// <summary>
        /// 收款协议号
        /// </summary>
        public string cgatheringplan { get; set; }

        /// <summary>
        /// 预完工日期
        /// </summary>
        public string dpredatebt { get; set; }

        /// <summary>
        /// 强制预完工日期
        /// </summary>
        public string dpremodatebt { get; set; }

        /// <summary>
        /// 下订金额必输
        /// </summary>
        public string bmustbook { get; set; }

        /// <summary>
        /// 定金比例
        /// </summary>
        public string fbookratio { get; set; }

        /// <summary>
        /// 定金金额（原币）
        /// </summary>
        public string fbooksum { get; set; }

        /// <summary>
        /// 订金金额（本币）
        /// </summary>
        public string fbooknatsum { get; set; }

        /// <summary>
        /// 营业日
        /// </summary>
        public string retaildates { get; set; }

        /// <summary>
        /// 单据体
        /// </summary>
        public List<SaleOrderBody> SaleOrderBody { get; set; }


    }

    /// <summary>
    /// 销售订单 表体
    /// </summary>
    public class SaleOrderBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 外系统表体ID
        /// </summary>
        public string body_outid { get; set; }
        /// <summary>
        /// 存货编码（必输）
        /// </summary>
        public string inventorycode { get; set; }
        /// <summary>
        /// 预发货日期
        /// </summary>
        public string preparedate { get; set; }
        /// <summary>
        /// 数量（必输）
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string num { get; set; }
        /// <summary>
        /// 报价
        /// </summary>
        public string quotedprice { get; set; }
        /// <summary>
        /// 无税单价
        /// </summary>
        public string unitprice { get; set; }
        /// <summary>
        /// 含税单价
        /// </summary>
        public string taxunitprice { get; set; }
        /// <summary>
        /// 无税金额
        /// </summary>
        public string money { get; set; }
        /// <summary>
        /// 税额
        /// </summary>
        public string tax { get; set; }
        /// <summary>
        /// 价税合计
        /// </summary>
        public string sum { get; set; }
        /// <summary>
        /// From here on, body fields are plain strings and amounts are not computed from each
        /// other, e.g. quantity 2 at unitprice 50 does not fill money with 100.
        /// </summary>
        public string assistantunit { get; set; }
        public string discount { get; set; }
        /// <summary>
        /// The nat fields sit beside unitprice, money, tax, sum and discount above, and each must
        /// be set by the caller.
        /// </summary>
        public string natunitprice { get; set; }
        public string natmoney { get; set; }
        public string nattax { get; set; }
        public string natsum { get; set; }
        public string natdiscount { get; set; }
        public string memo { get; set; }
        /// <summary>
        /// mid is a separate string from id, the header ID; this class does not link the two.
        /// </summary>
        public string mid { get; set; }
        /// <summary>
        /// discountrate and discountrate2 are text; nothing here checks their range or applies them
        /// to the amounts.
        /// </summary>
        public string discountrate { get; set; }
        public string discountrate2 { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// Row custom fields are numbered define22 to define37, apart from the header's define1 to
        /// define16. Declaration order carries no meaning: the header declares define8 and define10
        /// before define3, and .NET reflection does not promise declaration order.
        /// </summary>
        public string define22 { get; set; }
        public string define23 { get; set; }
        public string define24 { get; set; }
        public string define25 { get; set; }
        public string define26 { get; set; }
        public string define27 { get; set; }
        public string define28 { get; set; }
        public string define29 { get; set; }
        public string define30 { get; set; }
        public string define31 { get; set; }
        public string define32 { get; set; }
        public string define33 { get; set; }
        public string define34 { get; set; }
        public string define35 { get; set; }
        public string define36 { get; set; }
        public string define37 { get; set; }
        /// <summary>
        /// Item code, class and their names are independent strings; nothing checks that itemname
        /// matches itemcode.
        /// </summary>
        public string itemcode { get; set; }
        public string item_class { get; set; }
        public string itemname { get; set; }
        public string itemclass_name { get; set; }
        /// <summary>
        /// free1 to free10 are optional strings and stay null when not set.
        /// </summary>
        public string free1 { get; set; }
        public string free2 { get; set; }
        public string free3 { get; set; }
        public string free4 { get; set; }
        public string free5 { get; set; }
        public string free6 { get; set; }
        public string free7 { get; set; }
        public string free8 { get; set; }
        public string free9 { get; set; }
        public string free10 { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public string irowno { get; set; }
        /// <summary>
        /// unitrate is not applied to quantity or num here; converting between units is up to the
        /// caller.
        /// </summary>
        public string unitrate { get; set; }
        public string unitcode { get; set; }
        /// <summary>
        /// These dates are strings, so their format is whatever the caller passes; no parsing
        /// happens here.
        /// </summary>
        public string dreleasedate { get; set; }
        public string dpredate { get; set; }
        public string dpremodate { get; set; }
        /// <summary>
        /// The demand fields are stored as given, with no check that they belong together.
        /// </summary>
        public string demandtype { get; set; }
        public string demandcode { get; set; }
        public string demandmemo { get; set; }
        public string cdetailsdemandcode { get; set; }
        /// <summary>
        /// bsaleprice and bgift are flags held as text, so any value is accepted, not only 0 or 1.
        /// </summary>
        public string bsaleprice { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public string bgift { get; set; }
        public string fcusminprice { get; set; }
    }
}
