using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Core.Pools;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Combat
{
    /// <summary>
    /// Attribute values by type, from pairs [type, value, ...]. Taken from and given back to
    /// CombatAttributePool.
    /// </summary>
    public class CombatAttribute
    {
        public readonly SortedDictionary<int, int> Values = new SortedDictionary<int, int>();

        /// <summary>
        /// One line per attribute, zero values included.
        /// </summary>
        public string ToStringWith0()
        {
            return string.Join("\n", Values.Select(v => string.Format(GameConst.StringAttribute, GameConst.StringAttributeNames[v.Key], v.Value)));
        }

        public void Recycle()
        {
            Values.Clear();
            SingletonObject<CombatAttributePool>.Instance.Recycle(this);
        }
    }
}
