/*
 * Shows a panel of ways to gain rebirth experience and reads and writes that experience through
 * the parent rebirth form. Init stores the form and then calls Refresh, which sets up the three
 * child items with this panel. Touch input on the panel is switched by enabling or disabling its
 * raycaster.
 */
using Assets.Scripts.General;
using Assets.Scripts.UI.PopUp.Reborn;
using UnityEngine;
using UnityEngine.UI;

public class GetRebornExpPanel : CacheMonoBehaviour
{

    [SerializeField]
    private GraphicRaycaster _raycaster;
    [SerializeField]
    private GetExpByLv _lvItem;
    [SerializeField]
    private GetExpByRebornBall _rebornBallItem;
    [SerializeField]
    private GetExpByRebornBall _rebornSuperBallItem;

    private UIReBornForm _parentForm;

    public int LvExpCount = 0;

    /// <summary>
    /// Passes reads and writes through to the parent form, so it fails until Init has run.
    /// </summary>
    public float CurrentExp
    {
        get { return _parentForm.CurrentExp; }
        set { _parentForm.CurrentExp = value; }
    }

    public bool ExpEnough
    {
        get { return _parentForm.ExpEnough; }
    }

    public float NeedExp
    {
        get { return _parentForm.NeedExp; }
    }

    public void Init(UIReBornForm form)
    {
        _parentForm = form;
        Refresh();
    }

    public void Refresh()
    {
        // A refresh turns touch back on, undoing any earlier DisableFormTouch.
        EnableFormTouch();
        _lvItem.Init(this);
        // Both ball items share one component type and differ only in the integer passed.
        _rebornBallItem.Init(this,31);
        _rebornSuperBallItem.Init(this,35);
    }

    public void DisableFormTouch()
    {
        // With the raycaster off, this canvas's UI stops receiving pointer events.
        _raycaster.enabled = false;
    }

    public void EnableFormTouch()
    {
        _raycaster.enabled = true;
    }

    public void Close()
    {
        gameObject.SetActive(false);
    }
}
