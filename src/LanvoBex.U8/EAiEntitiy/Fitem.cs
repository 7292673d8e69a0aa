using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    public class Fitem
    {
        public FitemType fitem { get; set; }
        public FieldType field { get; set; }

        public ItemClass itemclass { get; set; }
    }

    public class FitemType
    {
        /// <summary>
        /// 自定义项档案编码
        /// </summary>
        public string citem_class { get; set; }
        /// <summary>
        /// 自定义项档案名称
        /// </summary>
        public string citem_name { get; set; }
        /// <summary>
        /// 关键词语
        /// </summary>
        public string citem_text { get; set; }
        /// <summary>
        /// 编码规则（自存储格式：2-3-4-5）
        /// </summary>
        public string crule { get; set; }
    }

    public class FieldType
    {
        /// <summary>
        /// 参数 FItem表唯一主键
        /// </summary>
        public string citem_sqr { get; set; }
        /// <summary>
        /// 字段名（自定义_ItemClass.citemcode）
        /// </summary>
        public string cfield_name { get; set; }
        /// <summary>
        /// 显示名称（自定义FitemType.citem_name）
        /// </summary>
        public string ctext { get; set; }
        /// <summary>
        /// 录入方式（可为空）
        /// </summary>
        public string imode { get; set; }
        /// <summary>
        /// 类型（可为空）
        /// </summary>
        public string itype { get; set; }
        /// <summary>
        /// 长度（可为空）
        /// </summary>
        public string ilength { get; set; }
        /// <summary>
        /// 小数位数（可为空）
        /// </summary>
        public string iscale { get; set; }
        /// <summary>
        /// 是否列出
        /// </summary>
        public string blist { get; set; }
        /// <summary>
        /// 是否合计
        /// </summary>
        public string bsum { get; set; }
        /// <summary>
        /// 是否参照
        /// </summary>
        public string bref { get; set; }
        /// <summary>
        /// 下级个数
        /// </summary>
        public string isubitem { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        public string idefine { get; set; }
        /// <summary>
        /// 作为唯一性标识，因此，可以将其类别继续细分成个别字段
        /// </summary>
        public string bprimarykey { get; set; }
        /// <summary>
        /// 项目来源
        /// </summary>
        public string isource { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        public string ctablename { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        public string cfieldname { get; set; }
        /// <summary>
        /// 项目宽度
        /// </summary>
        public string iwidth { get; set; }
        /// <summary>
        /// 项目位置
        /// </summary>
        public string ialign { get; set; }
    }

    /// <summary>
    /// 编码自定义项值表
    /// </summary>
    public class ItemClass
    {
        /// <summary>
        /// 档案编码 
        /// </summary>
        public string citemccode { get; set; }
        /// <summary>
        /// 档案名称 
        /// </summary>
        public string citemcname { get; set; }
        /// <summary>
        /// 级次  
        /// </summary>
        public string iitemcgrade { get; set; }
        /// <summary>
        /// 是否末级
        /// </summary>
        public string bitemcend { get; set; }

        public ItemClass _ItemClass { get; set; }

        public List<itme> items { get; set; }
    }

    /// <summary>
    /// 编码自定义项值表
    /// </summary>
    public class itme
    {
        /// <summary>
        /// (表ItemClass的i_id)
        /// </summary>
        public string i_id { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string citemcode { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string citemname { get; set; }
        /// <summary>
        /// 关闭
        /// </summary>
        public string bclose { get; set; }
        /// <summary>
        /// 上级编码
        /// </summary>
        public string citemccode { get; set; }
        /// <summary>
        /// 主管用户编码（可为空）
        /// </summary>
        public string iotherused { get; set; }
        /// <summary>
        /// 流针（可为空）
        /// </summary>
        public string cdirection { get; set; }
    }
}
