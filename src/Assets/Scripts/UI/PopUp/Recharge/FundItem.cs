/*
 * Displays one reward row of a fund. InitFundItem fills the icon, level-requirement text and count
 * from the FundConfig, then shows exactly one of three states. The locked button shows when the
 * fund is not bought, or when it is bought, unclaimed and the level is too low. The receive button
 * shows when it is bought, unclaimed and the level is reached; the got-reward mark shows when
 * already claimed. CannotRecieveBtnOnClick tells the player why the locked button cannot be used.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Assets.Scripts.Core.Items;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using Assets.Scripts.UI.Event;
using Assets.Scripts.UI.Tips;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class FundItem : MonoBehaviour
    {
        public Image Icon;
        public GameObject UnReceiveBtn;
        public Button ReceiveBtn;
        public GameObject GotReward;
        public Text ReceLimitText;
        public Image QualityImg;
        public Text ItemCount;
        [HideInInspector]
        public FundConfig Config;
        public int Index;
        public bool Receive;

        private bool haveBought = false;
        public ItemQuality Quality = ItemQuality.Normal;
        public void InitFundItem(int index, FundConfig config, bool buy, bool receive = false)
        {
            // Kept for CannotRecieveBtnOnClick, which runs later without the init arguments.
            haveBought = buy;
            Index = index;
            this.Config = config;
            Receive = receive;

            Icon.sprite = SpriteManager.Instance.GetSprite(this.Config.Icon);
            // Every row's frame uses the Artifact quality sprite.
            QualityImg.sprite = SpriteManager.Instance.GetQualitySprite(ItemQuality.Artifact);
            ReceLimitText.text = string.Format(GameConst.StringLvEnoughCanRec, DataManager.Instance.PlayerData.GetPlayerLevelText(config.Lv));
            ItemCount.text = config.Num.ToString();

            if (!buy)
            {
                UnReceiveBtn.SetActive(true);
                ReceiveBtn.gameObject.SetActive(false);
                GotReward.SetActive(false);
            }
            else
            {
                if (receive)
                {
                    GotReward.SetActive(true);
                    UnReceiveBtn.SetActive(false);
                    ReceiveBtn.gameObject.SetActive(false);
                }
                else
                {
                    // Uses >=, so a player exactly at config.Lv can already receive.
                    if (DataManager.Instance.PlayerData.PlayerLevel >= config.Lv)
                    {
                        UnReceiveBtn.SetActive(false);
                        ReceiveBtn.gameObject.SetActive(true);
                        GotReward.SetActive(false);
                    }
                    else
                    {
                        UnReceiveBtn.SetActive(true);
                        ReceiveBtn.gameObject.SetActive(false);
                        GotReward.SetActive(false);
                    }
                }
            }
        }

        public void CannotRecieveBtnOnClick()
        {
            // Tips are checked in order: not bought first, then level too low. If both checks
            // pass, no tip is shown.
            if (!haveBought)
            {
                TipControl.Instance.Tip_One(GameConst.StringFundNotBuy);
                return;
            }
            if (DataManager.Instance.PlayerData.PlayerLevel < Config.Lv)
            {
                TipControl.Instance.Tip_One(GameConst.StringLevelNotEnough);
                return;
            }

        }
    }
}
