namespace Assets.Scripts.UI.SpecialEffect.DressUp
{
}
