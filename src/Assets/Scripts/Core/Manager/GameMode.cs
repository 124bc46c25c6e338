/*
 * Game modes; GameManager.CanChangeMode is true only while in LevelNormal.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum GameMode
    {
        LevelNormal,
        VipRift,
        GodRift,
        FeatherRift,
        ItemRift,
        EquipRift
    }
}
