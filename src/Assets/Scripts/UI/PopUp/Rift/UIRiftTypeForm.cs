/*
 * Shows the rift list with the remaining challenge count. The count is kept in _times and redrawn
 * through GameConst.StringRiftTimes whenever it changes.
 */
using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Rift
{
    /// <summary>
    /// The open rift list. param[0] is the challenge times left today.
    /// </summary>
    public class UIRiftTypeForm : Base.BaseForm
    {
        [SerializeField]
        private Text _timesText;
        private int _times;

        public override void OnFormShow(params object[] param)
        {
            base.OnFormShow(param);
            // param[0] must be a boxed int; any other type throws when it is cast.
            _times = (int)param[0];
            _timesText.text = string.Format(GameConst.StringRiftTimes, _times);
        }

        public void MinusChanllegeTimes(int times)
        {
            // Example: 5 left minus 2 redraws the count as 3.
            _times -= times;
            _timesText.text = string.Format(GameConst.StringRiftTimes, _times);
        }

        public override void OnClick(GameObject button)
        {
            base.OnClick(button);
            if (button.name == "Close")
            {
                CloseForm();
            }
        }
    }
}
