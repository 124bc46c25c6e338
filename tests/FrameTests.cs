/*
 * Checks how UI forms stack, using the Play driver's text commands: a form opened over the sea
 * shop deactivates DynamicGameObjects0, which comes back only once no form stays above it, and a
 * click is refused until time passes after an open.
 */
using Assets.Scripts.UI;
using UnityEngine;
using Xunit;

public class FrameTests
{
    [Fact]
    public void FormsCoverTheFormBeneathAndUncoverItOnClose()
    {
        using var play = new Play();
        play.Do("open UISeaShopForm");
        GameObject dynamic = EngineHost.Find("DynamicGameObjects0");
        play.Do("open UIRiftTypeForm 2");
        Assert.False(dynamic.activeSelf);
        play.Do("click UIRiftTypeForm/Close");
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UIRiftTypeForm));
        Assert.True(dynamic.activeSelf);
    }

    [Fact]
    public void AFormShownFromInsideOnFormHideStaysOnTopAndKeepsTheOneBeneathCovered()
    {
        using var play = new Play();
        play.Do("open UISeaShopForm");
        GameObject dynamic = EngineHost.Find("DynamicGameObjects0");
        play.Do("open UIFirstPayForm");
        play.Do("click UIFirstPayForm/Close");
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UIFirstPayForm));
        // Closing the first-purchase form brings up the charge form, which must keep the sea
        // shop's objects hidden as well.
        Assert.NotNull(UIManager.Instance.GetForm(UIFormId.UIChargeForm));
        Assert.False(dynamic.activeSelf);
        play.Do("click UIChargeForm/Close");
        Assert.True(dynamic.activeSelf);
    }

    [Fact]
    public void AClickWhileTheFormsTouchIsOffDoesNothing()
    {
        using var play = new Play();
        // Opens through Program.Run with no wait after it, so the click below lands while the
        // form's touch is still off and EngineHost.Click reports false.
        Program.Run("open", new[] { "UISeaShopForm" });
        Assert.False(EngineHost.Click(EngineHost.Find("UISeaShopForm/Close")));
        play.Do("wait 0.1");
        play.Do("click UISeaShopForm/Close");
        Assert.Null(UIManager.Instance.GetForm(UIFormId.UISeaShopForm));
    }
}
