using Assets.Scripts.General;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.Rift
{
    /// <summary>
    /// One stage of the rift list, with the challenge times it shows.
    /// </summary>
    public class RiftStage : MonoBehaviour
    {
        public int StageID;
        public RiftType riftType;
        public string _stageName;
        [SerializeField]
        private Text _timesText;

        public void RefreshRiftChanllengeTimes(int times)
        {
            _timesText.text = string.Format(GameConst.StringRiftTimes, times);
        }
    }
}
