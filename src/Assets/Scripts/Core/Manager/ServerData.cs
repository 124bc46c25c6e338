namespace Assets.Scripts.Core.Manager
{
    /// <summary>
    /// Filled from Resources/Config/ServerSettings at start.
    /// </summary>
    public static class ServerData
    {
        public static string ServerUrl;
        public static ChannelType channelType;
    }
}
