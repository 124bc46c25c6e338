using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI.Base;
using UnityEngine;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    /// <summary>
    /// The pay-method choice behind UIFormId.UIika_payType: param[0] is the PayType, param[1] the
    /// PayProductConfig id. Each method pays the same order through its own channel.
    /// </summary>
    public class UIPayTypeForm : BaseForm
    {
        private PayType _payType;
        private int _productId;

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            _payType = (PayType)param[0];
            _productId = (int)param[1];
        }

        public override void OnClick(GameObject button)
        {
            base.OnClick(button);
            switch (button.name)
            {
                case "Ali":
                case "WeChat":
                    PayProductConfig product = PayProductConfig.Get(_productId);
                    CloseForm();
                    PayControl.Instance.Buy(_payType, _productId, product.Price / 100, product.Desc, button.name == "Ali" ? PayChannelType.Ali : PayChannelType.WeChat);
                    break;
                case "Close":
                    CloseForm();
                    break;
            }
        }
    }
}
