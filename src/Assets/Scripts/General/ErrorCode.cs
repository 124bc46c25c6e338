/*
 * Turns a failed request's code into a tip. Both methods put the code into a GameConst template
 * and show it with TipControl.Tip_One, and the pay variant also passes true. The TIP constants are
 * ready-made messages.
 */
using Assets.Scripts.UI.Tips;

namespace Assets.Scripts.General
{
    public static class ErrorCode
    {
        public const string TIPRIFT_CANNOTSWITCH = "当前状态无法进入秘境";
        public const string TIPRIFT_NOTIMES = "挑战次数不足";
        public const string TIPRIFT_STAGENOCLEAR = "通关该关卡后才可扫荡";
        public const string TIP_FULLBAG_MAIL = "背包已满，奖励已发送至邮件";

        public static void ErrorTip(int code)
        {
            TipControl.Instance.Tip_One(string.Format(GameConst.StringErrorCode, code));
        }

        public static void PayErrorTips(int code)
        {
            TipControl.Instance.Tip_One(string.Format(GameConst.StringPayError, code), true);
        }
    }
}
