/*
 * Holds the game's user-facing text as constants. Most are composite format strings whose {0} and
 * {1} placeholders are filled by string.Format at the call site. The two arrays are looked up by
 * index rather than formatted directly.
 */
namespace Assets.Scripts.General
{
    public static class GameConst
    {
        public const string StringBuy = "购买";
        public const string StringDiamondNotEnough = "钻石不足!";
        /// <summary>
        /// Filled with a numeric code by ErrorCode.ErrorTip; StringPayError below serves
        /// PayErrorTips the same way.
        /// </summary>
        public const string StringErrorCode = "操作失败，错误码{0}";
        public const string StringPayError = "下单失败，错误码{0}";
        public const string StringPayTip = "确认支付{0}元";
        public const string StringPayNotDone = "支付未完成";
        public const string StringPayDone = "支付成功";
        public const string StringRecharge = "{0}元";
        public const string StringRMB = "￥{0}";
        public const string StringOriginPrice = "原价:￥{0}";
        public const string StringPayInitText = "首充双倍";
        public const string StringPayEndText = "钻石";
        public const string StringPayDiamondText = "{0}钻石";
        public const string StringPayFirstGiftText = "首充赠送";
        public const string StringPayLastGiftText = "额外赠送";
        public const string StringMysteryContents = "{0} x{1}";
        public const string StringSoldOut = "该礼包已售罄";
        public const string StringRewardItem = "{0} x{1}";
        public const string StringCurrentRebornTittle = "确认进行第{0}次轮回?";
        public const string StringCurrentRebornContent = "轮回后等级将重置为{0}转1级";
        /// <summary>
        /// Wraps its argument in a Unity rich-text colour tag; StringRedContent does the same with
        /// a different colour.
        /// </summary>
        public const string StringGreenContent = "<color=#3ee04a>{0}</color>";
        public const string StringRedContent = "<color=#ff3c3c>{0}</color>";
        public const string StringMaxLevel = "已达到最高等级";
        public const string StringTipTaskUndo = "轮回条件未达成";
        public const string StringRebornExpNotEnough = "轮回经验不足";
        public const string StringTenThousand = "{0}万";
        public const string StringHundredMillion = "{0}亿";
        /// <summary>
        /// Example: progress 3 and target 5 give 3/5, as ArtifactTaskBar uses it.
        /// </summary>
        public const string StringTaskProgress = "{0}/{1}";
        /// <summary>
        /// Indexed by reborn condition type in ArtifactTaskBar.Init, and the chosen entry is then
        /// formatted with the target.
        /// </summary>
        public static readonly string[] StringRebornConditions = { "", "等级达到{0}级", "强化达到{0}级", "升星达到{0}星" };
        /// <summary>
        /// Entries are found by position, so their order must match the ids used to index them.
        /// </summary>
        public static readonly string[] StringAttributeNames = { "", "生命", "攻击", "防御", "暴击" };
        public const string StringAttribute = "{0} +{1}";
        public const string StringExpByLv = "等级可转化{0}轮回经验";
        public const string StringExpByBall = "拥有{0}个，每个{1}轮回经验";
        public const string StringLvEnoughCanRec = "{0}可领取";
        /// <summary>
        /// Used by PlayerData.GetPlayerLevelText with whatever level is passed in.
        /// </summary>
        public const string StringLevelText = "{0}级";
        public const string StringFundNotBuy = "请先购买基金";
        public const string StringLevelNotEnough = "等级不足";
        public const string StringRiftSweepText = "扫荡{0}次";
        /// <summary>
        /// Formatted with the remaining count by UIRiftTypeForm each time that count changes.
        /// </summary>
        public const string StringRiftTimes = "剩余次数:{0}";
        public const string StringServerArenaDayTime = "{0}天后开启";
        public const string StringServerArenaHourTime = "{0}小时{1}分后开启";
    }
}
