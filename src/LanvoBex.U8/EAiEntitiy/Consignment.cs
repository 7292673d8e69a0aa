using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// Sales dispatch header. Every field is a string, so dates, amounts and flags travel as text
    /// and nothing here checks their format or range. The ConsignmentBody list has no initializer
    /// and stays null until a caller assigns it. Rows are tied to the header only through their
    /// headid value, which this class does not keep in step with id.
    /// </summary>
    public class Consignment
    {
        #region Property
        /// <summary>
        /// DispatchList表ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 外部来源ID
        /// </summary>
        public string outid { get; set; }
        /// <summary>
        /// 销售订单号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 单据类型：1、2
        /// </summary>
        public string vouchertype { get; set; }
        /// <summary>
        /// 销售类型：销售类型编码
        /// </summary>
        public string saletype { get; set; }
        /// <summary>
        /// 仓库：仓库编码
        /// </summary>
        public string warehouse { get; set; }
        /// <summary>
        /// 发货日期 /同业务日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 部门:部门编码
        /// </summary>
        public string deptcode { get; set; }
        /// <summary>
        /// 销售员:人员编码
        /// </summary>
        public string personcode { get; set; }
        /// <summary>
        /// 客户:客户编码
        /// </summary>
        public string custcode { get; set; }
        /// <summary>
        /// 付款条件：付款条件编码
        /// </summary>
        public string paycondition_code { get; set; }
        /// <summary>
        /// 发运方式：发运方式编码
        /// </summary>
        public string shippingchoice { get; set; }
        /// <summary>
        /// 地址：发货地址
        /// </summary>
        public string address { get; set; }
        /// <summary>
        /// 外币:币符，在T币种定义中的名称
        /// </summary>
        public string currency_name { get; set; }
        /// <summary>
        /// 汇率：外币汇率
        /// </summary>
        public string currency_rate { get; set; }
        /// <summary>
        /// 税率：税率编码
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// 期初标志：（暂留待后续使用，接口在接收数据时默认接收1和0）
        /// 1：期初销售订货单
        /// 0：非期初标志
        /// </summary>
        public string beginflag { get; set; }
        /// <summary>
        /// 退货标志：（暂留待后续使用，接口在接收数据时默认接收1和0）
        /// 1：退货单
        /// 0：非退货单
        /// </summary>
        public string returnflag { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 自定义项1：（不用的自定义项可不传输）
        /// </summary>
        public string define1 { get; set; }
        /// <summary>
        /// 自定义项2
        /// </summary>
        public string define2 { get; set; }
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
        /// 自定义项8
        /// </summary>
        public string define8 { get; set; }
        /// <summary>
        /// 自定义项9
        /// </summary>
        public string define9 { get; set; }
        /// <summary>
        /// 自定义项10
        /// </summary>
        public string define10 { get; set; }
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
        /// 制单人
        /// </summary>
        public string maker { get; set; }
        /// <summary>
        /// 发票、委托代销标志
        /// 1、发票
        /// 0、委托代销
        /// </summary>
        public string sale_cons_flag { get; set; }
        /// <summary>
        /// 零售客户名称
        /// sale_cons_flag='0'；发票必须这个字段，以确保导入u8后生成的发票是正确的。
        /// </summary>
        public string retail_custname { get; set; }
        /// <summary>
        /// 业务类型
        /// 1、普通
        /// 2、直运销售
        /// 3、分期收款
        /// </summary>
        public string operation_type { get; set; }
        /// <summary>
        /// 审核日期（传值代表审核）
        /// 需要传入正确的日期时间格式（YYYY-MM-DD hh-mm-ss）；如果传入空值，就代表不审核
        /// </summary>
        public string verifydate { get; set; }
        /// <summary>
        /// 修改日期
        /// 需要传入正确的日期时间格式（YYYY-MM-DD hh-mm-ss）
        /// </summary>
        public string modifydate { get; set; }
        /// <summary>
        /// 发运方式编码
        /// </summary>
        public string caddcode { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string cverifier { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string cdeliverunit { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string cdeliveradd { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string ccontactname { get; set; }
        /// <summary>
        /// 办公室电话
        /// </summary>
        public string cofficephone { get; set; }
        /// <summary>
        /// 手机
        /// </summary>
        public string cmobilephone { get; set; }
        /// <summary>
        /// 回款计划
        /// </summary>
        public string cgatheringplan { get; set; }
        /// <summary>
        /// 信用起算日期
        /// </summary>
        public string dcreditstart { get; set; }
        /// <summary>
        /// 信用天数
        /// </summary>
        public string icreditdays { get; set; }
        /// <summary>
        /// 到期日
        /// </summary>
        public string dgatheringdate { get; set; }
        /// <summary>
        /// 未到期额度余额
        /// </summary>
        public string bcredit { get; set; }
        /// <summary>
        /// 账簿类型
        /// </summary>
        public string cbooktype { get; set; }
        /// <summary>
        /// 账簿部门
        /// </summary>
        public string cbookdepcode { get; set; }
        /// <summary>
        /// 联系人编码
        /// </summary>
        public string ccuspersoncode { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string ccusperson { get; set; }
        /// <summary>
        /// 发货单子表（一对多）
        /// </summary>
        public List<ConsignmentBody> ConsignmentBody { get; set; }
        #endregion
    }



    /// <summary>
    /// 销售发货单 表体
    /// </summary>
    public class ConsignmentBody
    {
        /// <summary>
        /// 表头ID
        /// </summary>
        public string headid { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string warehouse_code { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string inventory_code { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string num { get; set; }
        /// <summary>
        /// These unit fields are independent strings; nothing here checks that they agree with
        /// unit_code or unitrate further down.
        /// </summary>
        public string ccomunitcode { get; set; }
        public string cinvm_unit { get; set; }
        public string cinva_unit { get; set; }
        /// <summary>
        /// 报价
        /// </summary>
        public string quotedprice { get; set; }
        /// <summary>
        /// 无税单价
        /// </summary>
        public string price { get; set; }
        /// <summary>
        /// 含税单价
        /// </summary>
        public string taxprice { get; set; }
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
        /// Like the priced fields above, these hold numbers as text. Nothing in this class derives
        /// one amount from another: for money 100.00 and tax 13.00 the caller must also set sum to
        /// 113.00 itself, and the same holds for the nat fields.
        /// </summary>
        public string discount { get; set; }
        public string natprice { get; set; }
        public string natmoney { get; set; }
        public string nattax { get; set; }
        public string natsum { get; set; }
        public string natdiscount { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string batch { get; set; }
        /// <summary>
        /// The row remark is separate from the header remark; both are plain strings with no length
        /// limit enforced here.
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// The back fields are plain strings like the rest; no rule here ties backquantity or
        /// backnum to quantity or num.
        /// </summary>
        public string backflag { get; set; }
        public string backquantity { get; set; }
        public string backnum { get; set; }
        /// <summary>
        /// discount1 and discount2 sit beside discount with no relation enforced between them.
        /// </summary>
        public string discount1 { get; set; }
        public string discount2 { get; set; }
        public string inventory_printname { get; set; }
        /// <summary>
        /// 税率
        /// </summary>
        public string taxrate { get; set; }
        /// <summary>
        /// retail_money is not computed from retail_price and quantity here; each must be set
        /// separately.
        /// </summary>
        public string retail_price { get; set; }
        public string retail_money { get; set; }
        public string unitrate { get; set; }
        public string unit_code { get; set; }
        /// <summary>
        /// Flag-like fields such as these are strings, so any text is accepted; the header comments
        /// list 1 and 0 as the values for its own flags.
        /// </summary>
        public string bqaneedcheck { get; set; }
        public string bqaurgency { get; set; }
        public string ExpiratDateCalcu { get; set; }
        public string bsaleprice { get; set; }
        /// <summary>
        /// overdate, like dmdate below, is a date held as text; its format is whatever the caller
        /// supplies.
        /// </summary>
        public string overdate { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public string bgift { get; set; }
        public string dmdate { get; set; }
        public string fcusminprice { get; set; }
        /// <summary>
        /// retailrealamount and retailsettleamount are independent strings; no relation between
        /// them is checked.
        /// </summary>
        public string retailrealamount { get; set; }
        public string retailsettleamount { get; set; }
    }
}
