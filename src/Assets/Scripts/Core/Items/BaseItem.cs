namespace Assets.Scripts.Core.Items
{
    /// <summary>
    /// One item as the wire gives it: [Head, ItemId, Count]. Name and quality come from ItemConfig.
    /// </summary>
    public class BaseItem
    {
        public int Head;
        public int ItemId;
        public int Count;

        public string ItemName
        {
            get { return ItemConfig.Get(ItemId).Name; }
        }

        public ItemQuality Quality
        {
            get { return (ItemQuality)ItemConfig.Get(ItemId).Quality; }
        }
    }
}
