/*
 * Turns a JSON list of three-int arrays into items through ItemTransformer.TransformItem.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Items;
using Assets.Scripts.General;
using LitJson;

namespace Assets.Scripts.Core.Manager
{
    public class DropManager : MonoBehaviourSingleton<DropManager>
    {
        /// <summary>
        /// Items from a list [[head, id, num], ...], from startIndex on.
        /// </summary>
        public List<BaseItem> GetItemsFormJsonMail(JsonData json, int startIndex)
        {
            var items = new List<BaseItem>();
            // Each entry must hold head, id and num as ints; a startIndex at or past Count yields
            // an empty list, and 3 entries read from index 1 give two items.
            for (int i = startIndex; i < json.Count; i++)
            {
                items.Add(ItemTransformer.TransformItem((int)json[i][0], (int)json[i][1], (int)json[i][2]));
            }
            return items;
        }
    }
}
