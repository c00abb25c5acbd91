// Stand-in for the Socket.IO-for-Unity client library, which no registry serves: SocketIOComponent,
// SocketIOEvent and JSONObject, with only the members that src/ calls. The socket talks to the
// GameServer stand-in instead of a network; JSONObject hands the JSON work to System.Text.Json.
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using UnityEngine;

namespace SocketIO
{
    public class SocketIOEvent
    {
        public string name;
        public JSONObject data;

        public SocketIOEvent(string name, JSONObject data)
        {
            this.name = name;
            this.data = data;
        }
    }

    public class SocketIOComponent : MonoBehaviour
    {
        /// <summary>
        /// The session id that the server gave at connect.
        /// </summary>
        public string sid;

        internal GameServer Server;
        readonly Dictionary<string, List<Action<SocketIOEvent>>> Handlers = new Dictionary<string, List<Action<SocketIOEvent>>>();
        readonly Queue<SocketIOEvent> Received = new Queue<SocketIOEvent>();

        /// <summary>
        /// Adds a handler; every handler of a name gets each event, in the order they were added.
        /// </summary>
        public void On(string ev, Action<SocketIOEvent> callback)
        {
            if (!Handlers.ContainsKey(ev))
            {
                Handlers[ev] = new List<Action<SocketIOEvent>>();
            }
            Handlers[ev].Add(callback);
        }

        public void Emit(string ev, JSONObject data)
        {
            Server.Receive(ev, data);
        }

        /// <summary>
        /// Queues an event from the server until this component's next Update.
        /// </summary>
        internal void Deliver(SocketIOEvent ev)
        {
            Received.Enqueue(ev);
        }

        /// <summary>
        /// Hands the queued events to their handlers on the main thread, in the order they came.
        /// </summary>
        public void Update()
        {
            while (Received.Count > 0)
            {
                SocketIOEvent ev = Received.Dequeue();
                if (!Handlers.TryGetValue(ev.name, out List<Action<SocketIOEvent>> handlers))
                {
                    continue;
                }
                foreach (Action<SocketIOEvent> handler in handlers)
                {
                    try
                    {
                        handler(ev);
                    }
                    catch (Exception exception)
                    {
                        UnityEngine.Debug.LogException(exception);
                    }
                }
            }
        }
    }
}

public class JSONObject
{
    readonly JsonNode Node;

    JSONObject(JsonNode node)
    {
        Node = node;
    }

    /// <summary>
    /// An object of string values.
    /// </summary>
    public JSONObject(Dictionary<string, string> dic)
    {
        JsonObject node = new JsonObject();
        foreach (KeyValuePair<string, string> pair in dic)
        {
            node[pair.Key] = pair.Value;
        }
        Node = node;
    }

    public JSONObject(string str) : this(JsonNode.Parse(str))
    {
    }

    /// <summary>
    /// The child under key, or null when there is none.
    /// </summary>
    public JSONObject this[string key]
    {
        get
        {
            JsonNode child = (Node as JsonObject)?[key];
            return child == null ? null : new JSONObject(child);
        }
    }

    /// <summary>
    /// Compact JSON text; string values keep their quotes.
    /// </summary>
    public override string ToString()
    {
        return Node == null ? "null" : Node.ToJsonString();
    }
}
