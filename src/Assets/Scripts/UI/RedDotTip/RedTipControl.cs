using System.Collections.Generic;
using Assets.Scripts.General;

namespace Assets.Scripts.UI.RedDotTip
{
    /// <summary>
    /// Red dots the server decides: a count per type, and the types to ask again about.
    /// </summary>
    public class RedTipControl : MonoBehaviourSingleton<RedTipControl>
    {
        private readonly Dictionary<RedDotType, int> _serverRedDots = new Dictionary<RedDotType, int>();
        private readonly HashSet<RedDotType> _dirty = new HashSet<RedDotType>();

        public void SetServerRedDotActive(RedDotType type, int count)
        {
            _serverRedDots[type] = count;
        }

        public void SetServerRedDotDirty(RedDotType type)
        {
            _dirty.Add(type);
        }
    }
}
