/*
 * Mystery bundle kinds; MysteryData casts a store row's Type number to these.
 */
namespace Assets.Scripts.Core.Settings
{
    public enum MysteryType
    {
        Normal = 0,
        Trump = 1
    }
}
