// The start, as its users run it: the host's part and no more. It starts the game server stand-in with a
// player state file, creates the boot object as the first scene would, then reads commands, one a line:
//   open <UIFormId> [args]      what the menus outside this part would do (UIManager.ShowForm);
//                               UIStageRiftTypeForm takes stage id, RiftType, canSweep, needItem, times,
//                               max, GameMode and gets a RiftStage built from its view
//   click <name or a/b/c path>  a tap on that object of the open UI
//   wait <seconds>              frames for that long
//   call <prefab> <method> [args]  a row whose form is outside this part, built once from its view
// After each command it runs frames until nothing is pending and prints the screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Assets.Scripts.Core;
using Assets.Scripts.Core.Manager;
using Assets.Scripts.UI;
using Assets.Scripts.UI.PopUp.Rift;
using GameServer;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program
{
    private static readonly Dictionary<string, Component> Rows = new Dictionary<string, Component>();

    public static void Main(string[] args)
    {
        string statePath = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "player.json");
        new GameObject("GameLauncher").AddComponent<GameLauncher>();
        using var server = new StandInServer(statePath, Path.Combine(AppContext.BaseDirectory, "Resources/Config/SerializableSet.json"), new Uri(ServerData.ServerUrl).Port);
        server.Start();
        Settle(0.1f);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            Console.WriteLine("> " + line);
            try
            {
                Run(words[0], words.Skip(1).ToArray());
            }
            catch (Exception e)
            {
                Console.WriteLine("(" + (e.InnerException ?? e).Message + ")");
            }
            Settle(0.5f);
            Console.Write(EngineHost.Screen());
        }
    }

    public static void Run(string command, string[] args)
    {
        switch (command)
        {
            case "open":
                UIFormId id = Enum.Parse<UIFormId>(args[0]);
                if (id == UIFormId.UIStageRiftTypeForm)
                {
                    RiftStage stage = Object.Instantiate(Resources.Load<GameObject>("UI/RiftStage")).GetComponent<RiftStage>();
                    stage.StageID = int.Parse(args[1]);
                    stage.riftType = Enum.Parse<RiftType>(args[2]);
                    stage._stageName = args[2] + " " + args[1];
                    UIManager.Instance.ShowForm(id, stage, bool.Parse(args[3]), bool.Parse(args[4]), int.Parse(args[5]), int.Parse(args[6]), Enum.Parse<GameMode>(args[7]));
                }
                else
                {
                    UIManager.Instance.ShowForm(id, args.Skip(1).Select(a => (object)int.Parse(a)).ToArray());
                }
                break;
            case "click":
                if (!EngineHost.Click(EngineHost.Find(args[0])))
                {
                    Console.WriteLine("(nothing there to click)");
                }
                break;
            case "wait":
                Settle(float.Parse(args[0]));
                break;
            case "call":
                if (!Rows.TryGetValue(args[0], out Component row) || row == null)
                {
                    GameObject built = Object.Instantiate(Resources.Load<GameObject>("UI/" + args[0]));
                    row = built.GetComponentsInChildren<Component>(true).First(c => c.GetType().Name == args[0]);
                    Rows[args[0]] = row;
                }
                MethodInfo method = row.GetType().GetMethod(args[1]);
                ParameterInfo[] parameters = method.GetParameters();
                method.Invoke(row, parameters.Select((p, i) => i + 2 < args.Length ? Convert(p.ParameterType, args[i + 2]) : p.DefaultValue).ToArray());
                break;
            default:
                Console.WriteLine("commands: open, click, wait, call");
                break;
        }
    }

    private static object Convert(Type type, string value)
    {
        if (type.IsEnum)
        {
            return Enum.Parse(type, value);
        }
        MethodInfo get = type.GetMethod("Get", BindingFlags.Public | BindingFlags.Static, new[] { typeof(int) });
        return get != null ? get.Invoke(null, new object[] { int.Parse(value) }) : System.Convert.ChangeType(value, type);
    }

    /// <summary>
    /// Frames for the given time; while a request waits for its answer, frames that take no time.
    /// </summary>
    public static void Settle(float seconds)
    {
        float end = Time.time + seconds;
        for (int i = 0; i < 5000 && (Time.time < end || ConnectServer.Instance.Pending > 0); i++)
        {
            if (ConnectServer.Instance.Pending > 0)
            {
                Thread.Sleep(1);
                EngineHost.Frame(0);
            }
            else
            {
                EngineHost.Frame();
            }
        }
    }
}
