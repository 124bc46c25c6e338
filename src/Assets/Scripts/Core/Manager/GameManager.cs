using Assets.Scripts.General;

namespace Assets.Scripts.Core.Manager
{
    public class GameManager : MonoBehaviourSingleton<GameManager>
    {
        private GameMode _gameMode = GameMode.LevelNormal;
        private bool _requestingFight;

        /// <summary>
        /// Another mode may start only from the normal levels, and not while a fight request is
        /// on its way.
        /// </summary>
        public bool CanChangeMode()
        {
            return _gameMode == GameMode.LevelNormal && !_requestingFight;
        }

        public void RequestFight()
        {
            _requestingFight = true;
        }

        public void RequestFightBack()
        {
            _requestingFight = false;
        }

        public void SetGameMode(GameMode mode)
        {
            _gameMode = mode;
        }
    }
}
