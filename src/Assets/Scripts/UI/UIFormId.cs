namespace Assets.Scripts.UI
{
    /// <summary>
    /// Each id names its view, Resources/UI/&lt;id&gt;.
    /// </summary>
    public enum UIFormId
    {
        UISeaShopForm,
        UIReBornForm,
        UIRebornReward,
        UIFirstPayForm,
        UIChargeForm,
        UIika_payType,
        UIMysteryShopForm,
        UIRiftTypeForm,
        UIStageRiftTypeForm
    }
}
