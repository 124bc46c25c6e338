/*
 * Shows the mystery shop. OnFormShow blocks touch and asks the server which bundles are sold out.
 * The reply builds or reuses one MysteryItem and cover per MysteriousStoreConfig key, marks the
 * sold-out bundles and hands each bundle to its item. ShowItemDetail fills the detail panel from a
 * MysteryItem. ButtonBuyOnClick refuses sold-out and level-locked bundles before passing the price
 * to PayControl. Both methods compare PlayerLevel with the bundle's LevelLimit.
 */
using System.Collections.Generic;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.Core.Settings;
using Assets.Scripts.General;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Event;
using Assets.Scripts.UI.Tips;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    /// <summary>
    /// Mystery shop: one MysteryItem and its MysteryItemCover per MysteriousStoreConfig row, sold-out
    /// flags from the server, the details of the bundle clicked, and the buy.
    /// </summary>
    public class UIMysteryShopForm : BaseForm
    {
        /// <summary>
        /// Used itself as the first item; further items are cloned from it under this form's
        /// transform.
        /// </summary>
        [SerializeField]
        private MysteryItem _mysteryItem;
        /// <summary>
        /// Cover template, paired with the items one to one by index.
        /// </summary>
        [SerializeField]
        private MysteryItemCover _mysteryItemCover;
        [SerializeField]
        private Text _detailName;
        [SerializeField]
        private Text _detailDescribe;
        /// <summary>
        /// Hidden on each show and revealed by ShowItemDetail.
        /// </summary>
        [SerializeField]
        private MysteryItemCover _detailCover;
        /// <summary>
        /// Grown on demand and kept across shows, so later replies reuse these objects.
        /// </summary>
        private readonly List<MysteryItem> _items = new List<MysteryItem>();
        private readonly List<MysteryItemCover> _covers = new List<MysteryItemCover>();

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            _detailCover.gameObject.SetActive(false);
            // Touch stays disabled until the reply arrives, and the reply enables it again
            // whatever its code.
            DisableFormTouch();
            ConnectServer.Instance.GetPayInFo(PayInfoType.Mystery, GetMysteryInfoBack);
        }

        /// <summary>
        /// Reply: the ids of the bundles sold out.
        /// </summary>
        private void GetMysteryInfoBack(int code, JsonData data)
        {
            // Enabled before the code check, so a failed request does not leave the form
            // untouchable.
            EnableFormTouch();
            if (code != 0)
            {
                // A failed request closes the form without reading data; this includes -1 from
                // ConnectServer, whose data is null.
                CloseForm();
                return;
            }
            // Item i always shows the row of keys[i], in the order GetKeys returns them.
            int[] keys = MysteriousStoreConfig.GetKeys();
            for (int i = 0; i < keys.Length; i++)
            {
                // The lists only grow: with 4 keys on the first reply, index 0 takes the templates
                // and 1 to 3 are clones; a later reply with 4 keys creates none.
                if (i == _items.Count)
                {
                    _items.Add(i == 0 ? _mysteryItem : Instantiate(_mysteryItem, transform));
                    _covers.Add(i == 0 ? _mysteryItemCover : Instantiate(_mysteryItemCover, transform));
                    // Buttons are hooked only when an item is created, and onClick is assigned
                    // rather than added, so no handler is doubled on later replies.
                    foreach (Button button in _items[i].GetComponentsInChildren<Button>(true))
                    {
                        EventTriggerListener.Get(button.gameObject).onClick = _items[i].OnClick;
                    }
                }
                // A new MysteryData is made on every reply, so sold-out flags never carry over
                // from an earlier reply.
                var mysteryData = new MysteryData { MysteryStoreData = MysteriousStoreConfig.Get(keys[i]) };
                for (int j = 0; j < data.Count; j++)
                {
                    // Example: keys[i] of 5 and data [2, 5] set SoldOut; the |= keeps it set once
                    // any id matches.
                    mysteryData.SoldOut |= (int)data[j] == keys[i];
                }
                _items[i].Init(mysteryData, _covers[i]);
            }
        }

        public override void OnFormHide()
        {
            base.OnFormHide();
            foreach (MysteryItem item in _items)
            {
                // Each item is recycled when the form hides, but the objects stay in the lists for
                // the next show.
                item.Recycle();
            }
        }

        public void ShowItemDetail(MysteryItem item)
        {
            _detailCover.gameObject.SetActive(true);
            // Example: PlayerLevel 30 with LevelLimit 40 shows the limit, and at 40 or more it is
            // hidden; PlayerLevel leaves out the reborn part of the level id.
            _detailCover.SetLimitVisible(DataManager.Instance.PlayerData.PlayerLevel < item._mysteryData.MysteryStoreData.LevelLimit, item._mysteryData.MysteryStoreData.LevelLimit);
            _detailCover.SetSoldOutVisible(item._mysteryData.SoldOut);
            _detailName.text = item._mysteryData.MysteryStoreData.Name;
            _detailDescribe.text = item._mysteryData.MysteryStoreData.SkillDesc;
            _detailCover.SetMysteryDes(item._mysteryData.MysteryStoreData.Contents);
        }

        /// <summary>
        /// A sold-out or level-locked bundle is refused with a tip; any other starts its payment.
        /// </summary>
        public void ButtonBuyOnClick(MysteryData mysteryData)
        {
            if (mysteryData.SoldOut)
            {
                TipControl.Instance.Tip_One(GameConst.StringSoldOut);
                return;
            }
            // Same level rule as the detail panel, compared on PlayerLevel rather than
            // PlayerLevelId.
            if (DataManager.Instance.PlayerData.PlayerLevel < mysteryData.MysteryStoreData.LevelLimit)
            {
                TipControl.Instance.Tip_One(GameConst.StringLevelNotEnough);
                return;
            }
            // Sends the row's Id and Price with PayType.Mystery and PayChannelType.None.
            PayControl.Instance.Buy(PayType.Mystery, mysteryData.MysteryStoreData.Id, mysteryData.MysteryStoreData.Price, mysteryData.MysteryStoreData.Name, PayChannelType.None);
        }

        public override void OnClick(GameObject button)
        {
            base.OnClick(button);
            // Only the button named Close is handled here; other names do nothing after the base
            // handling.
            switch (button.name)
            {
                case "Close":
                    CloseForm();
                    break;
            }
        }
    }
}
