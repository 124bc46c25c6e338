/*
 * Shows the recharge form listing every PayConfig pack. On show it blocks touch and requests
 * charge info. The reply marks which packs show the double tag, and a failed reply closes the
 * form. Buy clicks are recognised by button name and the PayItem on the button's parent, then sent
 * to PayControl with the config's id, price and diamond text.
 */
using UnityEngine;
using UnityEngine.UI;
using LitJson;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.UI.RedDotTip;
using Assets.Scripts.Core.Player;
using Assets.Scripts.General;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI.Tips;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class UIChargeForm : BaseForm
    {
        [SerializeField]
        private PayItem _payItem;
        private readonly System.Collections.Generic.List<PayItem> _payItems = new System.Collections.Generic.List<PayItem>();

        /// <summary>
        /// One PayItem per PayConfig row: the template and its clones, made before base.Init so
        /// that every buy button reaches OnClick.
        /// </summary>
        public override void Init()
        {
            int[] keys = PayConfig.GetKeys();
            for (int i = 0; i < keys.Length; i++)
            {
                // Row 0 reuses the serialized template and later rows are clones under this
                // transform, so _payItems[i] matches keys[i].
                _payItems.Add(i == 0 ? _payItem : Instantiate(_payItem, transform));
                _payItems[i].InitPayItem(keys[i]);
            }
            base.Init();
        }

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            DisableFormTouch();
            ConnectServer.Instance.GetPayInFo(PayInfoType.Charge, GetChargeInfoBack);
        }

        /// <summary>
        /// Reply: the ids of the packs whose first purchase is still open, which show the double
        /// tag.
        /// </summary>
        private void GetChargeInfoBack(int code, JsonData data)
        {
            EnableFormTouch();
            if (code != 0)
            {
                CloseForm();
                return;
            }
            foreach (PayItem item in _payItems)
            {
                bool isDouble = false;
                // Each item scans the whole reply, which must be an array of ints. With data [2,
                // 5], the item with id 5 gets the tag.
                for (int i = 0; i < data.Count; i++)
                {
                    isDouble |= (int)data[i] == item.PayItemID;
                }
                item.SetIsDouble(isDouble);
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
                case "ButtonBuy":
                    // The ButtonBuy object's parent must carry the PayItem that InitPayItem set
                    // up.
                    PayConfig payConfig = PayConfig.Get(button.transform.parent.GetComponent<PayItem>().PayItemID);
                    PayControl.Instance.Buy(PayType.Normal, payConfig.Id, payConfig.Price, string.Format(GameConst.StringPayDiamondText, payConfig.Diamond), PayChannelType.None);
                    break;
            }
        }
    }
}
