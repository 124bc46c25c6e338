/*
 * Purchase kinds numbered from zero; CheckPayForUseType sends the number as an argument.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum PayType
    {
        Normal,
        First,
        Mystery
    }
}
