/// <summary>
/// Serializable class that declares no fields or methods, so its instances hold no data.
/// </summary>
[System.Serializable]
public class BossGrowthConfig
{
}
