namespace GameGlobal
{
}
