using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Reborn
{
    /// <summary>
    /// The exp panel's level row: shows the reborn exp the player's levels give, and turns it into
    /// reborn exp through the server.
    /// </summary>
    public class GetExpByLv : MonoBehaviour
    {
        [SerializeField]
        private Text _expText;
        private GetRebornExpPanel _panel;

        public void Init(GetRebornExpPanel panel)
        {
            _panel = panel;
            _expText.text = string.Format(GameConst.StringExpByLv, panel.LvExpCount);
        }

        public void GetExpClick()
        {
            _panel.DisableFormTouch();
            ConnectServer.Instance.GetRebornExpByLv(GetExpBack);
        }

        /// <summary>
        /// Reply: {"e": reborn exp, "c": exp the levels still give}.
        /// </summary>
        private void GetExpBack(int code, JsonData data)
        {
            if (code != 0)
            {
                _panel.EnableFormTouch();
                ErrorCode.ErrorTip(code);
                return;
            }
            _panel.LvExpCount = (int)data["c"];
            _panel.CurrentExp = (int)data["e"];
            _panel.Refresh();
        }
    }
}
