/// <summary>
/// An empty class marked serializable; it declares no fields to store.
/// </summary>
[System.Serializable]
public class AchievementConfig
{
}
