/*
 * Shows the privilege shop: the player's level, progress toward the next level and one SeaShopItem
 * per configured level. Init builds the entry list once from the template plus clones, so its size
 * equals the number of config keys. Each show disables touch and requests shop data. The reply
 * sets the level display and fills the entries from its "f" array, and the form closes if the
 * request fails or "f" is absent. DynamicGameObjects are shown while the form is visible and
 * uncovered, and hidden when it is covered or hidden.
 */
using System.Collections.Generic;
using DG.Tweening;
using LitJson;
using Assets.Scripts.Core.Manager;
using GameGlobal;
using Assets.Scripts.General;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.Core.Items;
using UnityEngine;
using UnityEngine.UI;

public class UISeaShopForm : BaseForm
{
    private int CurrentSeaLv;
    private int NextSeaLv;
    private int MaxSeaLv;
    private int CurrentPay;

    [SerializeField]
    private Image currentLvImage;
    [SerializeField]
    private Image nextLvImage;
    [SerializeField]
    private Image seaLvProgress;
    [SerializeField]
    private Text currentSeaLvText;
    [SerializeField]
    private Text nextSeaLvText;
    [SerializeField]
    private Text seaLvInfo;

    public ScrollRect scroll;
    [SerializeField]
    private Transform SeaShopList;
    [SerializeField]
    private SeaShopItem seaShopItem;
    /// <summary>
    /// Entry i holds shop item i+1, matching the index of the server's "f" array.
    /// </summary>
    private List<SeaShopItem> _seaShopItemList = new List<SeaShopItem>();

    private SeaShopConfig seaShopConfig;

    [SerializeField]
    private GameObject[] DynamicGameObjects;


    public override void Init()
    {
        base.Init();


        // The template itself is the first entry, so only MaxSeaLv minus 1 clones are made; with
        // one config key no clones are created.
        _seaShopItemList.Add(seaShopItem);
        // MaxSeaLv is the number of config keys, used both as the entry count and as the top
        // level.
        MaxSeaLv = SeaShopConfig.GetKeys().Length;
        for (int i = 1; i < MaxSeaLv; i++)
        {
            _seaShopItemList.Add(Instantiate(seaShopItem, SeaShopList));
        }
    }

    private void ActiveDynamicObjects(bool active)
    {
        for (int i = 0; i < DynamicGameObjects.Length; i++)
        {
            DynamicGameObjects[i].SetActive(active);
        }
    }


    public override void OnFormShow(params object[] param)
    {
        base.OnFormShow(param);
        // Touch stays off until GetSeaShopDataBack runs, whatever its code.
        DisableFormTouch();
        ConnectServer.Instance.GetSeaShopInfo(GetSeaShopDataBack);
        ActiveDynamicObjects(true);
    }

    private void GetSeaShopDataBack(int code, JsonData jsonData)
    {
        EnableFormTouch();
        switch (code)
        {
            case 0:
                ShowForm(jsonData);
                break;
            default:
                CloseForm();
                Debug.Log("GetSeaShopDataBack code " + code);
                break;
        }
    }

    public override void OnFormHide()
    {
        base.OnFormHide();
        // Recycles every entry's reward bar before hiding, so the next show initializes them
        // again.
        Recycle();
        ActiveDynamicObjects(false);
    }

    public override void OnFormCover()
    {
        base.OnFormCover();
        ActiveDynamicObjects(false);
    }

    public override void OnFormDiscover()
    {
        base.OnFormDiscover();
        ActiveDynamicObjects(true);
    }

    private void Recycle()
    {
        for (int i = 0; i < _seaShopItemList.Count; i++)
        {
            _seaShopItemList[i].RecycleItems();
        }
    }





    public override void OnClick(GameObject button)
    {
        base.OnClick(button);
        switch (button.name)
        {
            case "Close":
                CloseForm();
                break;
        }
    }

    private void ShowForm(JsonData jsonData)
    {
        CurrentSeaLv = int.Parse(jsonData["l"].ToString());
        // The server's level is copied into PlayerData, where SeaShopItem.ClickBuy checks it.
        DataManager.Instance.PlayerData.PlayerSeaShopLv = CurrentSeaLv;
        CurrentPay = int.Parse(jsonData["r"].ToString());

        currentSeaLvText.text = string.Format("特权{0}", CurrentSeaLv);
        seaShopConfig = SeaShopConfig.Get(CurrentSeaLv);
        currentLvImage.sprite = SpriteManager.Instance.GetSprite(seaShopConfig.LvIcon);

        // At the top level, both sides show the top level and the bar is full.
        if (CurrentSeaLv >= MaxSeaLv)
        {
            seaLvInfo.text = "特权等级已满!";

            NextSeaLv = MaxSeaLv;
            SeaShopConfig nextSeaShopConfig = SeaShopConfig.Get(NextSeaLv);
            nextLvImage.sprite = SpriteManager.Instance.GetSprite(nextSeaShopConfig.LvIcon);
            nextSeaLvText.text = string.Format("特权{0}", NextSeaLv);
            seaLvProgress.fillAmount = 1;
        }
        else
        {
            NextSeaLv = CurrentSeaLv + 1;
            SeaShopConfig nextSeaShopConfig = SeaShopConfig.Get(NextSeaLv);
            // Progress toward the next level: 300 paid against a need of 1000 shows 700 still
            // needed and a fill of 0.3.
            int needPay = nextSeaShopConfig.Need - CurrentPay;
            seaLvInfo.text = string.Format( "在充值{0}元达成",needPay);
            nextSeaLvText.text = string.Format("特权{0}", NextSeaLv);
            nextLvImage.sprite = SpriteManager.Instance.GetSprite(nextSeaShopConfig.LvIcon);

            seaLvProgress.fillAmount = (float)CurrentPay / nextSeaShopConfig.Need;
        }

        if (jsonData.Keys.Contains("f"))
        {
            InitSeaShopList(jsonData["f"]);
        }
        else
        {
            CloseForm();
        }
    }

    private void InitSeaShopList(JsonData itemJson)
    {
        // Scrolls back to the top each time data arrives.
        scroll.verticalNormalizedPosition = 1;

        for (int i = 0; i < _seaShopItemList.Count; i++)
        {
            // Each entry gets its ID and the [0] and [1] values of the matching pair, so the array
            // needs at least as many pairs as there are entries.
            _seaShopItemList[i].InitItem(i+1, (int)itemJson[i][0], (int)itemJson[i][1]);
        }
    }
}
