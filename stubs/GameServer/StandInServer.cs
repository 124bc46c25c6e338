// Stand-in for the game's server: an HTTP server on 127.0.0.1 that keeps one player's state, loaded from a
// JSON file and changed in memory as commands come in, and reads the config rows it needs from the game's
// config asset (SerializableSet.json). Every answer is computed from that state and those rows.
// A request is {"cmd", "args": [int...], "token"}; the answer {"code", "data"}. Items are [[head, id, num]]
// with head 1 token, 2 consumable, 3 equipment.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using LitJson;

namespace GameServer
{
    public class StandInServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly JsonData _state;
        private readonly JsonData _config;

        public StandInServer(string statePath, string configPath, int port)
        {
            _state = JsonMapper.ToObject(File.ReadAllText(statePath));
            _config = JsonMapper.ToObject(File.ReadAllText(configPath));
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Serve);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                JsonData request = JsonMapper.ToObject(new StreamReader(context.Request.InputStream).ReadToEnd());
                int[] args = Enumerable.Range(0, request["args"].Count).Select(i => (int)request["args"][i]).ToArray();
                var reply = new JsonData();
                lock (_state)
                {
                    reply["data"] = null;
                    reply["code"] = Handle((string)request["cmd"], args, reply);
                }
                byte[] body = Encoding.UTF8.GetBytes(reply.ToJson());
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        private int Handle(string cmd, int[] args, JsonData reply)
        {
            var data = new JsonData();
            int code = 0;
            switch (cmd)
            {
                case "Login":
                    data["lv"] = _state["levelId"];
                    data["r"] = _state["reborn"];
                    data["day"] = _state["serverDay"];
                    data["d"] = Bag();
                    break;
                case "GetSeaShopInfo":
                    data["l"] = _state["seaLv"];
                    data["r"] = _state["paid"];
                    data["f"] = SeaShopRows();
                    break;
                case "GetSeaShopBuy":
                    code = SeaShopBuy(args[0], data);
                    break;
                case "GetRebornConditions":
                    data["c"] = RebornConditions(Row("Reborns", Int("reborn")));
                    data["d"] = List(Int("rebornExp"), Int("lvExp"));
                    break;
                case "RebornCommit":
                    code = RebornCommit(data);
                    break;
                case "GetRebornExpByLv":
                    _state["rebornExp"] = Int("rebornExp") + Int("lvExp");
                    _state["lvExp"] = 0;
                    data["e"] = _state["rebornExp"];
                    data["c"] = 0;
                    break;
                case "GetRebornExpByItem":
                    code = RebornExpByItem(args[0], data);
                    break;
                case "GetPayInFo":
                    code = PayInfo(args[0], ref data);
                    break;
                case "CheckPayForUseType":
                    _state["orders"] = Int("orders") + 1;
                    data = List("order" + Int("orders"), args[2]);
                    break;
                case "GetQuestEnter":
                    code = QuestEnter(args[0], data);
                    break;
                case "GetQuestSweep":
                    code = QuestSweep(args[0], args[1], args[2], data);
                    break;
                default:
                    code = 404;
                    break;
            }
            if (code == 0)
            {
                reply["data"] = data;
            }
            return code;
        }

        private int SeaShopBuy(int row, JsonData data)
        {
            JsonData shop = Row("SeaShops", row + 1);
            JsonData bought = _state["seaBought"];
            if (row + 1 > Int("seaLv"))
            {
                return 1305;
            }
            if ((int)shop["Count"] - (int)bought[row] <= 0)
            {
                return 1304;
            }
            if ((int)_state["tokens"]["9002"] < (int)shop["Price"])
            {
                return 810;
            }
            _state["tokens"]["9002"] = (int)_state["tokens"]["9002"] - (int)shop["Price"];
            bought[row] = (int)bought[row] + 1;
            data["d"] = Give(shop["Content"]);
            data["i"] = _state["tokens"]["9002"];
            data["f"] = SeaShopRows();
            return 0;
        }

        /// <summary>
        /// [buys left today, bought] for each row.
        /// </summary>
        private JsonData SeaShopRows()
        {
            JsonData rows = List();
            JsonData shops = _config["SeaShops"];
            for (int i = 0; i < shops.Count; i++)
            {
                rows.Add(List((int)shops[i]["Count"] - (int)_state["seaBought"][i], (int)_state["seaBought"][i]));
            }
            return rows;
        }

        /// <summary>
        /// [type, progress, met] for each of the three conditions of the reborn row; type 1 is the
        /// player's level, the others come from the state's progress.
        /// </summary>
        private JsonData RebornConditions(JsonData reborn)
        {
            JsonData conditions = List();
            for (int i = 0; i < 3; i++)
            {
                int type = (int)reborn["Cond"][i * 2];
                int progress = type == 1 ? Int("levelId") % 10000 : (int)_state["progress"][type.ToString()];
                conditions.Add(List(type, progress, progress >= (int)reborn["Cond"][i * 2 + 1] ? 1 : 0));
            }
            return conditions;
        }

        private int RebornCommit(JsonData data)
        {
            int reborn = Int("reborn");
            JsonData row = Row("Reborns", reborn);
            JsonData conditions = RebornConditions(row);
            if (Row("Reborns", reborn + 1) == null || Enumerable.Range(0, 3).Any(i => (int)conditions[i][2] != 1))
            {
                return 1401;
            }
            if (Int("rebornExp") < (int)row["Cultivate"])
            {
                return 1402;
            }
            _state["rebornExp"] = Int("rebornExp") - (int)row["Cultivate"];
            _state["reborn"] = reborn + 1;
            _state["levelId"] = (reborn + 1) * 10000 + 1;
            data["d"] = Give(row["Reward"]);
            data["y"] = List(reborn, reborn + 1, 1, Int("levelId"));
            return 0;
        }

