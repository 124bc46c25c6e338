/*
 * Level-up effect kinds; ParticleManager.ShowParticle takes one and logs its name.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum LevelUpType
    {
        RebornSuccess
    }
}
