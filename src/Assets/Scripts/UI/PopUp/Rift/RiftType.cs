/*
 * Rift kinds numbered 1 to 5; ConnectServer sends the number as a request argument.
 */
namespace Assets.Scripts.UI.PopUp.Rift
{
    public enum RiftType
    {
        VipRift = 1,
        GodRift = 2,
        FeatherRift = 3,
        ItemRift = 4,
        EquipRift = 5
    }
}
