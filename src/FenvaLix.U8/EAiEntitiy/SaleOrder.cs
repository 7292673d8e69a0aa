/*
 * Holds one sales order header as a flat set of text properties plus a list of line entries, with
 * no logic, defaults or checks of its own, so every value is whatever the caller assigned, or
 * null.
 */
using System;
using System.Collections.Generic;
using LanvoBex.U8.EAiEntitiy;

namespace FenvaLix.U8.EAiEntitiy
{
    /// <summary>
    /// Numbers, dates, rates and flags are all typed as String, so any parsing, formatting or range
    /// check has to happen in the code that fills or reads an instance.
    /// </summary>
    public class SaleOrder
    {
        public String id { get; set; }
        public String outid { get; set; }
        //单据类型
        public String typecode { get; set; }
        //订单日期
        public String date { get; set; }
        //订单编号
        public String code { get; set; }
        //客户名称
        public String custcode { get; set; }
        //销售部门
        public String deptcode { get; set; }
        //销售业务员
        public String personcode { get; set; }
        //发货地址
        public String sendcode { get; set; }
        public String sendaddress { get; set; }
        //客户联系人
        public String ccusperson { get; set; }
        public String ccuspersoncode { get; set; }
        //付款条件
        public String paycondition_code { get; set; }
        /// <summary>
        /// This and the neighbouring rate and amount fields stay as text, and the class treats an
        /// empty string and null as different values without reconciling them.
        /// </summary>
        public String currency { get; set; }
        //汇率
        public String currencyrate { get; set; }
        public String taxrate { get; set; }
        public String earnest { get; set; }
        public String memo { get; set; }
        //制单人
        public String maker { get; set; }
        public String businesstype { get; set; }
        public String disflag { get; set; }
        public String define1 { get; set; }
        public String define2 { get; set; }
        public String define8 { get; set; }
        public String define14 { get; set; }
        public String define10 { get; set; }
        public String define3 { get; set; }
        public String define4 { get; set; }
        public String define5 { get; set; }
        public String define6 { get; set; }
        public String define7 { get; set; }
        public String define9 { get; set; }
        public String define11 { get; set; }
        public String define12 { get; set; }
        public String define13 { get; set; }
        public String define15 { get; set; }
        public String define16 { get; set; }

        //付款计划
        public String cusname { get; set; }
        public String caddcode { get; set; }
        public String cgatheringplan { get; set; }
        public String dpredatebt { get; set; }
        public String dpremodatebt { get; set; }
        public String bmustbook { get; set; }
        public String fbookratio { get; set; }
        public String fbooksum { get; set; }
        public String fbooknatsum { get; set; }

        public String retaildates { get; set; }
        /// <summary>
        /// The class never creates this list, so it is null on a new instance and must be assigned
        /// or checked before lines are added or iterated.
        /// </summary>
        public List<SaleOrderBody> SaleOrderBody { get; set; }
    }
}