        private int RebornExpByItem(int itemId, JsonData data)
        {
            int held = (int)_state["items"][itemId.ToString()];
            if (held == 0)
            {
                return 1404;
            }
            _state["rebornExp"] = Int("rebornExp") + held * (int)Row("Items", itemId)["Exp"];
            _state["items"][itemId.ToString()] = 0;
            data["e"] = _state["rebornExp"];
            data["d"] = List(List(2, itemId, -held));
            return 0;
        }

        /// <summary>
        /// 0 first purchase: [bought (1/0), rewards of every pack], or 832 while the state's
        /// firstPayBusy counts down; 1 charge: the PayConfig ids still double; 2 mystery: the ids
        /// sold out.
        /// </summary>
        private int PayInfo(int type, ref JsonData data)
        {
            switch (type)
            {
                case 0:
                    if (Int("firstPayBusy") > 0)
                    {
                        _state["firstPayBusy"] = Int("firstPayBusy") - 1;
                        return 832;
                    }
                    JsonData rewards = List();
                    foreach (JsonData pack in Rows("FirstPays"))
                    {
                        foreach (JsonData item in Items(pack["Reward"]))
                        {
                            rewards.Add(item);
                        }
                    }
                    data = List(Int("firstPayDone"), rewards);
                    return 0;
                case 1:
                    data = List();
                    foreach (JsonData pay in Rows("Pays").Where(p => !Contains(_state["chargeDone"], (int)p["Id"])))
                    {
                        data.Add((int)pay["Id"]);
                    }
                    return 0;
                default:
                    data = _state["mysterySold"];
                    return 0;
            }
        }

        private int QuestEnter(int stage, JsonData data)
        {
            JsonData times = _state["riftTimes"];
            if ((int)times[stage.ToString()] <= 0)
            {
                return 840;
            }
            times[stage.ToString()] = (int)times[stage.ToString()] - 1;
            data["t"] = "fight-" + stage + "-" + (int)times[stage.ToString()];
            return 0;
        }

        /// <summary>
        /// The stage's ShowDrop pairs [head, id], each once per time. With the bag full the drops go
        /// to the mail and "f" says so.
        /// </summary>
        private int QuestSweep(int stage, int riftType, int times, JsonData data)
        {
            JsonData left = _state["riftTimes"];
            if (!Contains(_state["cleared"], stage))
            {
                return 839;
            }
            if (times <= 0 || (int)left[stage.ToString()] < times)
            {
                return 840;
            }
            left[stage.ToString()] = (int)left[stage.ToString()] - times;
            string table = riftType == 1 ? "DungeonVips" : riftType == 2 ? "DungeonGolds" : riftType == 3 ? "DungeonFeathers" : "DungeonItems";
            JsonData drop = Row(table, stage)["ShowDrop"];
            JsonData triples = List();
            for (int i = 0; i < drop.Count / 2; i++)
            {
                triples.Add((int)drop[i * 2]);
                triples.Add((int)drop[i * 2 + 1]);
                triples.Add(times);
            }
            if (_state["equipment"].Count >= Int("bagSize"))
            {
                data["f"] = 1;
                data["d"] = List();
                return 0;
            }
            data["d"] = Give(triples);
            return 0;
        }

        private JsonData Bag()
        {
            JsonData bag = List();
            foreach (string id in _state["tokens"].Keys)
            {
                bag.Add(List(1, int.Parse(id), (int)_state["tokens"][id]));
            }
            foreach (string id in _state["items"].Keys)
            {
                bag.Add(List(2, int.Parse(id), (int)_state["items"][id]));
            }
            for (int i = 0; i < _state["equipment"].Count; i++)
            {
                bag.Add(List(3, (int)_state["equipment"][i], 1));
            }
            return bag;
        }

        /// <summary>
        /// Adds the flat triples [head, id, num, ...] to the state and returns them as an item list.
        /// </summary>
        private JsonData Give(JsonData triples)
        {
            JsonData items = Items(triples);
            foreach (JsonData item in items)
            {
                string id = ((int)item[1]).ToString();
                int num = (int)item[2];
                switch ((int)item[0])
                {
                    case 1:
                        _state["tokens"][id] = (_state["tokens"].Keys.Contains(id) ? (int)_state["tokens"][id] : 0) + num;
                        break;
                    case 2:
                        _state["items"][id] = (_state["items"].Keys.Contains(id) ? (int)_state["items"][id] : 0) + num;
                        break;
                    default:
                        for (int i = 0; i < num; i++)
                        {
                            _state["equipment"].Add((int)item[1]);
                        }
                        break;
                }
            }
            return items;
        }

        private static JsonData Items(JsonData triples)
        {
            JsonData items = List();
            for (int i = 0; i < triples.Count / 3; i++)
            {
                items.Add(List((int)triples[i * 3], (int)triples[i * 3 + 1], (int)triples[i * 3 + 2]));
            }
            return items;
        }

        private JsonData[] Rows(string table)
        {
            JsonData rows = _config[table];
            return Enumerable.Range(0, rows.Count).Select(i => rows[i]).ToArray();
        }

        private JsonData Row(string table, int id)
        {
            return Rows(table).FirstOrDefault(r => (int)r["Id"] == id);
        }

        private int Int(string key)
        {
            return (int)_state[key];
        }

        private static bool Contains(JsonData list, int value)
        {
            return Enumerable.Range(0, list.Count).Any(i => (int)list[i] == value);
        }

        private static JsonData List(params object[] values)
        {
            var list = new JsonData();
            list.SetJsonType(JsonType.Array);
            foreach (object value in values)
            {
                list.Add(value is JsonData json ? json : new JsonData(value));
            }
            return list;
        }
    }
}
