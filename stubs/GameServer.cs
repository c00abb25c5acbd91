// Stand-in for the game's server, which can't be had here. It decides nothing by itself: it gives
// each socket that connects the next session id, prints and keeps every event the client emits,
// and sends the client whatever event the host hands it.
using System;
using System.Collections.Generic;
using SocketIO;

public class GameServer
{
    /// <summary>
    /// Every event the client emitted, as name and JSON text, in order.
    /// </summary>
    public readonly List<(string Name, string Json)> Received = new List<(string Name, string Json)>();
    int LastSessionID;
    SocketIOComponent Client;

    public void Connect(SocketIOComponent socket)
    {
        socket.sid = (++LastSessionID).ToString();
        socket.Server = this;
        Client = socket;
    }

    public void Send(string name, string json)
    {
        Client.Deliver(new SocketIOEvent(name, new JSONObject(json)));
    }

    internal void Receive(string name, JSONObject data)
    {
        Received.Add((name, data.ToString()));
        Console.WriteLine("server <- " + name + " " + data);
    }
}
