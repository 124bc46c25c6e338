/*
 * Checks the cross-server arena's chests and opening countdown, using the Play harness's call
 * command to invoke component methods with text arguments. The countdown depends on
 * DataManager.Instance.ServerDay. The private midnight field is set by reflection, so the daily
 * rollover happens inside a short wait.
 */
using System;
using System.Reflection;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI.PopUp.ServerArena;
using Xunit;

public class ServerArenaTests
{
    [Fact]
    public void ChestsShowKillsParticlesMaterialsAndPosition()
    {
        using var play = new Play();
        // Chest 1 unopened shows the particle effect, the closed material and the kill target.
        string screen = play.Do("call BoxItem InitBoxItem 1 true false");
        Assert.Contains("Partical: *", screen);
        Assert.Contains("BoxMesh: [_serverArenaCloseMaterials0]", screen);
        Assert.Contains("BoxPregress: 30人", screen);
        // Refreshing as opened removes the particles and swaps in the open material.
        screen = play.Do("call BoxItem RefreshBoxItem true true");
        Assert.DoesNotContain("Partical", screen);
        Assert.Contains("BoxMesh: [_serverArenaOpenMaterials0]", screen);
        Assert.Contains("BoxItem: @300,0", play.Do("call BoxItem InitBoxPosition 2 600 120"));
    }

    [Fact]
    public void TheCountdownShowsDaysThenHoursThenOpens()
    {
        using var play = new Play();
        // Login leaves ServerDay at 3, and the text reads 4 days.
        Assert.Contains("OpenTimeText: 4天后开启", play.Do("call ServerArenaControl CheckServerArenaTime"));
        DataManager.Instance.ServerDay = 6;
        // On day 6 the countdown switches to hours and minutes; on day 7 it is gone and OpenArena
        // is set.
        Assert.Matches("OpenTimeText: \\d+小时\\d+分后开启", play.Do("call ServerArenaControl CheckServerArenaTime"));
        DataManager.Instance.ServerDay = 7;
        Assert.DoesNotContain("OpenTimeText", play.Do("call ServerArenaControl CheckServerArenaTime"));
        Assert.True(ServerArenaControl.Instance.OpenArena);
    }

    [Fact]
    public void MidnightRefreshesTheDaysAndEndsTheCountdown()
    {
        using var play = new Play();
        FieldInfo midnight = typeof(ServerArenaControl).GetField("midnight", BindingFlags.NonPublic | BindingFlags.Instance);
        play.Do("call ServerArenaControl CheckServerArenaTime");
        // Setting midnight to now makes the rollover fall within the wait, which moves ServerDay
        // from 3 to 4 and the countdown to 3 days.
        midnight.SetValue(ServerArenaControl.Instance, DateTime.Now);
        Assert.Contains("OpenTimeText: 3天后开启", play.Do("wait 61"));
        Assert.Equal(4, DataManager.Instance.ServerDay);
        DataManager.Instance.ServerDay = 6;
        play.Do("call ServerArenaControl CheckServerArenaTime");
        midnight.SetValue(ServerArenaControl.Instance, DateTime.Now);
        // From day 6, the rollover reaches the opening day, so the countdown ends.
        Assert.DoesNotContain("OpenTimeText", play.Do("wait 2"));
        Assert.True(ServerArenaControl.Instance.OpenArena);
    }
}
