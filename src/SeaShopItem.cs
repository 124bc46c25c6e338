/*
 * Shows one shop entry. Its ID is also the privilege level needed to buy it, and its ID minus 1 is
 * its index in the server's purchase arrays. InitItem fills the icon, name and rewards from
 * SeaShopConfig, and RefreshItem sets the button text from the remaining buy count. ClickBuy
 * checks the level, the remaining count and token 9002 locally before asking the server, and the
 * callback updates the inventory and this entry's counts from the reply.
 */
using LitJson;
using Assets.Scripts.Core.Manager;
using GameGlobal;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.Core.Items;
using Assets.Scripts.General;
using Assets.Scripts.UI.PopUp;
using Assets.Scripts.UI;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Tips;
using UnityEngine;
using UnityEngine.UI;

public class SeaShopItem : MonoBehaviour {

    [SerializeField]
    private Image _iconImage;
    [SerializeField]
    private Text _nameText;
    [SerializeField]
    private Text _priceText;
    [SerializeField]
    private Text _infoText;
    public int ItemId;
    /// <summary>
    /// Reward content from the config, converted into items for the reward bar.
    /// </summary>
    private int[] ContentData;
    [SerializeField]
    private Text _buttenText;
    private SeaShopConfig seaShopConfig;
    /// <summary>
    /// Remaining purchases; 0 or less shows the bought text and blocks ClickBuy.
    /// </summary>
    private int BuyCount;
    private int GetCount;
    [SerializeField]
    private RewardListBar _rewardListBar;

    /// <summary>
    /// Set in ClickBuy through UIManager and used by the callback to restore touch; a purchase does
    /// nothing while that form is not open.
    /// </summary>
    private UISeaShopForm uISeaShopForm;



    public void InitItem(int itemId, int buyCount, int getCount )
    {
        ItemId = itemId;
        seaShopConfig = SeaShopConfig.Get(ItemId);

        _iconImage.sprite = SpriteManager.Instance.GetSprite(seaShopConfig.Icon);
        _nameText.text = seaShopConfig.Name;
        // ItemId fills the placeholder because it is also the required level.
        _infoText.text = string.Format("海量特权{0}以上才可购买", ItemId);

        ContentData = seaShopConfig.Content;
        _rewardListBar.Init(ItemTransformer.TransformItems(ContentData));

        RefreshItem( buyCount, getCount);
    }


    private void RefreshItem(int buyCount, int getCount)
    {
        BuyCount = buyCount;
        GetCount = getCount;
        _buttenText.text = BuyCount > 0 ? GameConst.StringBuy : "已购买";
        
    }

    public void RecycleItems()
    {
        _rewardListBar.RecycleItems();
    }

    public void ClickBuy()
    {
        BaseForm form = UIManager.Instance.GetForm(UIFormId.UISeaShopForm);
        if (form != null)
        {
            uISeaShopForm = form as UISeaShopForm;
        }
        else
        {
            return;
        }
        // The checks run in order: privilege level, remaining count, then whether token 9002
        // covers the configured price. Each failure shows its own tip and sends nothing.
        if (DataManager.Instance.PlayerData.PlayerSeaShopLv >= ItemId)
        {
            if (BuyCount > 0)
            {
                if (InventoryManager.Instance.IsTokenEnough(9002, (ulong)seaShopConfig.Price))
                {
                    uISeaShopForm.DisableFormTouch();
                    
                    // The server takes a zero-based index, so entry 1 is sent as 0.
                    ConnectServer.Instance.GetSeaShopBuy(ItemId - 1, seaShopConfig.Price, GetShopBuyCallBack);
                }
                else
                {
                    TipControl.Instance.Tip_One(GameConst.StringDiamondNotEnough, true);
                }
            }
            else
            {
                TipControl.Instance.Tip_One("今日购买次数已消耗完!");
            }
        }
        else
        {
            TipControl.Instance.Tip_One("特权等级不足！");
        }
    }
    //1304购买次数不足
    //1305商品需求特权未达标
    //810钻石
    private void GetShopBuyCallBack(int code, JsonData jsonData)
    {
        uISeaShopForm.EnableFormTouch();

        switch (code)
        {
            case 0:

                // On success, rewards come under "d" and the new balance of token 9002 under "i",
                // which is set as an absolute amount.
                InventoryManager.Instance.AddItemByJson(jsonData["d"]);
                InventoryManager.Instance.SetTokenAmount(9002, ulong.Parse(jsonData["i"].ToString()));//钻石

                // "f" holds one pair per entry, [remaining buys, get count], at index ItemId minus
                // 1; UISeaShopForm reads the same layout.
                JsonData data = jsonData["f"];
                RefreshItem((int)data[ItemId - 1][0], (int)data[ItemId - 1][1]);
                break;
            case 1304:
                TipControl.Instance.Tip_One("今日购买次数已消耗完!");
                break;
            case 1305:
                TipControl.Instance.Tip_One("特权等级不足！");
                break;
            case 810:
                TipControl.Instance.Tip_One(GameConst.StringDiamondNotEnough, true);
                break;
            default:
                Debug.Log("GetShopBuyCallBack code " + code);
                ErrorCode.ErrorTip(code);
                break;
        }
    }
}
