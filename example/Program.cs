// Does Unity's part for the scripts under src/: loads the example scene, then reads standard input
// a line at a time. "frame KEY..." runs one 0.02 s frame with those keys held and prints each
// spawned player's model; any other line, "<event name> <JSON>", goes to the server stand-in, which
// sends it to the client.
using System;
using System.Linq;
using _CalnoNex_NeverRage;
using UnityEngine;

ExampleScene scene = ExampleScene.Load(true);
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2);
    if (words[0] == "frame")
    {
        KeyCode[] held = words.Skip(1).SelectMany(keys => keys.Split(' ', StringSplitOptions.RemoveEmptyEntries)).Select(Enum.Parse<KeyCode>).ToArray();
        EngineHost.Frame(0.02f, held);
        foreach (GlobalPlayer player in EngineHost.FindAll<GlobalPlayer>())
        {
            Transform model = player.transform.Find("Model");
            Console.WriteLine("player " + player.ID() + ": position " + model.position + " rotation " + model.eulerAngles);
        }
    }
    else if (words[0].Length > 0)
    {
        scene.Server.Send(words[0], words.Length > 1 ? words[1] : "{}");
    }
}
