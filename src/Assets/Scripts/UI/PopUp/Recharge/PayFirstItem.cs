/*
 * Displays one first-purchase product tile. InitItem loads the FirstPayConfig by id and fills the
 * icon, description, name and price text. BuyClick passes the stored id to
 * UIFirstPayForm.ClickBuy.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.Scripts.General;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI.Base;
using Assets.Scripts.UI.PopUp.Artifact;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class PayFirstItem : MonoBehaviour
    {
        [SerializeField]
        private Image Icon;
        [SerializeField]
        private Text infoText;
        [SerializeField]
        private Text nameText;
        [SerializeField]
        private Text prieceText;
        private int _firstPayItemId;
        private FirstPayConfig _firstPayConfig;

        public void InitItem(int id)
        {
            _firstPayItemId = id;
            _firstPayConfig = FirstPayConfig.Get(_firstPayItemId);
            Icon.sprite = SpriteManager.Instance.GetSprite(_firstPayConfig.Icon);
            infoText.text = _firstPayConfig.Desc;
            nameText.text = _firstPayConfig.Name;
            prieceText.text = string.Format(GameConst.StringRecharge, _firstPayConfig.Price);
        }

        public void BuyClick()
        {
            // If UIManager does not return a UIFirstPayForm, the click does nothing.
            BaseForm baseForm = UIManager.Instance.GetForm(UIFormId.UIFirstPayForm);
            UIFirstPayForm uFirstPayForm = baseForm as UIFirstPayForm;
            if (uFirstPayForm != null)
            {
                uFirstPayForm.ClickBuy(_firstPayItemId);
            }
        }
    }
}
