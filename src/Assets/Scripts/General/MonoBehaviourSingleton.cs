using UnityEngine;

namespace Assets.Scripts.General
{
    /// <summary>
    /// Instance is the live component: the one that woke last, or a new one on its own GameObject
    /// when none is alive.
    /// </summary>
    public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviourSingleton<T>
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameObject(typeof(T).Name).AddComponent<T>();
                }
                return _instance;
            }
        }

        protected void Awake()
        {
            _instance = (T)this;
        }
    }
}
