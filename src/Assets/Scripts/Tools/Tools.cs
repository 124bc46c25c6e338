namespace Assets.Scripts.Tools
{
}
