/*
 * Exercises the mystery shop form through the Play driver: the covers, prices and sold-out marks
 * it renders, the detail popup, an unfinished payment, refusal of sold-out and level-locked
 * bundles, and the icon cleared when a reused item gets a bundle that is not a trump.
 */
using Assets.Scripts.Core.Settings;
using Assets.Scripts.UI;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.PopUp.Recharge;
using PaySdk;
using UnityEngine;
using Xunit;

public class MysteryShopTests
{
    [Fact]
    public void EachBundleShowsItsCoverAndOneIsBought()
    {
        using var play = new Play();
        string screen = play.Do("open UIMysteryShopForm");
        Assert.Contains("_originPrice: 原价:￥198", screen);
        Assert.Contains("Trump: [Sprites/901]", screen);
        Assert.Contains("MysteryDetailText: <color=#ff3c3c>至尊铠甲</color> x1 | <color=#ff9c00>超级轮回珠</color> x5", screen);
        Assert.Contains("LimitTrans\n      LimitText: 80\n    SoldOutTrans: 已售罄", screen);
        Assert.DoesNotContain("LimitText: 50", screen);
        Assert.Contains("_detailName: 神秘法宝礼包", play.Do("click Image_BGBtn"));
        Assert.Contains("Tip: 支付未完成", play.Do("click _mysteryItem/Button"));
        Assert.Equal("order1 神秘法宝礼包 98 None", PayPlugin.LastOrder);
    }

    [Fact]
    public void SoldOutAndLevelLockedBundlesAreRefused()
    {
        // Sets levelId to 40 in the state, which this test expects to leave the first bundle level
        // locked.
        using var play = new Play(state => state["levelId"] = 40);
        play.Do("open UIMysteryShopForm");
        MysteryItem[] items = UIManager.Instance.GetForm(UIFormId.UIMysteryShopForm).GetComponentsInChildren<MysteryItem>(true);
        EngineHost.Click(items[2].transform.Find("Button").gameObject);
        // EngineHost.Click returns only a bool, so a zero wait is issued to read the tip from the
        // screen.
        Assert.Contains("Tip: 该礼包已售罄", play.Do("wait 0"));
        EngineHost.Click(items[0].transform.Find("Button").gameObject);
        Assert.Contains("Tip: 等级不足", play.Do("wait 0"));
    }

    [Fact]
    public void ANonTrumpBundleClearsTheIconOfAReusedItem()
    {
        using var play = new Play();
        play.Do("open UIMysteryShopForm");
        BaseForm form = UIManager.Instance.GetForm(UIFormId.UIMysteryShopForm);
        // Reinitialises the first item with config row 2 on its existing cover, so any trump icon
        // left from the first setup must go.
        form.GetComponentsInChildren<MysteryItem>(true)[0].Init(new MysteryData { MysteryStoreData = MysteriousStoreConfig.Get(2) }, form.GetComponentsInChildren<MysteryItemCover>(true)[0]);
        Assert.DoesNotContain("Trump", play.Do("wait 0"));
    }
}
