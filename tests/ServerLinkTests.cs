/*
 * Checks that ConnectServer delivers callbacks only when Program.Settle runs, never inside the
 * call or from another thread, and that an unreachable server yields a non-zero code.
 */
using System.Threading;
using Assets.Scripts.Core.Manager;
using UnityEngine;
using Xunit;

public class ServerLinkTests
{
    [Fact]
    public void TheCallbackComesInALaterFrameNotInsideTheCall()
    {
        using var play = new Play();
        int code = -99;
        ConnectServer.Instance.GetSeaShopInfo((c, data) => code = c);
        // The sleep gives a background delivery time to happen; the code stays -99 until Settle.
        Thread.Sleep(300);
        Assert.Equal(-99, code);
        Program.Settle(0);
        Assert.Equal(0, code);
    }

    [Fact]
    public void AnUnreachableServerGivesANonZeroCode()
    {
        using var play = new Play();
        play.StopServer();
        int code = 0;
        ConnectServer.Instance.GetSeaShopInfo((c, data) => code = c);
        Program.Settle(0);
        Assert.NotEqual(0, code);
    }
}
