/*
 * Distribution channels; GameLauncher parses the Channel setting against these exact names.
 */
namespace Assets.Scripts.Core.Manager
{
    public enum ChannelType
    {
        Official,
        Preloaded,
        GuardAliWx
    }
}
