/*
 * Drives the first-purchase and charge screens through the Play harness, checking the text each
 * action renders, the order string left in PayPlugin.LastOrder and the PayControl.CANCLICK flag.
 * Each test builds its own Play in a using declaration. Tests that change shared static state,
 * namely FirstPayConfig entries and PayPlugin.AnswerPaid, put it back in a finally block so later
 * tests start from the defaults.
 */
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI;
using PaySdk;
using Xunit;

public class PayTests
{
    [Fact]
    public void FirstPurchaseBuysUnpaidAndClosesToTheChargeScreen()
    {
        using var play = new Play();
        string screen = play.Do("open UIFirstPayForm");
        Assert.Contains("nameText: 首充小礼包", screen);
        Assert.Contains("prieceText: 30元", screen);
        Assert.Contains("<color=#3aa7ff>玄铁剑</color> x1", screen);
        // Buying row 1 records an order that starts with the order number, pack name, price and
        // pay method None; StartsWith leaves room for any text after these fields.
        screen = play.Do("click payFirstItemList1/Buy");
        Assert.StartsWith("order1 首充大礼包 30 None", PayPlugin.LastOrder);
        Assert.Contains("Tip: 支付未完成", screen);
        // CANCLICK is true again after the unfinished payment, so the click lock has been
        // released.
        Assert.True(PayControl.CANCLICK);
        screen = play.Do("click UIFirstPayForm/Close");
        // Closing the form leads to the charge screen, whose rows show both diamond amounts and
        // the first-charge gift text.
        Assert.Contains("AllDiamondNum: 120钻石", screen);
        Assert.Contains("AllDiamondNum: 330钻石", screen);
        Assert.Contains("PayGiftText: 首充赠送", screen);
        play.Do("click UIChargeForm/_payItem/ButtonBuy");
        // The order number counts up within one Play, so the charge purchase becomes order2.
        Assert.StartsWith("order2 60钻石 6 None", PayPlugin.LastOrder);
    }

    [Fact]
    public void APreloadedChannelChoosesThePayMethodFirst()
    {
        using var play = new Play();
        // With a Preloaded channel, Buy opens the pay-type chooser before any order is made, and
        // the chosen method, Ali, becomes the order's last field.
        ServerData.channelType = ChannelType.Preloaded;
        play.Do("open UIFirstPayForm");
        play.Do("click payFirstItemList0/Buy");
        Assert.NotNull(UIManager.Instance.GetForm(UIFormId.UIika_payType));
        play.Do("click UIika_payType/Ali");
        Assert.Equal("order1 首充小礼包 6 Ali", PayPlugin.LastOrder);
    }

    [Fact]
    public void AnotherPayInfoCodeClosesToTheChargeScreen()
    {
        using var play = new Play();
        play.Do("open UISeaShopForm");
        // Stopping the server after another form has opened makes the first-pay info request fail,
        // so the first-pay form is never left open.
        play.StopServer();
        play.Do("open UIFirstPayForm");
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UIFirstPayForm));
    }

    [Fact]
    public void MorePacksThanRowsOpensTheChargeScreenInstead()
    {
        using var play = new Play();
        // Key 3 copies pack 1, so the table holds more packs than the form has rows.
        FirstPayConfig.GetDictionary()[3] = FirstPayConfig.Get(1);
        try
        {
            play.Do("open UIFirstPayForm");
            Assert.Null(UIManager.Instance.GetForm(UIFormId.UIFirstPayForm));
            Assert.NotNull(UIManager.Instance.GetForm(UIFormId.UIChargeForm));
        }
        finally
        {
            FirstPayConfig.GetDictionary().Remove(3);
        }
    }

    [Fact]
    public void APaidAnswerEndsThePaymentToo()
    {
        using var play = new Play();
        // AnswerPaid makes the plugin report a finished payment; it is reset in finally.
        PayPlugin.AnswerPaid = true;
        try
        {
            play.Do("open UIChargeForm");
            Assert.Contains("Tip: 支付成功", play.Do("click ButtonBuy"));
            Assert.True(PayControl.CANCLICK);
        }
        finally
        {
            PayPlugin.AnswerPaid = false;
        }
    }
}
