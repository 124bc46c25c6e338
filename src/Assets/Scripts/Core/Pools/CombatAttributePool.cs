/*
 * Reuses CombatAttribute objects from a stack and fills their Values from flat key and value
 * pairs.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Combat;

namespace Assets.Scripts.Core.Pools
{
    public class CombatAttributePool
    {
        private readonly Stack<CombatAttribute> _free = new Stack<CombatAttribute>();

        public CombatAttribute GetCombatAttribute(int[] pairs)
        {
            CombatAttribute attribute = _free.Count > 0 ? _free.Pop() : new CombatAttribute();
            // Example: [1, 100, 2, 50] sets Values[1] to 100 and Values[2] to 50; an odd last
            // value is ignored, and an attribute taken from the stack keeps any entries the pairs
            // do not overwrite.
            for (int i = 0; i < pairs.Length / 2; i++)
            {
                attribute.Values[pairs[i * 2]] = pairs[i * 2 + 1];
            }
            return attribute;
        }

        public void Recycle(CombatAttribute attribute)
        {
            _free.Push(attribute);
        }
    }
}
