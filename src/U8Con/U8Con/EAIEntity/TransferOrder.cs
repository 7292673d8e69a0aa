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
}
