/*
 * Places and styles one chest marker on the arena reward bar. Each chest reads its config at key
 * 100 plus its ID to get the kill count. It picks its open or closed material from serialized
 * arrays at index ID minus 1, so IDs start at 1 and both arrays need at least that many entries.
 */
using DG.Tweening;

using GameGlobal;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.PopUp.ServerArena
{
    public class BoxItem : MonoBehaviour
    {
        public GameObject Partical;
        public MeshRenderer BoxMesh;
        public Text BoxPregress;
        public int BoxID;

        private PeakArenaChestConfig peakArenaChestConfig;


        [SerializeField]
        private Material[] _serverArenaOpenMaterials;
        [SerializeField]
        private Material[] _serverArenaCloseMaterials;

        public void InitBoxItem(int id, bool finish, bool isGet)
        {
            BoxID = id;
            peakArenaChestConfig = PeakArenaChestConfig.Get(100 + BoxID);
            // The label is the configured kill count followed by a fixed suffix.
            BoxPregress.text = peakArenaChestConfig.KillNum.ToString() + "人";
            RefreshBoxItem(finish, isGet);
        }

        public void InitBoxPosition(int id, float positionX, int maxKillNum)
        {
            BoxID = id;
            peakArenaChestConfig = PeakArenaChestConfig.Get(100 + BoxID);
            // Position is this chest's kill count over the largest, e.g. 30 of 120 places it at
            // 0.25 of positionX. It is then shifted right by half the box width.
            float x = (float)peakArenaChestConfig.KillNum / maxKillNum ;
            RectTransform thisTransform = transform.GetComponent<RectTransform>();
            thisTransform.anchoredPosition = new Vector2(x * positionX + thisTransform.sizeDelta.x / 2, thisTransform.anchoredPosition.y);
        }

        public void RefreshBoxItem(bool finish, bool isGet)
        {
            // Particles show only for a finished chest that is not yet claimed; a claimed chest
            // uses its open material, and any other chest uses the closed one.
            Partical.SetActive(finish && !isGet);

            if (isGet)
            {
                BoxMesh.material = GetServerArenaMaterial(true,BoxID-1);
            }
            else
            {
                BoxMesh.material = GetServerArenaMaterial(false, BoxID - 1);
            }
        }

        private Material GetServerArenaMaterial(bool open,int id)
        {
            if (open)
            {
                return _serverArenaOpenMaterials[id];
            }
            return _serverArenaCloseMaterials[id];
        }
    }
}
