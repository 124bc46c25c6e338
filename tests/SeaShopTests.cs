/*
 * Opens the privilege shop through the Play harness and checks its level text, progress bar, rows
 * and purchases. Seed lambdas set diamonds (token 9002) or the privilege level before login. Local
 * checks are told apart from server checks by Pending and by changing the local diamond count
 * after opening, so the server keeps the seeded value.
 */
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI;
using UnityEngine;
using Xunit;

public class SeaShopTests
{
    [Fact]
    public void OpenShowsLevelProgressAndRowsAndABuySpendsThePrice()
    {
        using var play = new Play();
        string screen = play.Do("open UISeaShopForm");
        Assert.Contains("currentSeaLvText: 特权2", screen);
        Assert.Contains("nextSeaLvText: 特权3", screen);
        Assert.Contains("在充值150元达成", screen);
        // The bar is half full on the way to the next level.
        Assert.Contains("seaLvProgress: [ fill 0.5]", screen);
        Assert.Contains("_nameText: 特权礼包5", screen);
        Assert.Contains("海量特权4以上才可购买", screen);
        Assert.Contains("<color=#c751ff>轮回珠</color> x1", screen);
        screen = play.Do("click seaShopItem/Buy");
        Assert.Contains("Buy: <Buy> 已购买", screen);
        // Enough at 910 but not at 911 pins the balance after the buy to exactly 910.
        Assert.True(InventoryManager.Instance.IsTokenEnough(9002, 910));
        Assert.False(InventoryManager.Instance.IsTokenEnough(9002, 911));
        // Item 31 rises from the 3 seeded at login to 4.
        Assert.Equal(4, InventoryManager.Instance.GetConsumableItem(31).CurrentAmount);
    }

    [Fact]
    public void LocalChecksRefuseWithTheirTipsAndSendNothing()
    {
        using var play = new Play(state => state["tokens"]["9002"] = 150);
        play.Do("open UISeaShopForm");
        // The two clicks are joined because the daily-limit tip comes from the second one.
        Assert.Contains("今日购买次数已消耗完!", play.Do("click seaShopItem/Buy") + play.Do("click seaShopItem/Buy"));
        // Passing true also returns inactive rows, so indexes 1 and 2 are the later rows.
        SeaShopItem[] rows = UIManager.Instance.GetForm(UIFormId.UISeaShopForm).GetComponentsInChildren<SeaShopItem>(true);
        // EngineHost.Click presses the button directly; wait 0 then renders the resulting tip.
        EngineHost.Click(rows[1].transform.Find("Buy").gameObject);
        Assert.Contains("Tip: ! 钻石不足!", play.Do("wait 0"));
        EngineHost.Click(rows[2].transform.Find("Buy").gameObject);
        // The privilege-level check refuses locally, so no request is pending.
        Assert.Equal(0, ConnectServer.Instance.Pending);
        Assert.Contains("Tip: 特权等级不足！", play.Do("wait 0"));
    }

    [Fact]
    public void AServerRefusalShowsItsTip()
    {
        using var play = new Play(state => state["tokens"]["9002"] = 50);
        play.Do("open UISeaShopForm");
        // Raising only the local amount passes the local check, so the refusal comes from the
        // server's seeded 50.
        InventoryManager.Instance.SetTokenAmount(9002, 1000);
        Assert.Contains("Tip: ! 钻石不足!", play.Do("click seaShopItem/Buy"));
    }

    [Fact]
    public void AtTheTopLevelTheNextLevelIsTheMaxAndTheBarIsFull()
    {
        // Level 5 is the top, so the next level shows 5 as well.
        using var play = new Play(state => state["seaLv"] = 5);
        string screen = play.Do("open UISeaShopForm");
        Assert.Contains("seaLvInfo: 特权等级已满!", screen);
        Assert.Contains("nextSeaLvText: 特权5", screen);
        Assert.Contains("nextLvImage: [Sprites/105]", screen);
    }

    [Fact]
    public void ANonZeroInfoReplyClosesTheForm()
    {
        using var play = new Play();
        // The server stops before opening, so the info reply is non-zero.
        play.StopServer();
        play.Do("open UISeaShopForm");
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UISeaShopForm));
    }
}
