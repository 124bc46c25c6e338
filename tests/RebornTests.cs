/*
 * Walks the reincarnation form through opening, the reward preview, gaining reincarnation exp and
 * confirming, using the Play harness. A lambda passed to Play edits the seeded player state
 * (progress, reborn, rebornExp) before login to set up each edge case. Assertions read both the
 * rendered text and DataManager and InventoryManager state.
 */
using Assets.Scripts.Core.Manager;
using Xunit;

public class RebornTests
{
    [Fact]
    public void GainExpThenRebornRaisesTheLevelAndGivesTheRewards()
    {
        using var play = new Play();
        string screen = play.Do("open UIReBornForm");
        Assert.Contains("_progressText: 12/10", screen);
        Assert.Contains("AttributeAfter: 生命 +200 | 攻击 +40 | 防御 +10", screen);
        // Exp below the requirement renders red; after enough exp it turns green.
        Assert.Contains("_rebornExpNum: <color=#ff3c3c>800</color>/1000", screen);
        Assert.Contains("RebornContent: 第1次轮回: 强化上限20, 升星上限10, 宝石上限5, 翅膀上限3", play.Do("click Reward"));
        play.Do("click UIRebornReward/Close");
        Assert.Contains("Tip: 轮回经验不足", play.Do("click Reborn"));
        play.Do("click GetExp");
        Assert.Contains("_expText: 等级可转化0轮回经验", play.Do("click _lvItem/Use"));
        // With the exp now sufficient, Reborn asks for confirmation instead of tipping.
        Assert.Contains("Tittle: 确认进行第1次轮回?", play.Do("click Reborn"));
        screen = play.Do("click Confirm");
        Assert.Contains("CurrentLevel: 1", screen);
        Assert.Contains("_rebornExpNum: <color=#ff3c3c>100</color>/2000", screen);
        // Confirming advances the level id and raises item 31 to 5, up from the 3 seeded at login.
        Assert.Equal(10001, DataManager.Instance.PlayerData.PlayerLevelId);
        Assert.Equal(5, InventoryManager.Instance.GetConsumableItem(31).CurrentAmount);
    }

    [Fact]
    public void ABallRowSpendsItsItemsForExp()
    {
        using var play = new Play();
        play.Do("open UIReBornForm");
        play.Do("click GetExp");
        string screen = play.Do("click _rebornBallItem/Use");
        Assert.Contains("_rebornExpNum: <color=#3ee04a>1100</color>/1000", screen);
        Assert.Contains("_expText: 拥有0个，每个100轮回经验", screen);
    }

    [Fact]
    public void UnmetConditionsAreTippedBeforeTheExp()
    {
        // Setting progress entry 3 to 4 leaves a condition unmet, and that tip comes before the
        // exp check.
        using var play = new Play(state => state["progress"]["3"] = 4);
        play.Do("open UIReBornForm");
        Assert.Contains("Tip: 轮回条件未达成", play.Do("click Reborn"));
    }

    [Fact]
    public void AtTheLastLevelRewardAndRebornTipTheMax()
    {
        // Reborn 2 is the highest key in RebornConfig, so both buttons tip the maximum.
        using var play = new Play(state => state["reborn"] = 2);
        play.Do("open UIReBornForm");
        Assert.Contains("Tip: 已达到最高等级", play.Do("click Reward"));
        // Waiting between the clicks makes the second assertion depend on the second click.
        play.Do("wait 3");
        Assert.Contains("Tip: 已达到最高等级", play.Do("click Reborn"));
    }

    [Fact]
    public void ARefusedCommitLeavesTheLevel()
    {
        using var play = new Play(state => state["rebornExp"] = 1000);
        play.Do("open UIReBornForm");
        play.Do("click Reborn");
        // Stopping the server after the confirm dialog opens makes the commit fail, so the level
        // stays 0.
        play.StopServer();
        Assert.Contains("CurrentLevel: 0", play.Do("click Confirm"));
        Assert.Equal(0, DataManager.Instance.PlayerData.ReincarnationLevel);
    }
}
