using Assets.Scripts.UI.Event;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.Base
{
    /// <summary>
    /// A pop-up form. UIManager calls Init once, then the show, hide, cover and discover hooks.
    /// </summary>
    [RequireComponent(typeof(GraphicRaycaster))]
    public class BaseForm : MonoBehaviour
    {
        /// <summary>
        /// Every button of the form hands its click to OnClick.
        /// </summary>
        public virtual void Init()
        {
            foreach (Button button in GetComponentsInChildren<Button>(true))
            {
                EventTriggerListener.Get(button.gameObject).onClick = OnClick;
            }
        }

        public virtual void OnFormShow(params object[] param)
        {
        }

        public virtual void OnFormHide()
        {
        }

        public virtual void OnFormCover()
        {
        }

        public virtual void OnFormDiscover()
        {
        }

        public virtual void OnClick(GameObject button)
        {
        }

        public void CloseForm()
        {
            UIManager.Instance.CloseForm(this);
        }

        public void ShowForm(UIFormId id, params object[] param)
        {
            UIManager.Instance.ShowForm(id, param);
        }

        public void DisableFormTouch()
        {
            GetComponent<GraphicRaycaster>().enabled = false;
        }

        public void EnableFormTouch()
        {
            GetComponent<GraphicRaycaster>().enabled = true;
        }
    }
}
