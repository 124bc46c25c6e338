/*
 * Draws the overlays on a mystery shop card: the list of contents, the level-limit badge and the
 * sold-out mark. MysteryItem calls all three setters during its Init.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Assets.Scripts.General;
using Assets.Scripts.Core.Settings;
using Assets.Scripts.Core.Items;

namespace Assets.Scripts.UI.PopUp.Recharge
{
    public class MysteryItemCover : MonoBehaviour
    {
        [SerializeField]
        private Text MysteryDescribeText;
        [SerializeField]
        private Transform LimitTrans;
        [SerializeField]
        private Transform SoldOutTrans;
        [SerializeField]
        private Text MysteryLimitText;
        [SerializeField]
        private Text MysteryDetailText;

        public void SetMysteryDes(string str)
        {
            // Every call hides the describe text and shows the detail text instead.
            MysteryDescribeText.transform.gameObject.SetActive(false);
            MysteryDetailText.transform.gameObject.SetActive(true);
            string textContent = string.Empty;
            // The string is stripped of brackets, split on commas and read as triples. Each
            // triple's first two numbers go to TransformItem with count 1 to get a name and
            // quality; the third is the count printed. "[1,2,3,4,5,6]" gives two lines, and
            // leftover values are ignored.
            string[] contentsStr = str.Replace("[", string.Empty).Replace("]", string.Empty).Split(',');

            for (int i = 0; i < (contentsStr.Length / 3); i++)
            {
                // int.Parse throws on any non-numeric part.
                BaseItem item = ItemTransformer.TransformItem(int.Parse(contentsStr[i * 3]), int.Parse(contentsStr[i * 3 + 1]), 1);
                textContent += string.Format(GameConst.StringMysteryContents, QualityColor.TransToColor(item.ItemName, item.Quality), int.Parse(contentsStr[i * 3 + 2])) + "\n";
            }
            MysteryDetailText.text = textContent;
        }
        public void SetLimitVisible(bool visible,int limitLevel)
        {
            LimitTrans.gameObject.SetActive(visible);
            MysteryLimitText.text = limitLevel.ToString();
        }

        public void SetSoldOutVisible(bool visible)
        {
            SoldOutTrans.gameObject.SetActive(visible);
        }
    }
}
