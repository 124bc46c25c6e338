using Assets.Scripts.Core.Manager;
using Assets.Scripts.General;
using LitJson;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Reborn
{
    /// <summary>
    /// The exp panel's row for one reborn ball item: how many are held and what each gives; its
    /// button spends them all for reborn exp through the server.
    /// </summary>
    public class GetExpByRebornBall : MonoBehaviour
    {
        [SerializeField]
        private Text _expText;
        private GetRebornExpPanel _panel;
        private int _itemId;

        public void Init(GetRebornExpPanel panel, int itemId)
        {
            _panel = panel;
            _itemId = itemId;
            _expText.text = string.Format(GameConst.StringExpByBall, InventoryManager.Instance.GetConsumableItem(itemId).CurrentAmount, ItemConfig.Get(itemId).Exp);
        }

        public void GetExpClick()
        {
            _panel.DisableFormTouch();
            ConnectServer.Instance.GetRebornExpByItem(_itemId, GetExpBack);
        }

        /// <summary>
        /// Reply: {"e": reborn exp, "d": the items spent, as negative amounts}.
        /// </summary>
        private void GetExpBack(int code, JsonData data)
        {
            if (code != 0)
            {
                _panel.EnableFormTouch();
                ErrorCode.ErrorTip(code);
                return;
            }
            InventoryManager.Instance.AddItemByJson(data["d"]);
            _panel.CurrentExp = (int)data["e"];
            _panel.Refresh();
        }
    }
}
