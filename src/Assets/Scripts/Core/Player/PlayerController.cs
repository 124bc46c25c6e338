/*
 * Sets the level id on the shared PlayerData and keeps the experience value in a private field of
 * this singleton.
 */
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Player
{
    public class PlayerController : MonoBehaviourSingleton<PlayerController>
    {
        private long _exp;

        public void SetLevelAndExp(int levelId, long exp)
        {
            DataManager.Instance.PlayerData.PlayerLevelId = levelId;
            _exp = exp;
        }
    }
}
