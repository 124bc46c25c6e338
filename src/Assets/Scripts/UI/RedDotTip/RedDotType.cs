/*
 * Two-value enum: by declaration order, Reborn is 0 and MailRed is 1.
 */
namespace Assets.Scripts.UI.RedDotTip
{
    public enum RedDotType
    {
        Reborn,
        MailRed
    }
}
