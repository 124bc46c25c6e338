/*
 * Displays one recharge pack tile. InitPayItem loads the PayConfig and fills the icon, fixed
 * texts, diamond amounts and price; later, UIChargeForm calls SetIsDouble to say whether the
 * first-purchase bonus applies. RefreshDiamonds uses that flag to pick the gift amount and redraw
 * the totals. SetIsDouble can run before InitPayItem, so it checks payConfig for null before
 * touching config values.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.Scripts.General;
using Assets.Scripts.Core.Manager;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class PayItem : MonoBehaviour
    {
        /// <summary>
        /// 首冲标签
        /// </summary>
        [SerializeField]
        private Sprite[] doublSprites;
        [SerializeField]
        private Image doublImage;
        /// <summary>
        /// 图标
        /// </summary>
        public Image Icon;
        /// <summary>
        /// 购买按钮
        /// </summary>
        public GameObject ButtonBuy;
        /// <summary>
        /// 是否首冲
        /// </summary>
        public GameObject ISDouble;
        /// <summary>
        /// 宝石总数
        /// </summary>
        public Text AllDiamondNum;
        /// <summary>
        /// 首冲标题  首冲双倍
        /// </summary>
        public Text PayStartText;
        /// <summary>
        /// 购买后的宝石
        /// </summary>
        public Text PayRealNum;
        /// <summary>
        /// 首冲赠送文本
        /// </summary>
        public Text PayGiftText;
        /// <summary>
        /// 首冲赠送数额
        /// </summary>
        public Text PayGiftNum;
        /// <summary>
        /// 结尾文本
        /// </summary>
        public Text PayEndText;
        /// <summary>
        /// 价格
        /// </summary>
        public Text Money;

        private PayConfig payConfig;

        /// <summary>
        /// 商品id
        /// </summary>
        public int PayItemID;

        /// <summary>
        /// Defaults to false, so the refresh inside InitPayItem first shows the ExtraDiamond gift.
        /// </summary>
        private bool _isDouble;

        /// <summary>
        /// 初始化充值面板
        /// </summary>
        /// <param name="id"></param>
        public void InitPayItem(int id)
        {
            PayItemID = id;
            payConfig = PayConfig.Get(id);
            Icon.sprite = SpriteManager.Instance.GetSprite(payConfig.Icon);
            InitInfo();
            RefreshDiamonds();
            Money.text = string.Format(GameConst.StringRMB, payConfig.Price);
            gameObject.SetActive(true);
            ButtonBuy.gameObject.SetActive(true);
        }

        /// <summary>
        /// 是否是首冲
        /// </summary>
        /// <param name="isDouble"></param>
        public void SetIsDouble(bool isDouble)
        {
            _isDouble = isDouble;
            if (isDouble && payConfig != null)
            {
                // FirstPayTimes indexes the tag sprite array, so it must stay within doublSprites.
                doublImage.sprite = doublSprites[payConfig.FirstPayTimes];
            }
            // The tag is hidden by a clear colour rather than by deactivating it.
            doublImage.color = isDouble ? Color.white : Color.clear;
            if (payConfig != null)
            {
                RefreshDiamonds();
            }
        }
        private void InitInfo()
        {
            PayStartText.text = GameConst.StringPayInitText;
            PayEndText.text = GameConst.StringPayEndText;
        }
        private void RefreshDiamonds()
        {
            // Gift is FirstPay in the double state and ExtraDiamond otherwise, and the total is
            // Diamond + gift. With Diamond 60, FirstPay 60 and ExtraDiamond 6, the double state
            // shows 120 total and 60 gift; otherwise 66 and 6.
            int gift = _isDouble ? payConfig.FirstPay : payConfig.ExtraDiamond;
            AllDiamondNum.text = string.Format(GameConst.StringPayDiamondText, payConfig.Diamond + gift);
            PayRealNum.text = string.Format(GameConst.StringPayDiamondText, payConfig.Diamond);
            PayGiftText.text = _isDouble ? GameConst.StringPayFirstGiftText : GameConst.StringPayLastGiftText;
            PayGiftNum.text = string.Format(GameConst.StringPayDiamondText, gift);

            // The header and gift label appear only in the double state, while the gift number
            // stays visible.
            PayStartText.gameObject.SetActive(_isDouble);
            PayGiftText.gameObject.SetActive(_isDouble);
        }
    }
}
