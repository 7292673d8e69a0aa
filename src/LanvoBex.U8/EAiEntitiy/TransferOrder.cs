using System.Collections.Generic;

namespace LanvoBex.U8.EAiEntitiy
{
    /// <summary>
    /// 调拨单
    /// </summary>
    public class TransferOrder
    {
        /// <summary>
        /// 单据头
        /// </summary>
        public TransferHeader header { get; set; }

        /// <summary>
        /// 单据体
        /// </summary>
        public List<TransferBody> bodys { get; set; }
    }

    /// <summary>
    /// 调拨单 表头
    /// </summary>
    public class TransferHeader
    {
        /// <summary>
        /// 外系统单号
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 单据号
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 转出仓库编码
        /// </summary>
        public string outwarehousecode { get; set; }
        /// <summary>
        /// 转入仓库编码
        /// </summary>
        public string inwarehousecode { get; set; }
        /// <summary>
        /// 转出部门编码
        /// </summary>
        public string outdeptcode { get; set; }
        /// <summary>
        /// 转入部门编码
        /// </summary>
        public string indeptcode { get; set; }
        /// <summary>
        /// 经手人编码
        /// </summary>
        public string personcode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string memory { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string maker { get; set; }
    }

    /// <summary>
    /// 调拨单 表体
    /// </summary>
    public class TransferBody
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
        /// 数量
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 件数
        /// </summary>
        public string number { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string batch { get; set; }
    }
}
