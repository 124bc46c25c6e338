/*
 * Shows one tip text at a time. Tip_One creates a single Text child on first use and reuses it
 * afterwards. It puts "! " in front of the text when important is set, shows the text, and
 * schedules HideTip for two seconds later.
 */
using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.Tips
{
    /// <summary>
    /// Shows one tip at a time on screen for two seconds.
    /// </summary>
    public class TipControl : MonoBehaviourSingleton<TipControl>
    {
        private Text _tipText;

        public void Tip_One(string text, bool important = false)
        {
            if (_tipText == null)
            {
                var tip = new GameObject("Tip");
                tip.transform.SetParent(transform);
                _tipText = tip.AddComponent<Text>();
            }
            _tipText.text = important ? "! " + text : text;
            _tipText.gameObject.SetActive(true);
            // Cancelling first restarts the two-second timer, so a HideTip still pending from an
            // earlier tip cannot hide this newer one early.
            CancelInvoke("HideTip");
            Invoke("HideTip", 2f);
        }

        private void HideTip()
        {
            _tipText.gameObject.SetActive(false);
        }
    }
}
