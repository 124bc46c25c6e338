/*
 * Pairs a mystery store row with its sold-out flag; Type casts the row's Type number to
 * MysteryType.
 */
namespace Assets.Scripts.Core.Settings
{
    public class MysteryData
    {
        public MysteriousStoreConfig MysteryStoreData;
        public bool SoldOut;

        public MysteryType Type
        {
            get { return (MysteryType)MysteryStoreData.Type; }
        }
    }
}
