/*
 * Lists reward items as coloured text lines. It grows a pool of Text entries from a template and
 * hides the ones a call does not use.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Items;
using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.Customs
{
    /// <summary>
    /// One entry per item, made from the template and kept for reuse after RecycleItems.
    /// </summary>
    public class RewardListBar : MonoBehaviour
    {
        [SerializeField]
        private Text _itemTemplate;
        private readonly List<Text> _entries = new List<Text>();

        public void Init(List<BaseItem> items)
        {
            // Hides every entry first, so entries beyond this call's item count stay hidden.
            RecycleItems();
            for (int i = 0; i < items.Count; i++)
            {
                // Example: 3 items on the first call use the template and two clones; a later call
                // with 2 items reuses the first two.
                if (i == _entries.Count)
                {
                    _entries.Add(i == 0 ? _itemTemplate : Instantiate(_itemTemplate, transform));
                }
                // Produces the item name in its quality colour, then x and the count, through
                // GameConst.StringRewardItem.
                _entries[i].text = string.Format(GameConst.StringRewardItem, QualityColor.TransToColor(items[i].ItemName, items[i].Quality), items[i].Count);
                _entries[i].gameObject.SetActive(true);
            }
        }

        public void RecycleItems()
        {
            // Hidden here even before the template has joined the list as entry 0.
            _itemTemplate.gameObject.SetActive(false);
            foreach (Text entry in _entries)
            {
                entry.gameObject.SetActive(false);
            }
        }
    }
}
