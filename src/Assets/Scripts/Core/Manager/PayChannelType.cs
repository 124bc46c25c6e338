/*
 * Payment channels numbered from zero; the mystery shop buys with None.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum PayChannelType
    {
        None,
        Ali,
        WeChat
    }
}
