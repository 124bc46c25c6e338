/*
 * Shows one trump sprite as this object's only child. SetTrump first clears all existing children,
 * then adds a new object under this transform holding an Image with SpriteManager's sprite for the
 * id.
 */
using Assets.Scripts.Core.Manager;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Trump
{
    /// <summary>
    /// Holds one trump icon as its child.
    /// </summary>
    public class TrumpHub : MonoBehaviour
    {
        public void SetTrump(int trumpId)
        {
            ClearChild();
            var icon = new GameObject("Trump");
            icon.transform.SetParent(transform);
            icon.AddComponent<Image>().sprite = SpriteManager.Instance.GetSprite(trumpId);
        }

        public void ClearChild()
        {
            // Counting down keeps every remaining index valid even if Destroy removes a child from
            // the list at once.
            for (int i = transform.childCount - 1; i >= 0; i--)
            {
                Destroy(transform.GetChild(i).gameObject);
            }
        }
    }
}
