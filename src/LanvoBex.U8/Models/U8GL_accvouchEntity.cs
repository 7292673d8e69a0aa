using System;

namespace LanvoBex.U8.Models
{
    /// <summary>
    /// 凭证  GL_accvouch
    /// </summary>
    public class U8GL_accvouchEntity
    {
        /// <summary>
        /// 结算方式编辑
        /// </summary>
        public bool bcodeedit { get; set; }
        /// <summary>
        /// 发生往来单位
        /// </summary>
        public bool bCusSupInput { get; set; }
        /// <summary>
        /// 禁止调整
        /// </summary>
        public bool bdelete { get; set; }
        /// <summary>
        /// 部门编辑
        /// </summary>
        public bool bDeptedit { get; set; }
        /// <summary>
        /// 项目编辑标志
        /// </summary>
        public bool bItemedit { get; set; }
        /// <summary>
        /// 供应商编辑
        /// </summary>
        public bool bPCSedit { get; set; }
        /// <summary>
        /// 编号编辑
        /// </summary>
        public bool bvalueedit { get; set; }
        /// <summary>
        /// 增删标志
        /// </summary>
        public bool bvouchAddordele { get; set; }
        /// <summary>
        /// 修改标志
        /// </summary>
        public bool bvouchedit { get; set; }
        /// <summary>
        /// 不平判断
        /// </summary>
        public bool bvouchmoneyhold { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string cbill { get; set; }
        /// <summary>
        /// 账套代码(001)
        /// </summary>
        public string cbook { get; set; }
        /// <summary>
        /// 收付款员
        /// </summary>
        public string ccashier { get; set; }
        /// <summary>
        /// 审核
        /// </summary>
        public string ccheck { get; set; }
        /// <summary>
        /// 科目代码(指该分录所属的科目代码，若没有设置查询权限，则显示的数据将根据权限需要进行处理)
        /// </summary>
        public string ccode { get; set; }
        /// <summary>
        /// 科目代码_等于
        /// </summary>
        public string ccode_equal { get; set; }
        /// <summary>
        /// 结算方式
        /// </summary>
        public string ccodecontrol { get; set; }
        /// <summary>
        /// 客户(与辅助账中的应收单位一致)
        /// </summary>
        public string ccus_id { get; set; }
        /// <summary>
        /// 自定义项1
        /// </summary>
        public string cDefine1 { get; set; }
        /// <summary>
        /// 自定义项10
        /// </summary>
        public string cDefine10 { get; set; }
        /// <summary>
        /// 自定义项11
        /// </summary>
        public string cDefine11 { get; set; }
        /// <summary>
        /// 自定义项12
        /// </summary>
        public string cDefine12 { get; set; }
        /// <summary>
        /// 自定义项13
        /// </summary>
        public string cDefine13 { get; set; }
        /// <summary>
        /// 自定义项14
        /// </summary>
        public string cDefine14 { get; set; }
        /// <summary>
        /// 自定义项15
        /// </summary>
        public int cDefine15 { get; set; }
        /// <summary>
        /// 自定义项16
        /// </summary>
        public float cDefine16 { get; set; }
        /// <summary>
        /// 自定义项2
        /// </summary>
        public string cDefine2 { get; set; }
        /// <summary>
        /// 自定义项3
        /// </summary>
        public string cDefine3 { get; set; }
        /// <summary>
        /// 自定义项4
        /// </summary>
        public DateTime? cDefine4 { get; set; }
        /// <summary>
        /// 自定义项5
        /// </summary>
        public int cDefine5 { get; set; }
        /// <summary>
        /// 自定义项6
        /// </summary>
        public DateTime? cDefine6 { get; set; }
        /// <summary>
        /// 自定义项7
        /// </summary>
        public float cDefine7 { get; set; }
        /// <summary>
        /// 自定义项8
        /// </summary>
        public string cDefine8 { get; set; }
        /// <summary>
        /// 自定义项9
        /// </summary>
        public string cDefine9 { get; set; }
        /// <summary>
        /// 部门(与辅助账中的部门章节代码一致)
        /// </summary>
        public string cdept_id { get; set; }
        /// <summary>
        /// 摘要
        /// </summary>
        public string cdigest { get; set; }
        /// <summary>
        ///  外币币符
        /// </summary>
        public string cexch_name { get; set; }
        /// <summary>
        /// 项目大类(指辅助账中的项目类别)
        /// </summary>
        public string citem_class { get; set; }
        /// <summary>
        /// 项目(与辅助帐中的项目大类中所对应的对象编码一致)
        /// </summary>
        public string citem_id { get; set; }
        /// <summary>
        /// 现金流量ID
        /// </summary>
        public string cn_id { get; set; }
        /// <summary>
        /// 现金流量名(涉及现金流量帐的分录,则以此字段记录相应的现金流量项目编码)
        /// </summary>
        public string cname { get; set; }
        /// <summary>
        /// 外部账套号
        /// </summary>
        public string coutaccset { get; set; }
        /// <summary>
        /// 结转记帐凭证变化标志(若被转成脱机账，此标志会随机生成新内容；仅当审核日期为空时才返充)
        /// </summary>
        public string coutbillsign { get; set; }
        /// <summary>
        /// 外部系统凭证来源标志
        /// </summary>
        public string coutid { get; set; }
        /// <summary>
        /// 外部凭证业务号
        /// </summary>
        public string coutno_id { get; set; }
        /// <summary>
        /// 外部系统凭证变化标志(若被转成脱机账，此标志会随机生成新内容；仅当审核日期为空时才返充)
        /// </summary>
        public string coutsign { get; set; }
        /// <summary>
        /// 外部系统名称
        /// </summary>
        public string coutsysname { get; set; }
        /// <summary>
        /// 外部系统版本
        /// </summary>
        public string coutsysver { get; set; }
        /// <summary>
        /// 个人(与辅助账中的个人档案一致)
        /// </summary>
        public string cperson_id { get; set; }
        /// <summary>
        /// 外部系统结算单号
        /// </summary>
        public string csettle { get; set; }
        /// <summary>
        /// 签字人
        /// </summary>
        public string csign { get; set; }
        /// <summary>
        /// 供应商(与辅助账中的应付单位一致)
        /// </summary>
        public string csup_id { get; set; }
        /// <summary>
        /// 备用文本字段1
        /// </summary>
        public string ctext1 { get; set; }
        /// <summary>
        /// 备用文本字段2
        /// </summary>
        public string ctext2 { get; set; }
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime? dbill_date { get; set; }
        /// <summary>
        /// 外部单据日期
        /// </summary>
        public DateTime? doutbilldate { get; set; }
        /// <summary>
        /// 发生日期
        /// </summary>
        public DateTime? doutdate { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? dt_date { get; set; }
        /// <summary>
        /// 凭证顺序号(凭证类别中相应的顺序号)
        /// </summary>
        public int i_id { get; set; }
        /// <summary>
        /// 账簿类型(如总账、部门账等)
        /// </summary>
        public int ibook { get; set; }
        /// <summary>
        /// 记帐凭证号(在审核日期相同情况下，保证明细账和总账上凭证对应有序)
        /// </summary>
        public int idoc { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int iflag { get; set; }
        /// <summary>
        /// 银行对列
        /// </summary>
        public int iflagbank { get; set; }
        /// <summary>
        /// 个人往来短认标志位[‘0’:非个人往来类型凭证;’1’:个人往来借方的支出预借;’2’:个人往来贷方的支出冲销;’3’:个人往来借方的收入冲销;’4’:个人往来贷方的收入退回]
        /// </summary>
        public int iflagPerson { get; set; }
        /// <summary>
        /// 发生类型代码
        /// </summary>
        public int inid { get; set; }
        /// <summary>
        /// 凭证主键
        /// </summary>
        public int ino_id { get; set; }
        /// <summary>
        /// 外部凭证会计期间
        /// </summary>
        public int ioutperiod { get; set; }
        /// <summary>
        /// 外部凭证会计年度
        /// </summary>
        public int ioutyear { get; set; }
        /// <summary>
        /// 会计月
        /// </summary>
        public int iperiod { get; set; }
        /// <summary>
        /// 第几次签字
        /// </summary>
        public int isignseq { get; set; }
        /// <summary>
        /// 本币贷方金额(借贷方必须有金额，没有发生额则金额为0)
        /// </summary>
        public decimal mc { get; set; }
        /// <summary>
        /// 外币贷方金额
        /// </summary>
        public decimal mc_f { get; set; }
        /// <summary>
        /// 本币借方金额
        /// </summary>
        public decimal md { get; set; }
        /// <summary>
        /// 外币借方金额
        /// </summary>
        public decimal md_f { get; set; }
        /// <summary>
        /// 贷方数量
        /// </summary>
        public float nc_s { get; set; }
        /// <summary>
        /// 借方数量
        /// </summary>
        public float nd_s { get; set; }
        /// <summary>
        /// 折算汇率(外币折本币的兑换比率)
        /// </summary>
        public float nfrat { get; set; }
    }
}
