// The example's part of the host: what the Unity scene and the player prefab would hold, with their
// Inspector fields set. The example's Program and the tests both load the scene through Load.
using _CalnoNex_NeverRage;
using SocketIO;
using UnityEngine;

public class ExampleScene
{
    public DataBase DataBase;
    public GameObject PlayerPrefab;
    public GameServer Server;

    /// <summary>
    /// Clears the engine stand-in's scene and loads a new one. Online, the "Client" object's socket
    /// is connected to a new server stand-in, which gives it the session id "1"; offline, the scene
    /// has no "Client" object.
    /// </summary>
    public static ExampleScene Load(bool online)
    {
        EngineHost.Clear();
        ExampleScene scene = new ExampleScene { DataBase = ScriptableObject.CreateInstance<DataBase>(), Server = new GameServer() };

        GameObject player = new GameObject("Player");
        player.AddComponent<GlobalPlayer>();
        player.AddComponent<LocalPlayer>();
        player.AddComponent<KeyboardInput>().DataBaseInstance = scene.DataBase;
        player.AddComponent<LocalPlayerMovementController>();
        player.AddComponent<CharacterController>();
        GameObject model = new GameObject("Model");
        model.transform.parent = player.transform;
        model.AddComponent<PlayerTransform>().DataBaseInstance = scene.DataBase;
        model.AddComponent<LocalPlayerModel>();
        // Unity sets no order among one object's scripts, so the handler may come before the model.
        model.AddComponent<GlobalDataHandler>();
        model.AddComponent<GlobalPlayerModel>();
        model.AddComponent<NetworkFreeLocomotionController>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = player.transform;
        camera.AddComponent<NetworkCamera>();
        scene.PlayerPrefab = player;

        if (online)
        {
            GameObject client = new GameObject("Client");
            scene.Server.Connect(client.AddComponent<SocketIOComponent>());
            client.AddComponent<LocalClientIdentity>();
            client.AddComponent<Client>().PlayerPrefab = player;
            EngineHost.Load(client);
        }
        GameObject network = new GameObject("Network");
        network.AddComponent<DataEmiter>().DataBaseInstance = scene.DataBase;
        network.AddComponent<DataHandler>().DataBaseInstance = scene.DataBase;
        EngineHost.Load(network);
        return scene;
    }
}
