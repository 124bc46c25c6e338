/*
 * Sends commands to the game server over HTTP and hands the replies back to Unity's main thread.
 * Each public method is a thin wrapper that names a command and passes its int arguments to Send.
 * Send counts the request, posts it from a thread-pool task and queues a closure holding the
 * result. Update drains that queue every frame, lowering the pending count and invoking each
 * callback. Callbacks run in the order the replies completed, which need not be the order they
 * were sent, and only on frames when this component updates.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Assets.Scripts.General;
using Assets.Scripts.UI.PopUp.Rift;
using LitJson;

namespace Assets.Scripts.Core.Manager
{
    /// <summary>
    /// Posts each request as JSON {"cmd", "args", "token"} to ServerData.ServerUrl. The reply
    /// {"code", "data"} reaches the callback from Update, on the main thread in a later frame; a
    /// request that cannot reach the server ends in code -1.
    /// </summary>
    public class ConnectServer : MonoBehaviourSingleton<ConnectServer>
    {
        /// <summary>
        /// Shared by all requests; a post that takes longer than five seconds throws and so ends in
        /// code -1.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        /// <summary>
        /// Filled by background tasks and emptied only in Update, hence a concurrent queue.
        /// </summary>
        private readonly ConcurrentQueue<Action> _replies = new ConcurrentQueue<Action>();
        /// <summary>
        /// Changed only through Interlocked, because Send raises it on the caller's thread while
        /// Update lowers it.
        /// </summary>
        private int _pending;
        /// <summary>
        /// Null until SetFightHeaders is called; its current value is copied into each request when
        /// Send builds it.
        /// </summary>
        private string _fightToken;

        /// <summary>
        /// Requests sent whose callback has not run yet.
        /// </summary>
        public int Pending
        {
            get { return _pending; }
        }

        private void Update()
        {
            // Each reply lowers Pending before its callback runs, so inside a callback Pending no
            // longer counts that request.
            while (_replies.TryDequeue(out Action reply))
            {
                Interlocked.Decrement(ref _pending);
                reply();
            }
        }

        private void Send(string cmd, Action<int, JsonData> callback, params int[] args)
        {
            // Built on the calling thread, so a token set after this call does not reach this
            // request; with no arguments, args is an empty array. Example: GetSeaShopBuy(2, 100,
            // cb) sends args [2, 100].
            var request = new Dictionary<string, object> { { "cmd", cmd }, { "args", args }, { "token", _fightToken } };
            // Raised before the task starts, so Pending never misses a request whose reply is
            // already queued.
            Interlocked.Increment(ref _pending);
            Task.Run(async () =>
            {
                // Stays -1 with null data when posting, reading or parsing throws; the enqueue
                // after the catch still runs, so every request gets exactly one callback.
                int code = -1;
                JsonData data = null;
                try
                {
                    // The body is parsed whatever the HTTP status; only a JSON body with a code
                    // field yields a server code.
                    HttpResponseMessage response = await Client.PostAsync(ServerData.ServerUrl, new StringContent(JsonMapper.ToJson(request)));
                    JsonData reply = JsonMapper.ToObject(await response.Content.ReadAsStringAsync());
                    code = (int)reply["code"];
                    data = reply["data"];
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogError(cmd + ": " + e.Message);
                }
                // The callback is not called here on the worker thread but queued for Update on
                // the main thread.
                _replies.Enqueue(() => callback(code, data));
            });
        }

        public void Login(Action<int, JsonData> callback)
        {
            Send("Login", callback);
        }

        public void GetSeaShopInfo(Action<int, JsonData> callback)
        {
            Send("GetSeaShopInfo", callback);
        }

        public void GetSeaShopBuy(int row, int price, Action<int, JsonData> callback)
        {
            Send("GetSeaShopBuy", callback, row, price);
        }

        public void GetRebornConditions(Action<int, JsonData> callback)
        {
            Send("GetRebornConditions", callback);
        }

        public void RebornCommit(Action<int, JsonData> callback)
        {
            Send("RebornCommit", callback);
        }

        public void GetRebornExpByLv(Action<int, JsonData> callback)
        {
            Send("GetRebornExpByLv", callback);
        }

        public void GetRebornExpByItem(int itemId, Action<int, JsonData> callback)
        {
            Send("GetRebornExpByItem", callback, itemId);
        }

        public void GetPayInFo(PayInfoType type, Action<int, JsonData> callback)
        {
            Send("GetPayInFo", callback, (int)type);
        }

        public void CheckPayForUseType(PayType type, int id, int price, Action<int, JsonData> callback)
        {
            Send("CheckPayForUseType", callback, (int)type, id, price);
        }

        public void GetQuestEnter(int stageId, RiftType riftType, Action<int, JsonData> callback)
        {
            Send("GetQuestEnter", callback, stageId, (int)riftType);
        }

        public void GetQuestSweep(int stageId, RiftType riftType, int times, Action<int, JsonData> callback)
        {
            Send("GetQuestSweep", callback, stageId, (int)riftType, times);
        }

        /// <summary>
        /// The fight token goes with every later request.
        /// </summary>
        public void SetFightHeaders(string token)
        {
            // Replaces any earlier token; requests already built keep the token they had.
            _fightToken = token;
        }
    }
}
