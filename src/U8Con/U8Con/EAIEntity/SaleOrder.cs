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
}
