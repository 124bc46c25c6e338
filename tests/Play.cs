using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Assets.Scripts.Core;
using Assets.Scripts.Core.Manager;
using GameServer;
using LitJson;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example does, on a fresh scene, against the server stand-in on a free port
/// of 127.0.0.1 with player.json as edited; then drives it with the example's own commands.
/// </summary>
public sealed class Play : IDisposable
{
    private readonly StandInServer _server;

    public Play(Action<JsonData> edit = null)
    {
        EngineHost.Reset();
        JsonData state = JsonMapper.ToObject(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "player.json")));
        edit?.Invoke(state);
        string stateFile = Path.GetTempFileName();
        File.WriteAllText(stateFile, state.ToJson());
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        new GameObject("GameLauncher").AddComponent<GameLauncher>();
        ServerData.ServerUrl = "http://127.0.0.1:" + port + "/";
        _server = new StandInServer(stateFile, Path.Combine(AppContext.BaseDirectory, "Resources/Config/SerializableSet.json"), port);
        _server.Start();
        Program.Settle(0.1f);
    }

    /// <summary>
    /// One command of the example, then the screen once nothing is pending.
    /// </summary>
    public string Do(string line)
    {
        string[] words = line.Split(' ');
        Program.Run(words[0], words.Skip(1).ToArray());
        Program.Settle(0.5f);
        return EngineHost.Screen();
    }

    public void StopServer()
    {
        _server.Dispose();
    }

    public void Dispose()
    {
        _server.Dispose();
    }
}
