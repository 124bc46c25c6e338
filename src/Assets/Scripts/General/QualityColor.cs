/*
 * Wraps text in a rich-text colour tag chosen by quality. The array is indexed by the enum value,
 * so Blue (3) picks Colors[3]. No defined quality uses index 0.
 */
using Assets.Scripts.Core.Items;

namespace Assets.Scripts.General
{
    public static class QualityColor
    {
        private static readonly string[] Colors = { "ffffff", "ffffff", "3ee04a", "3aa7ff", "c751ff", "ff9c00", "ff3c3c", "ffe65a" };

        public static string TransToColor(string text, ItemQuality quality)
        {
            return string.Format("<color=#{0}>{1}</color>", Colors[(int)quality], text);
        }
    }
}
