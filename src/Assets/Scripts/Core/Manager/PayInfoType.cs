/*
 * Kinds of pay info; GetPayInFo sends the number, Mystery being 2.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum PayInfoType
    {
        FirstPay,
        Charge,
        Mystery
    }
}
