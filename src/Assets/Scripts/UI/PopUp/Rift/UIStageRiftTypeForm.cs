/*
 * Shows a pop-up for one rift stage, built from six arguments passed to OnFormShow, and lets the
 * player enter or sweep it. Entering and sweeping each disable touch and send a server request,
 * and their callbacks re-enable touch before acting on the result code. The stage's displayed
 * drops come from a per-rift-type config chosen by stage ID, read as item-and-count pairs and
 * handed to RewardList, which is recycled when the form hides. A successful sweep spends all
 * remaining times at once, updates the stage list form or the stage itself, and resets the count
 * shown here to zero.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Items;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.UI.RedDotTip;
using Assets.Scripts.UI.Tips;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Rift
{
    public class UIStageRiftTypeForm : Base.BaseForm
    {
        [Space(10)]
        [SerializeField]
        public Transform RewardItemParent;
        /// <summary>
        /// Holds the converted reward items built in RefreshRewardItem and is recycled on hide.
        /// </summary>
        public RewardListBar RewardList;
        private List<BaseItem> _rewardItems;

        [Space(5)]
        [SerializeField]
        private Text _riftTimeText;
        [SerializeField]
        private Text _stageNameText;

        [SerializeField]
        private GameObject _sweepGameObject;
        [SerializeField]
        private GameObject _sweepTipGameObject;


        [SerializeField]
        private GameObject _itemGameObject;
        [SerializeField]
        private Image _itemImage;
        [SerializeField]
        private Text _needItemText;

        [SerializeField]
        private Text _sweepNumText;
        [SerializeField]
        private Text _sweepMaxNumText;

        private ConsumableItem _consumableItem;

        private bool isCanSweep;
        private bool isNeedItem;

        /// <summary>
        /// Remaining challenge count for this stage; a sweep sends all of it, and the form sets it
        /// to zero afterwards.
        /// </summary>
        private int currentTimes;
        private int maxChallengeTimes;

        private RiftStage riftStage;
        private int[] rewardData;

        private GameMode riftGameMode;

        public override void Init()
        {
            base.Init();

            // The list only starts with room for 8 items; more drop pairs still fit because a List
            // grows as needed.
            int maxNum = 8;
            _rewardItems = new List<BaseItem>(maxNum);
        }

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);

            // Needs at least six arguments, in this order: stage, can-sweep flag, needs-item flag,
            // current times, max times and the game mode to switch to. With fewer arguments the
            // form closes at once, and the casts throw if other types sit at those positions.
            if (param != null && param.Length > 5)
            {
                riftStage = (RiftStage)param[0];
                isCanSweep = (bool)param[1];
                isNeedItem = (bool)param[2];
                currentTimes = (int)param[3];
                maxChallengeTimes = (int)param[4];
                riftGameMode = (GameMode)param[5];

                RefreshSweepText();
                ShowRiftStage();
            }
            else
            {
                CloseForm();
            }
        }

        public override void OnFormHide()
        {
            base.OnFormHide();

            // Recycling here and clearing the list lets the next OnFormShow rebuild the rewards
            // from empty.
            RewardList.RecycleItems();
            _rewardItems.Clear();
        }

        public override void OnClick(GameObject button)
        {
            base.OnClick(button);
            // Buttons are matched by GameObject name, so renaming a button in the scene stops its
            // action.
            switch (button.name)
            {
                case "Close":
                    CloseForm();
                    break;
                case "Confirm":
                    EnterRift();
                    break;
                case "Sweep":
                    EnterSweep();
                    break;
            }
        }

        private void EnterRift()
        {
            if (GameManager.Instance.CanChangeMode())
            {
                // Touch stays disabled until EnterDungeonCallBack runs, and RequestFight is paired
                // with RequestFightBack there.
                DisableFormTouch();
                GameManager.Instance.RequestFight();
                ConnectServer.Instance.GetQuestEnter(riftStage.StageID, riftStage.riftType, EnterDungeonCallBack);
            }
            else
            {
                TipControl.Instance.Tip_One(ErrorCode.TIPRIFT_CANNOTSWITCH);
            }
        }

        private void EnterDungeonCallBack(int code, JsonData jsonData)
        {
            // Touch and the fight request are released before the switch, so both are undone on
            // success and on every error code.
            EnableFormTouch();
            GameManager.Instance.RequestFightBack();
            switch (code)
            {
                case 0:
                    // The "t" value becomes the fight headers before the mode switch, and popups
                    // are cleared first so the new mode starts without this form on screen.
                    ConnectServer.Instance.SetFightHeaders(jsonData["t"].ToString());
                    UIManager.Instance.ClearPopUpForm();
                    DataManager.Instance.PlayerData.SetLastDungeon(riftStage.StageID);
                    GameManager.Instance.SetGameMode(riftGameMode);
                    break;
                // Code 840 gets the same no-times tip that sweeping uses.
                case 840:
                    TipControl.Instance.Tip_One(ErrorCode.TIPRIFT_NOTIMES);
                    break;
                default:
                    ErrorCode.ErrorTip(code);
                    Debug.LogError("Error:" + code);
                    break;
            }
        }

        private void ShowRiftStage()
        {
            _stageNameText.text = riftStage._stageName;
            _riftTimeText.text = string.Format("{0}/{1}", currentTimes, maxChallengeTimes);

            _sweepGameObject.SetActive(isCanSweep);
            _sweepTipGameObject.SetActive(isCanSweep);
            _sweepTipGameObject.SetActive(false);

            _itemGameObject.SetActive(isNeedItem);
            if (isNeedItem)
            {
                // The needed item is item 1 in every case, and the text shows the owned amount
                // against a fixed need of 1, e.g. "3/1".
                _itemImage.sprite = SpriteManager.Instance.GetSprite(ItemConfig.Get(1).ItemIcon);
                _consumableItem = InventoryManager.Instance.GetConsumableItem(1);
                _needItemText.text = _consumableItem.CurrentAmount + "/" + 1;
            }

            // Equip rifts build no drop list.
            if (riftStage.riftType != RiftType.EquipRift)
            {
                RefreshRewardItem();
            }
        }

        private void RefreshRewardItem()
        {
            // VIP, GodRift and feather rifts each read their own config; every other type,
            // including any newly added one, falls back to DungeonItemConfig.
            switch (riftStage.riftType)
            {
                case RiftType.VipRift:
                    DungeonVipConfig vipConfig = DungeonVipConfig.Get(riftStage.StageID);
                    rewardData = vipConfig.ShowDrop;
                    break;
                case RiftType.GodRift:
                    DungeonGoldConfig goldConfig = DungeonGoldConfig.Get(riftStage.StageID);
                    rewardData = goldConfig.ShowDrop;
                    break;
                case RiftType.FeatherRift:
                    DungeonFeatherConfig featherConfig = DungeonFeatherConfig.Get(riftStage.StageID);
                    rewardData = featherConfig.ShowDrop;
                    break;
                default:
                    DungeonItemConfig itemConfig = DungeonItemConfig.Get(riftStage.StageID);
                    rewardData = itemConfig.ShowDrop;
                    break;
            }

            _rewardItems.Clear();
            // ShowDrop holds flat id/count pairs, e.g. {1001, 5, 2002, 3} gives two items, 1001 x5
            // and 2002 x3; an odd trailing value is dropped by the integer division.
            for (int i = 0; i < rewardData.Length / 2; i++)
            {
                _rewardItems.Add(ItemTransformer.TransformItem(rewardData[i * 2], rewardData[i * 2 + 1], 1));
            }

            RewardList.Init(_rewardItems);
        }

        private void EnterSweep()
        {
            // With zero times left no request is sent; otherwise all remaining times are swept in
            // one request.
            if (currentTimes > 0)
            {
                ConnectServer.Instance.GetQuestSweep(riftStage.StageID, riftStage.riftType, currentTimes, SweepCallBack);
                // Touch is disabled after sending, and SweepCallBack re-enables it for every code.
                DisableFormTouch();
            }
            else
            {
                TipControl.Instance.Tip_One(ErrorCode.TIPRIFT_NOTIMES);
            }
        }

        private void SweepCallBack(int code, JsonData jsonData)
        {
            EnableFormTouch();
            switch (code)
            {
                case 0:
                    // Swept rewards arrive under "d". The presence of an "f" key, whatever its
                    // value, triggers the full-bag tip, a mail red dot and automatic decomposition
                    // of all equipment.
                    InventoryManager.Instance.AddItemByJson(jsonData["d"]);

                    if (jsonData.Keys.Contains("f"))
                    {
                        TipControl.Instance.Tip_One(ErrorCode.TIP_FULLBAG_MAIL, true);
                        RedTipControl.Instance.SetServerRedDotActive(RedDotType.MailRed, 1);
                        InventoryManager.Instance.AutoDecomposeAllEquipment();
                    }

                    // Non-VIP counts live on the open UIRiftTypeForm, which has them reduced by
                    // the swept number if that form exists; VIP stages reset their own count to 0.
                    if (riftStage.riftType != RiftType.VipRift)
                    {
                        UIRiftTypeForm riftForm = (UIRiftTypeForm)UIManager.Instance.GetForm(UIFormId.UIRiftTypeForm);
                        if (riftForm != null)
                        {
                            riftForm.MinusChanllegeTimes(currentTimes);
                        }
                    }
                    else
                    {
                        riftStage.RefreshRiftChanllengeTimes(0);
                    }

                    // The local count is zeroed after either path, so a second sweep is refused by
                    // EnterSweep.
                    currentTimes = 0;
                    _riftTimeText.text = string.Format("{0}/{1}", currentTimes, maxChallengeTimes);
                    RefreshSweepText();
                    break;
                case 840:
                    TipControl.Instance.Tip_One(ErrorCode.TIPRIFT_NOTIMES);
                    break;
                case 839:
                    TipControl.Instance.Tip_One(ErrorCode.TIPRIFT_STAGENOCLEAR);
                    break;
                // Unlike EnterDungeonCallBack, unknown sweep codes are only logged, with no
                // ErrorTip.
                default:
                    Debug.LogError("Error:" + code);
                    break;
            }
        }

        private void RefreshSweepText()
        {
            // With no times left the text still shows 1 rather than 0: a count of 3 shows 3, and 0
            // shows 1.
            _sweepMaxNumText.text = string.Format(GameConst.StringRiftSweepText, currentTimes > 0 ? currentTimes : 1);
        }
    }

    public class UISweepRiftForm
    {
    }
}
