/*
 * Drives FundItem.InitFundItem with different arguments, checks the screen text for locked,
 * claimable and claimed rows, and checks the tips that the refusing buttons give.
 */
using Xunit;

public class FundTests
{
    [Fact]
    public void ARowShowsLockedClaimableOrClaimed()
    {
        using var play = new Play();
        string screen = play.Do("call FundItem InitFundItem 0 1 false");
        Assert.Contains("ReceLimitText: 30级可领取", screen);
        Assert.Contains("UnReceiveBtn: <UnReceiveBtn>", screen);
        Assert.Contains("Tip: 请先购买基金", play.Do("call FundItem CannotRecieveBtnOnClick"));
        Assert.Contains("ReceiveBtn: <ReceiveBtn>", play.Do("call FundItem InitFundItem 0 2 true"));
        Assert.Contains("GotReward: 已领取", play.Do("call FundItem InitFundItem 0 1 true true"));
        Assert.Contains("UnReceiveBtn: <UnReceiveBtn>", play.Do("call FundItem InitFundItem 0 3 true"));
        // The button clicked here belongs to the row set up by the call just before.
        Assert.Contains("Tip: 等级不足", play.Do("click UnReceiveBtn"));
    }
}
