/*
 * Fills one reborn condition row: the text template chosen by type from
 * GameConst.StringRebornConditions, a progress text and a fill bar.
 */
using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Artifact
{
    /// <summary>
    /// One condition row: what is asked, and the progress towards it.
    /// </summary>
    public class ArtifactTaskBar : MonoBehaviour
    {
        [SerializeField]
        private Text _taskText;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private Image _progressImage;
        private UIFormId _formId;

        public void Init(int type, int progress, int target, UIFormId formId)
        {
            _formId = formId;
            // The template's {0} receives the target, e.g. type 2 with target 5 fills that entry
            // with 5.
            _taskText.text = string.Format(GameConst.StringRebornConditions[type], target);
            _progressText.text = string.Format(GameConst.StringTaskProgress, progress, target);
            // Cast to float before dividing, so 3 of 5 gives 0.6 rather than integer 0.
            _progressImage.fillAmount = (float)progress / target;
        }
    }
}
