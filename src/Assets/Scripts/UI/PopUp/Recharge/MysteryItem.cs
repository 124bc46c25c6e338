/*
 * Displays one card in the mystery shop. Init fills the name, description and prices from the
 * MysteryData's store entry. It also drives a separate MysteryItemCover for the contents list, the
 * level-limit overlay and the sold-out overlay, then activates the card. Trump items get an icon
 * through TrumpHub; other types clear it. Clicks are forwarded to the UIMysteryShopForm, which is
 * fetched from UIManager once and cached.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Assets.Scripts.UI.PopUp.Trump;
using Assets.Scripts.General;
using Assets.Scripts.UI.Base;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.Core.Settings;
using Assets.Scripts.Core.Items;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class MysteryItem : MonoBehaviour
    {
        [SerializeField]
        private MysteryType _itemType;
        [SerializeField]
        private Text _itemName;
        [SerializeField]
        private Text _itemDescibe;
        [SerializeField]
        private Text _originPrice;
        [SerializeField]
        private Text _price;
        [SerializeField]
        private TrumpHub _trumpIcon;

        public MysteryData _mysteryData;
        
        private UIMysteryShopForm _parentForm;
        
        public void Init(MysteryData mysteryData,MysteryItemCover mysteryItemCover)
        {
            if (_parentForm == null)
            {
                // Cached after the first lookup. Until Init has run, OnClick returns without doing
                // anything.
                _parentForm = (UIMysteryShopForm)UIManager.Instance.GetForm(UIFormId.UIMysteryShopForm);
            }
            _mysteryData = mysteryData;
            _itemName.text = _mysteryData.MysteryStoreData.Name;
            _itemDescibe.text = _mysteryData.MysteryStoreData.SkillDesc;
            _originPrice.text = string.Format(GameConst.StringOriginPrice, _mysteryData.MysteryStoreData.OriPrice);
            _price.text = string.Format(GameConst.StringRMB, _mysteryData.MysteryStoreData.Price);
            mysteryItemCover.SetMysteryDes(_mysteryData.MysteryStoreData.Contents);
            // The limit overlay shows while the player is below LevelLimit. Level 29 against a
            // limit of 30 shows it; level 30 hides it.
            bool belowLimit = DataManager.Instance.PlayerData.PlayerLevel < _mysteryData.MysteryStoreData.LevelLimit;
            mysteryItemCover.SetLimitVisible(belowLimit, _mysteryData.MysteryStoreData.LevelLimit);
            mysteryItemCover.SetSoldOutVisible(mysteryData.SoldOut);
            gameObject.SetActive(true);
            if (mysteryData.Type == MysteryType.Trump)
            {
                _trumpIcon.SetTrump(mysteryData.MysteryStoreData.TypeId);
            }
            else
            {
                _trumpIcon.ClearChild();
            }
        }

        public void OnClick(GameObject go)
        {
            if (_parentForm == null)
            {
                return;
            }
            switch (go.name)
            {
                case "Image_BGBtn":
                    _parentForm.ShowItemDetail(this);
                    break;

                case "Button":
                    // Buy forwards only once Init has supplied data.
                    if (_mysteryData != null)
                    {
                        _parentForm.ButtonBuyOnClick(_mysteryData);
                    }
                    break;
            }
        }

        public void Recycle()
        {
            _trumpIcon.ClearChild();
        }
    }
}
