/*
 * Checks the boot and login that every Play runs: the config tables come from the data file, and
 * the seeded player state, including a lambda override of the diamond token, reaches DataManager
 * and InventoryManager.
 */
using Assets.Scripts.Core.Manager;
using Xunit;

public class StartTests
{
    [Fact]
    public void BootFillsTheConfigTablesFromTheDataFile()
    {
        using var play = new Play();
        Assert.Equal("特权礼包3", SeaShopConfig.Get(3).Name);
        Assert.Equal(new[] { 0, 1, 2 }, RebornConfig.GetDictionary().Keys);
        Assert.Equal(new[] { 1, 2 }, SignInConfig.GetKeys());
        Assert.Equal(7, SysOpenLvConfig.Get(9).OpenDay);
        // An unknown id returns null instead of throwing.
        Assert.Null(SeaShopConfig.Get(99));
    }

    [Fact]
    public void LoginHandsThePlayersStateToTheManagers()
    {
        using var play = new Play(state => state["tokens"]["9002"] = 777);
        Assert.Equal(50, DataManager.Instance.PlayerData.PlayerLevel);
        Assert.Equal(0, DataManager.Instance.PlayerData.ReincarnationLevel);
        Assert.Equal(3, DataManager.Instance.ServerDay);
        Assert.True(InventoryManager.Instance.IsTokenEnough(9002, 777));
        // Enough at 777 but not at 778 pins the seeded balance exactly.
        Assert.False(InventoryManager.Instance.IsTokenEnough(9002, 778));
        Assert.Equal(3, InventoryManager.Instance.GetConsumableItem(31).CurrentAmount);
        // An item the player lacks still comes back as an entry with zero amount.
        Assert.Equal(0, InventoryManager.Instance.GetConsumableItem(77).CurrentAmount);
    }
}
