/*
 * Plain data holders for an inventory record: InventoryEAI pairs an InventoryHeader with an
 * InventoryBody, and Body keeps every field, numbers and flags included, as a string with no
 * parsing, conversion or validation.
 */
namespace LanvoBex.U8.EAiEntitiy
{
    public class InventoryEAI
    {
        /// <summary>
        /// Both parts start as null until a caller sets them, so code that reads them must check
        /// before use.
        /// </summary>
        public Header InventoryHeader { get; set; }
        public Body InventoryBody { get; set; }
    }

    /// <summary>
    /// 存货档案 表体
    /// </summary>
    public class Body
    {
        /// <summary>
        /// 物料ID
        /// </summary>
        public string partid { get; set; }
        /// <summary>
        /// 存货编码
        /// </summary>
        public string invcode { get; set; }
        /// <summary>
        /// 自由项1-10
        /// </summary>
        public string free1 { get; set; }
        /// <summary>
        /// free2 through free10 continue the numbered free items that begin with free1.
        /// </summary>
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
        /// 安全库存
        /// </summary>
        public string safeqty { get; set; }
        /// <summary>
        /// 最低供应量
        /// </summary>
        public string minqty { get; set; }
        /// <summary>
        /// 供应倍数
        /// </summary>
        public string mulqty { get; set; }
        /// <summary>
        /// 固定供应量
        /// </summary>
        public string fixqty { get; set; }
        /// <summary>
        /// 工程图号
        /// </summary>
        public string cbasengineerfigno { get; set; }
        /// <summary>
        /// 最高供应量
        /// </summary>
        public string fbasmaxsupply { get; set; }
        /// <summary>
        /// These six fields carry no description; like the rest they are unparsed strings that stay
        /// null when never set.
        /// </summary>
        public string isurenesstype { get; set; }
        public string idatetype { get; set; }
        public string idatesum { get; set; }
        public string idynamicsurenesstype { get; set; }
        public string ibestrowsum { get; set; }
        public string ipercentumsum { get; set; }
        /// <summary>
        /// 是否停用
        /// </summary>
        public string bfreestop { get; set; }
    }
}
