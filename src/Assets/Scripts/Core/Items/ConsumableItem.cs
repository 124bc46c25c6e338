/*
 * A BaseItem whose CurrentAmount reads and writes the inherited Count directly.
 */
namespace Assets.Scripts.Core.Items
{
    public class ConsumableItem : BaseItem
    {
        public int CurrentAmount
        {
            get { return Count; }
            set { Count = value; }
        }
    }
}
