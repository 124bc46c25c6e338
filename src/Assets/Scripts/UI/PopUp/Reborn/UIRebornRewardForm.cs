/*
 * Shows the reward details for a reincarnation level. The first parameter is a RebornConfig whose
 * Id and top values fill the InfoConfig 2910 text. The second is the item list the RewardListBar
 * draws, recycled when the form hides.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.Customs;
using Assets.Scripts.Core.Items;

namespace Assets.Scripts.UI.PopUp.Reborn
{
    public class UIRebornRewardForm : BaseForm
    {
        public Text RebornContent;
        public RewardListBar RewardListBar;

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            // Parameters must arrive in this order: the config, then a List<BaseItem>, as
            // UIReBornForm passes them.
            RebornConfig config = (RebornConfig)param[0];
            RebornContent.text = string.Format(InfoConfig.Get(2910).Text, config.Id, config.TopStreng, config.TopStar, config.TopGem, config.TopWing);
            RewardListBar.Init((List<BaseItem>)param[1]);
        }
        public override void OnFormHide()
        {
            base.OnFormHide();
            RewardListBar.RecycleItems();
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
    }
}
