/*
 * Item quality grades valued 1 to 7; QualityColor indexes its colour table by these values.
 */
namespace Assets.Scripts.Core.Items
{
    public enum ItemQuality
    {
        Normal = 1,
        Green = 2,
        Blue = 3,
        Purple = 4,
        Orange = 5,
        Red = 6,
        Artifact = 7
    }
}
