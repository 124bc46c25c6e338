/*
 * Holds the player's bag in memory, split by item head: token amounts by id, one shared
 * ConsumableItem per id, and a flat list of everything else. AddItemByJson parses the JSON through
 * DropManager and files each item into one of these three stores.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Items;
using Assets.Scripts.General;
using LitJson;

namespace Assets.Scripts.Core.Manager
{
    /// <summary>
    /// The bag: tokens (9002 diamonds), consumables (1, 31, 35) and equipment.
    /// </summary>
    public class InventoryManager : MonoBehaviourSingleton<InventoryManager>
    {
        /// <summary>
        /// Token amounts by item id; an id never seen reads as zero.
        /// </summary>
        private readonly Dictionary<int, ulong> _tokens = new Dictionary<int, ulong>();
        /// <summary>
        /// One object per id, created on first request and then shared by every caller.
        /// </summary>
        private readonly Dictionary<int, ConsumableItem> _consumables = new Dictionary<int, ConsumableItem>();
        /// <summary>
        /// Receives every item whose head is neither token nor consumable.
        /// </summary>
        private readonly List<BaseItem> _equipments = new List<BaseItem>();

        /// <summary>
        /// Adds items given as [[head, id, num], ...]; a negative num takes away.
        /// </summary>
        public void AddItemByJson(JsonData items)
        {
            // Start index 0 reads every entry of the list.
            foreach (BaseItem item in DropManager.Instance.GetItemsFormJsonMail(items, 0))
            {
                switch (item.Head)
                {
                    case ItemTransformer.HeadToken:
                        // A missing id leaves amount at zero, so the first amount of a token is
                        // just its count.
                        _tokens.TryGetValue(item.ItemId, out ulong amount);
                        // The sum is taken in signed long before converting back, e.g. 100 held
                        // and a count of -30 store 70.
                        _tokens[item.ItemId] = (ulong)((long)amount + item.Count);
                        break;
                    case ItemTransformer.HeadConsumable:
                        // GetConsumableItem creates the entry at zero when missing, so an unseen
                        // id with count 5 ends at 5.
                        GetConsumableItem(item.ItemId).CurrentAmount += item.Count;
                        break;
                    default:
                        // Appended as is; the same id arriving twice gives two separate entries.
                        _equipments.Add(item);
                        break;
                }
            }
        }

        public bool IsTokenEnough(int id, ulong amount)
        {
            _tokens.TryGetValue(id, out ulong held);
            // An id never set counts as zero held, so only an amount of zero passes for it.
            return held >= amount;
        }

        public void SetTokenAmount(int id, ulong amount)
        {
            // Overwrites rather than adds, unlike AddItemByJson.
            _tokens[id] = amount;
        }

        public ConsumableItem GetConsumableItem(int id)
        {
            // Created with count 0 and cached, so later calls and AddItemByJson change this same
            // object.
            if (!_consumables.TryGetValue(id, out ConsumableItem item))
            {
                item = (ConsumableItem)ItemTransformer.TransformItem(ItemTransformer.HeadConsumable, id, 0);
                _consumables[id] = item;
            }
            return item;
        }

        public void AutoDecomposeAllEquipment()
        {
            _equipments.Clear();
        }
    }
}
