namespace LanvoBex.U8.EAiEntitiy
{
    public class InventoryEAI
    {
        public Header InventoryHeader { get; set; }
        public Body InventoryBody { get; set; }
    }
}
