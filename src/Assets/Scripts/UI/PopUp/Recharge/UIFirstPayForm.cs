/*
 * Shows the first-purchase offer form. On show it activates its dynamic objects and pay list,
 * re-allows pay clicks and fills the product tiles. After 0.1 s, QuestInfo requests first-pay
 * info; the reply fills the reward list, a code of 832 retries and any other failure closes the
 * form. Tiles call ClickBuy, which by channel either opens the pay-type form or goes through
 * GoToNormalPay. GoToNormalPay requests an order via CheckPayForUseType and hands the reply to
 * GoToPay. Every hide recycles the rewards and opens the charge form.
 */
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.Core.Items;
using Assets.Scripts.UI.SpecialEffect.DressUp;
using Assets.Scripts.General;
using Assets.Scripts.UI.Tips;
using Assets.Scripts.UI.Event;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class UIFirstPayForm : BaseForm
    {
        private PayProductConfig _payProductConfig;

        [Space(10)]
        public RewardListBar RewardList;

        [SerializeField]
        private GameObject[] buyButtonGameObjects;
        [SerializeField]
        private PayFirstItem[] payFirstItemList;
        public GameObject[] DynamicGameObjects;
        public GameObject PayListPanelGameObject;

        /// <summary>
        /// Replaced by the list DropManager returns in ShowForm(JsonData).
        /// </summary>
        List<BaseItem> _items = new List<BaseItem>();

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
            ActiveDynamicObjects(true);
            PayListPanelGameObject.SetActive(true);
            // Reset on every show, so GoToNormalPay is not blocked by an earlier purchase attempt.
            PayControl.CANCLICK = true;

            // Invoke finds the method by its string name, so renaming QuestInfo silently breaks
            // the request and the 832 retry.
            Invoke("QuestInfo", 0.1f);
            InitBuyButton();
        }

        public override void OnFormCover()
        {
            base.OnFormCover();
            // Covering hides the dynamic objects, and OnFormDiscover shows them again.
            ActiveDynamicObjects(false);
        }

        public override void OnFormDiscover()
        {
            base.OnFormDiscover();
            ActiveDynamicObjects(true);
        }
        private void QuestInfo()
        {
            ConnectServer.Instance.GetPayInFo(PayInfoType.FirstPay, GetPayFirstInFo);
        }
        public override void OnFormHide()
        {
            base.OnFormHide();
            ActiveDynamicObjects(false);
            PayListPanelGameObject.SetActive(false);
            RewardList.RecycleItems();

            // Runs on every hide, including the path through CloseFirstPay.
            base.ShowForm(UIFormId.UIChargeForm);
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
        private void InitBuyButton()
        {
            // With more config keys than tiles, the form closes and the charge form opens.
            // Otherwise tile i gets key i.
            if (FirstPayConfig.GetKeys().Length > payFirstItemList.Length)
            {
                CloseFirstPay();
                return;
            }
            for (int i = 0; i < payFirstItemList.Length; i++)
            {
                payFirstItemList[i].InitItem(FirstPayConfig.GetKeys()[i]);
                Button ikabt = buyButtonGameObjects[i].GetComponent<Button>();
                ikabt.GetComponent<EventTriggerListener>().enabled = false;
                ikabt.onClick.RemoveAllListeners();
            }
        }

        public void ClickBuy(int firstPayId)
        {
            // The product key is the first-pay id plus 7000, so id 3 becomes 7003. It goes to the
            // pay-type form or is used as the PayProductConfig key.
            int type = firstPayId + 7000;
            switch (ServerData.channelType)
            {
                // Preloaded and GuardAliWx channels pick a payment type through the UIika_payType
                // form; every other channel goes straight to normal pay.
                case ChannelType.Preloaded:
                case ChannelType.GuardAliWx:
                    ShowForm(UIFormId.UIika_payType, PayType.Normal, type);
                    break;
                default:
                    GoToNormalPay(type, firstPayId);
                    break;
            }
        }

        public void CloseFirstPay()
        {
            CloseForm();
            base.ShowForm(UIFormId.UIChargeForm);
        }


        private void GoToNormalPay(int payType, int firstPayId)
        {
            // Returns silently while PayControl has blocked clicks.
            if (!PayControl.CANCLICK)
            {
                return;
            }
            PayObserver.PayStart();
            _payProductConfig = PayProductConfig.Get(payType);
            // Price / 100 is used both in the tip text and as the amount, so a price of 600 shows
            // 6.
            PayControl.Instance.CheckPayForUseType(PayType.First, firstPayId, GetPayBack, string.Format(GameConst.StringPayTip, _payProductConfig.Price / 100), _payProductConfig.Price / 100);
        }

        private void GetPayBack(int code, JsonData data)
        {
            switch (code)
            {
                //请求成功 
                case 0:
                    // The order id is read from index 0 before GoToPay receives the whole reply.
                    PayControl.PayOrderID = data[0].ToString();
                    PayControl.Instance.GoToPay(data, _payProductConfig.Desc, PayChannelType.None);
                    break;
                default:
                    ErrorCode.PayErrorTips(code);
                    Debug.LogError(code);
                    // Closes the pay flow that PayObserver.PayStart opened in GoToNormalPay.
                    PayObserver.PayClose();
                    break;

            }
        }

        private void GetPayFirstInFo(int code, JsonData data)
        {
            switch (code)
            {
                //请求成功
                case 0:
                    // Index 1 of the reply carries the reward data.
                    ShowForm(data[1]);
                    break;
                //首冲请求失败
                case 832:
                    // Retries with the same 0.1 s delay.
                    Invoke("QuestInfo", 0.1f);
                    break;
                //默认 错误退出
                default:
                    CloseForm();
                    Debug.Log("GetPayFirstInFo code " + code);
                    break;
            }
        }

        /// <summary>
        /// 初始化奖励
        /// </summary>
        /// <param name="data"></param>
        private void ShowForm(JsonData data)
        {
            _items.Clear();
            // If the result is null or empty, the bar is left unchanged.
            _items = DropManager.Instance.GetItemsFormJsonMail(data, 0);
            if (_items != null&&_items.Count>0)
            {
                RewardList.Init(_items);
            }
        }
    }
}
