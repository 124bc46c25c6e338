/*
 * Forwards pointer clicks on a GameObject to a single onClick delegate, which receives that
 * GameObject.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.Scripts.UI.Event
{
    public class EventTriggerListener : MonoBehaviour, IPointerClickHandler
    {
        public Action<GameObject> onClick;

        public static EventTriggerListener Get(GameObject go)
        {
            // Returns the listener already present, so repeated Get calls on one object share one
            // component.
            return go.GetComponent<EventTriggerListener>() ?? go.AddComponent<EventTriggerListener>();
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // With no handler assigned, clicks are ignored.
            if (onClick != null)
            {
                onClick(gameObject);
            }
        }
    }
}
