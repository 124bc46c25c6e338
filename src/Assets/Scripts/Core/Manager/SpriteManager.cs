/*
 * Loads sprites from Resources by path. GetSprite uses Sprites/ plus the id, so 12 gives
 * Sprites/12. GetQualitySprite appends the enum name, so Blue gives Sprites/QualityBlue.
 */
using Assets.Scripts.Core.Items;
using Assets.Scripts.General;
using UnityEngine;

namespace Assets.Scripts.Core.Manager
{
    public class SpriteManager : MonoBehaviourSingleton<SpriteManager>
    {
        public Sprite GetSprite(int id)
        {
            return Resources.Load<Sprite>("Sprites/" + id);
        }

        public Sprite GetQualitySprite(ItemQuality quality)
        {
            return Resources.Load<Sprite>("Sprites/Quality" + quality);
        }
    }
}
