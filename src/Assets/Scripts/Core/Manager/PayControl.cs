using System;
using Assets.Scripts.General;
using Assets.Scripts.UI.Tips;
using LitJson;
using PaySdk;
using UnityEngine;

namespace Assets.Scripts.Core.Manager
{
    public class PayControl : MonoBehaviourSingleton<PayControl>
    {
        /// <summary>
        /// False from PayObserver.PayStart until the payment ends.
        /// </summary>
        public static bool CANCLICK = true;
        public static string PayOrderID;

        /// <summary>
        /// Asks the server for an order and hands its reply, [orderId, price], to the callback.
        /// </summary>
        public void CheckPayForUseType(PayType type, int id, Action<int, JsonData> callback, string tip, int price)
        {
            Debug.Log(tip);
            ConnectServer.Instance.CheckPayForUseType(type, id, price, callback);
        }

        /// <summary>
        /// Passes the order to the payment SDK; paid or not, the payment ends with its answer.
        /// </summary>
        public void GoToPay(JsonData order, string desc, PayChannelType channel)
        {
            PayPlugin.Pay(order[0].ToString(), desc, (int)order[1], channel.ToString(), paid =>
            {
                TipControl.Instance.Tip_One(paid ? GameConst.StringPayDone : GameConst.StringPayNotDone);
                PayObserver.PayClose();
            });
        }

        /// <summary>
        /// One purchase: the order, then the payment. Ignored while another payment runs.
        /// </summary>
        public void Buy(PayType type, int id, int price, string desc, PayChannelType channel)
        {
            if (!CANCLICK)
            {
                return;
            }
            PayObserver.PayStart();
            CheckPayForUseType(type, id, (code, order) =>
            {
                if (code != 0)
                {
                    ErrorCode.PayErrorTips(code);
                    PayObserver.PayClose();
                    return;
                }
                PayOrderID = order[0].ToString();
                GoToPay(order, desc, channel);
            }, string.Format(GameConst.StringPayTip, price), price);
        }
    }
}
