/*
 * Exercises the rift stage form, which opens from text arguments: stage id, rift type, two flags,
 * remaining times, maximum times and a type name. Sweeps, entering a stage and the server's
 * refusals are checked through rendered text, token amounts, ConnectServer.Instance.Pending and
 * the player's last dungeon. A lambda passed to Play shrinks the bag to reach the full-bag reply.
 */
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI;
using Xunit;

public class RiftTests
{
    [Fact]
    public void AStageShowsItsCostAndRewardsThenSweepsAndEnters()
    {
        using var play = new Play();
        play.Do("open UIRiftTypeForm 5");
        string screen = play.Do("open UIStageRiftTypeForm 201 GodRift true true 5 5 GodRift");
        Assert.Contains("_stageNameText: GodRift 201", screen);
        Assert.Contains("_riftTimeText: 5/5", screen);
        Assert.Contains("Num: 4/1", screen);
        Assert.Contains("<color=#ff9c00>钻石</color> x1", screen);
        // The sweep uses all five remaining times, so both counters read 0 and the diamond total
        // stays at least 1005.
        screen = play.Do("click Sweep");
        Assert.Contains("_riftTimeText: 0/5", screen);
        Assert.Contains("_timesText: 剩余次数:0", screen);
        Assert.True(InventoryManager.Instance.IsTokenEnough(9002, 1005));
        // With no times left, entering is refused with the times tip.
        Assert.Contains("Tip: 挑战次数不足", play.Do("click Confirm"));
        play.Do("click UIStageRiftTypeForm/Close");
        play.Do("open UIStageRiftTypeForm 501 EquipRift true false 3 5 EquipRift");
        // wait 0 renders without acting; the reward template row does not appear in the screen
        // text.
        Assert.DoesNotContain("_itemTemplate", play.Do("wait 0"));
        play.Do("click Confirm");
        // Entering closes both the stage form and the rift type form and records 501 as the last
        // dungeon.
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UIStageRiftTypeForm));
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UIRiftTypeForm));
        Assert.Equal(501, DataManager.Instance.PlayerData.LastDungeon);
        play.Do("open UIStageRiftTypeForm 101 VipRift true true 3 5 VipRift");
        // After entering a stage, a further entry is refused with the state tip.
        Assert.Contains("Tip: 当前状态无法进入秘境", play.Do("click Confirm"));
    }

    [Fact]
    public void AVipSweepResetsTheStagesOwnCount()
    {
        using var play = new Play();
        play.Do("open UIStageRiftTypeForm 101 VipRift true true 3 5 VipRift");
        Assert.Contains("RiftStage\n  _timesText: 剩余次数:0", play.Do("click Sweep"));
    }

    [Fact]
    public void ASweepWithNoTimesLeftSendsNothing()
    {
        using var play = new Play();
        play.Do("open UIStageRiftTypeForm 201 GodRift true true 0 5 GodRift");
        // Program.Run clicks without settling, so any sent request would still count in Pending.
        Program.Run("click", new[] { "Sweep" });
        Assert.Equal(0, ConnectServer.Instance.Pending);
        Assert.Contains("_sweepMaxNumText: 扫荡1次", play.Do("wait 0"));
    }

    [Fact]
    public void TheServersSweepRefusalsAndTheFullBagAreTipped()
    {
        // A bag size of 2 makes the last sweep's rewards overflow into mail.
        using var play = new Play(state => state["bagSize"] = 2);
        play.Do("open UIStageRiftTypeForm 301 FeatherRift true false 2 5 FeatherRift");
        // Stage 301 refuses the sweep until the stage is cleared.
        Assert.Contains("Tip: 通关该关卡后才可扫荡", play.Do("click Sweep"));
        play.Do("open UIStageRiftTypeForm 201 GodRift true false 9 9 GodRift");
        Assert.Contains("Tip: 挑战次数不足", play.Do("click Sweep"));
        play.Do("open UIStageRiftTypeForm 201 GodRift true false 2 9 GodRift");
        Assert.Contains("Tip: ! 背包已满，奖励已发送至邮件", play.Do("click Sweep"));
    }
}
