/*
 * Builds items from head, id and num values. Head 2 gives a ConsumableItem and any other head a
 * plain BaseItem. TransformItems walks a flat int array three values at a time.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Core.Items
{
    public static class ItemTransformer
    {
        public const int HeadToken = 1;
        public const int HeadConsumable = 2;
        public const int HeadEquipment = 3;

        public static BaseItem TransformItem(int head, int id, int num)
        {
            // The item's type depends only on head, so later casts to ConsumableItem hold only for
            // head 2.
            BaseItem item = head == HeadConsumable ? new ConsumableItem() : new BaseItem();
            item.Head = head;
            item.ItemId = id;
            item.Count = num;
            return item;
        }

        /// <summary>
        /// Read in triples [head, id, num]; a trailing group of fewer than three is dropped.
        /// </summary>
        public static List<BaseItem> TransformItems(int[] data)
        {
            var items = new List<BaseItem>();
            // Example: 7 values give 7 / 3 = 2 items, read from indexes 0 to 2 and 3 to 5.
            for (int i = 0; i < data.Length / 3; i++)
            {
                items.Add(TransformItem(data[i * 3], data[i * 3 + 1], data[i * 3 + 2]));
            }
            return items;
        }
    }
}
