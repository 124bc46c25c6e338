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
    /// <summary>
    /// Opened by UIFirstPayForm whenever that form hides or cannot fit its packs.
    /// </summary>
    public class UIChargeForm : BaseForm
    {
    }
}
