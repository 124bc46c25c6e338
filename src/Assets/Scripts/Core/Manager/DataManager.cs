using Assets.Scripts.Core.Player;
using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class DataManager : MonoBehaviourSingleton<DataManager>
    {
        public PlayerData PlayerData = new PlayerData();
        public int ServerDay;

        /// <summary>
        /// Called when local midnight has passed: a new server day has begun.
        /// </summary>
        public void CheckServerDay()
        {
            ServerDay++;
        }
    }
}
