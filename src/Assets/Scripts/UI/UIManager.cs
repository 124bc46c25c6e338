using System.Collections.Generic;
using Assets.Scripts.General;
using Assets.Scripts.UI.Base;
using UnityEngine;

namespace Assets.Scripts.UI
{
    /// <summary>
    /// Opens forms on a stack: the one shown covers the one beneath, and closing the top uncovers
    /// it again.
    /// </summary>
    public class UIManager : MonoBehaviourSingleton<UIManager>
    {
        private readonly Dictionary<UIFormId, BaseForm> _forms = new Dictionary<UIFormId, BaseForm>();
        private readonly List<BaseForm> _openForms = new List<BaseForm>();
        private BaseForm _stillCovered;

        /// <summary>
        /// Loads the form's view on first use and calls Init once, then shows it on top.
        /// </summary>
        public BaseForm ShowForm(UIFormId id, params object[] param)
        {
            if (!_forms.TryGetValue(id, out BaseForm form))
            {
                form = Instantiate(Resources.Load<GameObject>("UI/" + id)).GetComponent<BaseForm>();
                _forms[id] = form;
                form.Init();
            }
            BaseForm top = _openForms.Count > 0 ? _openForms[_openForms.Count - 1] : null;
            if (top != null && top != form && top != _stillCovered)
            {
                top.OnFormCover();
            }
            _openForms.Remove(form);
            _openForms.Add(form);
            form.gameObject.SetActive(true);
            form.OnFormShow(param);
            return form;
        }

        /// <summary>
        /// Hides the form; the form beneath is uncovered unless the hide itself showed another.
        /// </summary>
        public void CloseForm(BaseForm form)
        {
            if (!_openForms.Remove(form))
            {
                return;
            }
            BaseForm beneath = _openForms.Count > 0 ? _openForms[_openForms.Count - 1] : null;
            form.gameObject.SetActive(false);
            _stillCovered = beneath;
            form.OnFormHide();
            _stillCovered = null;
            if (beneath != null && _openForms[_openForms.Count - 1] == beneath)
            {
                beneath.OnFormDiscover();
            }
        }

        public BaseForm GetForm(UIFormId id)
        {
            _forms.TryGetValue(id, out BaseForm form);
            return _openForms.Contains(form) ? form : null;
        }

        public void ClearPopUpForm()
        {
            while (_openForms.Count > 0)
            {
                CloseForm(_openForms[_openForms.Count - 1]);
            }
        }
    }
}
