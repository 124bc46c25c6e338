/*
 * ShowParticle only writes the effect's name to the Unity log, such as Particle RebornSuccess.
 */
using Assets.Scripts.General;
using UnityEngine;

namespace Assets.Scripts.Core.Manager
{
    public class ParticleManager : MonoBehaviourSingleton<ParticleManager>
    {
        public void ShowParticle(LevelUpType type)
        {
            Debug.Log("Particle " + type);
        }
    }
}
