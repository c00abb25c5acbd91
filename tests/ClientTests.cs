// One test a job, run through the example's scene, the engine stand-in and the server stand-in.
// The tests share static state (the scene, Client.LocalClientInstance), so they run one at a time.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using _CalnoNex_NeverRage;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ClientTests
{
    /// <summary>
    /// Time step passed to every EngineHost.Frame call; the expected displacements are speed times
    /// this value, so a run at 6 covers 6 * 0.02 = 0.12 in one frame.
    /// </summary>
    const float FrameTime = 0.02f;

    /// <summary>
    /// The example's scene with the local player "1" and the remote player "2" spawned, on a machine
    /// whose locale writes decimal commas.
    /// </summary>
    static ExampleScene Spawned()
    {
        // A comma-decimal culture is set so that the period-decimal values the tests send and
        // expect (the "2.5" walk speed, the "0.02" delta time) still have to round-trip.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        // Passing true loads the scene with a client; the offline test passes false.
        ExampleScene scene = ExampleScene.Load(true);
        scene.Server.Send("SpawnPlayer_Command", "{\"GlobalPlayerID_Data\":\"1\"}");
        scene.Server.Send("SpawnPlayer_Command", "{\"GlobalPlayerID_Data\":\"2\"}");
        // Two frames pass before the scene is returned, so each test starts after the spawn
        // commands have been handled.
        EngineHost.Frame(FrameTime);
        EngineHost.Frame(FrameTime);
        return scene;
    }

    static GameObject Player(string id)
    {
        // Single throws if no player, or more than one, reports this id, so a duplicate spawn
        // fails the test here.
        return EngineHost.FindAll<GlobalPlayer>().Single(player => player.ID() == id).gameObject;
    }

    static Transform Model(string id)
    {
        // Find returns null when there is no child named "Model", so a missing model surfaces as a
        // NullReferenceException in the caller.
        return Player(id).transform.Find("Model");
    }

    static string Locomotion(string who, string id, string horizontal, string vertical, string isRunning)
    {
        // A null id leaves out the GlobalPlayerID_Data field, as the local commands do. For
        // example, ("GlobalPlayer", "2", "0", "1", "0") targets player 2 with vertical 1. Every
        // value, including the speeds 2.5 and 6, is sent as a JSON string.
        return "{" + (id == null ? "" : "\"GlobalPlayerID_Data\":\"" + id + "\",")
            + "\"" + who + "_AxisInput\":{\"handler\":{\"horizontal\":\"" + horizontal + "\",\"vertical\":\"" + vertical + "\"}},"
            + "\"" + who + "_MovementSettings\":{\"handler\":{\"walkSpeed\":\"2.5\",\"runSpeed\":\"6\"}},"
            + "\"" + who + "_isRunning\":\"" + isRunning + "\"}";
    }

    static void AssertAt(Transform transform, float x, float y, float z, float rotationy)
    {
        // Positions are compared to 4 decimal places and the yaw to 3. eulerAngles.y reads back in
        // the 0 to 360 range, so a yaw set as -90 is expected as 270.
        Assert.Equal(x, transform.position.x, 4);
        Assert.Equal(y, transform.position.y, 4);
        Assert.Equal(z, transform.position.z, 4);
        Assert.Equal(rotationy, transform.eulerAngles.y, 3);
    }

    [Fact]
    public void SpawningMakesOneLocalAndOneRemotePlayer()
    {
        Spawned();
        GameObject local = Player("1"), remote = Player("2");
        // The local player has its input, transform and LocalPlayer scripts enabled and
        // GlobalPlayer disabled; the remote player is the reverse, with its camera inactive.
        Assert.True(local.GetComponent<KeyboardInput>().enabled);
        Assert.True(local.GetComponentInChildren<PlayerTransform>().enabled);
        Assert.True(local.GetComponent<LocalPlayer>().enabled);
        Assert.False(local.GetComponent<GlobalPlayer>().enabled);
        Assert.False(remote.transform.Find("Camera").gameObject.activeSelf);
        Assert.False(remote.GetComponent<KeyboardInput>().enabled);
        Assert.False(remote.GetComponent<LocalPlayer>().enabled);
        Assert.False(remote.GetComponentInChildren<LocalPlayerModel>().enabled);
        Assert.False(remote.GetComponentInChildren<PlayerTransform>().enabled);
        Assert.False(remote.GetComponent<LocalPlayerMovementController>().enabled);
        Assert.False(remote.GetComponent<CharacterController>().enabled);
        // The static model reference has to point at player 1's model, not player 2's.
        Assert.True(LocalPlayerModel.localPlayerModel == local.GetComponentInChildren<LocalPlayerModel>());
        Assert.Equal("2", remote.GetComponentInChildren<GlobalPlayerModel>().ModelID);
    }

    [Fact]
    public void InputCaptureCopiesHeldKeysAndClearsReleasedOnes()
    {
        ExampleScene scene = Spawned();
        // Keys passed to Frame are held for that frame only; D and W give both axes 1.
        EngineHost.Frame(FrameTime, KeyCode.D, KeyCode.W, KeyCode.Mouse0);
        Assert.Equal(1f, scene.DataBase.horizontal);
        Assert.Equal(1f, scene.DataBase.vertical);
        Assert.True(scene.DataBase.D_key && scene.DataBase.W_key && scene.DataBase.LeftMousePress && !scene.DataBase.RightMousePress);
        // A frame with no keys resets every captured value, so the capture writes each frame
        // rather than only on presses.
        EngineHost.Frame(FrameTime);
        Assert.Equal(0f, scene.DataBase.horizontal);
        Assert.Equal(0f, scene.DataBase.vertical);
        Assert.False(scene.DataBase.D_key || scene.DataBase.W_key || scene.DataBase.LeftMousePress);
        EngineHost.Frame(FrameTime, KeyCode.PageUp);
        Assert.True(scene.DataBase.PageUp_key && !scene.DataBase.PageDown_key);
        // Pressing PageDown clears PageUp in the same frame, and the reverse.
        EngineHost.Frame(FrameTime, KeyCode.PageDown);
        Assert.True(scene.DataBase.PageDown_key && !scene.DataBase.PageUp_key);
    }

    [Fact]
    public void TransformCaptureCopiesTheLocalModelsPositionAndRotation()
    {
        ExampleScene scene = Spawned();
        Model("1").position = new Vector3(1, 2, 3);
        Model("1").eulerAngles = new Vector3(0, -10, 0);
        EngineHost.Frame(FrameTime);
        Assert.Equal((1f, 2f, 3f), (scene.DataBase.positionx, scene.DataBase.positiony, scene.DataBase.positionz));
        // The yaw set as -10 is captured as 350.
        Assert.Equal((0f, 350f, 0f), (scene.DataBase.rotationx, scene.DataBase.rotationy, scene.DataBase.rotationz));
    }

    [Fact]
    public void UploadSendsTheDataBaseEveryFrame()
    {
        ExampleScene scene = Spawned();
        EngineHost.Frame(FrameTime, KeyCode.D, KeyCode.W);
        // Clearing after one frame leaves only the next frame's sends, so the five event names are
        // checked in order.
        scene.Server.Received.Clear();
        EngineHost.Frame(FrameTime, KeyCode.D, KeyCode.W);
        Assert.Equal(new[] { "HorizontalVerticalInput_Request", "DeltaTime", "Transform_Request", "MouseInput_Request", "Keypress_Request" },
            scene.Server.Received.Select(ev => ev.Name));
        Assert.Contains("\"horizontal\":\"1\"", scene.Server.Received[0].Json);
        // Under the comma culture this still has to read "0.02".
        Assert.Equal("0.02", scene.Server.Received[1].Json);
        Assert.Contains("\"W_key\":\"True\"", scene.Server.Received[4].Json);
    }

    [Fact]
    public void LocalLocomotionMovesTheLocalModelAtWalkOrRunSpeed()
    {
        ExampleScene scene = Spawned();
        // A copy of the player that is no one's: its model must not take the local model's place.
        UnityEngine.Object.Instantiate(scene.PlayerPrefab);
        EngineHost.Frame(FrameTime);
        scene.Server.Send("LocalPlayer|FreeLocomotion_Command", Locomotion("LocalPlayer", null, "1", "0", "1"));
        EngineHost.Frame(FrameTime);
        // Horizontal 1 with isRunning "1" runs: x = 6 * 0.02 = 0.12, facing 90.
        AssertAt(Model("1"), 6 * FrameTime, 0, 0, 90);
        scene.Server.Send("LocalPlayer|FreeLocomotion_Command", Locomotion("LocalPlayer", null, "0", "-1", "2"));
        EngineHost.Frame(FrameTime);
        // Vertical -1 with isRunning "2" walks: z = -2.5 * 0.02 = -0.05, x stays at 0.12, facing
        // 180.
        AssertAt(Model("1"), 6 * FrameTime, 0, -2.5f * FrameTime, 180);
        AssertAt(Model("2"), 0, 0, 0, 0);
    }

    [Fact]
    public void RemoteTransformPutsOnlyThatPlayersModelInPlace()
    {
        ExampleScene scene = Spawned();
        string transform = "\"GlobalPlayer_Transfrom\":{\"handler\":{\"positionx\":\"1\",\"positiony\":\"2\",\"positionz\":\"3\",\"rotationx\":\"0\",\"rotationy\":\"-90\",\"rotationz\":\"0\"}}";
        scene.Server.Send("MoveGlobalPlayer_Command", "{\"GlobalPlayerID_Data\":\"2\"," + transform + "}");
        EngineHost.Frame(FrameTime);
        AssertAt(Model("2"), 1, 2, 3, 270);
        // The id 9 matches no player, and the Replace turns positionx into "7"; player 2 must stay
        // where the first command put it, and player 1 must stay at the origin.
        scene.Server.Send("MoveGlobalPlayer_Command", "{\"GlobalPlayerID_Data\":\"9\"," + transform.Replace("\"1\"", "\"7\"") + "}");
        EngineHost.Frame(FrameTime);
        AssertAt(Model("2"), 1, 2, 3, 270);
        AssertAt(Model("1"), 0, 0, 0, 0);
    }

    [Fact]
    public void RemoteLocomotionMovesTheRemoteModelOnly()
    {
        ExampleScene scene = Spawned();
        scene.Server.Send("GlobalPlayer|FreeLocomotion_Command", Locomotion("GlobalPlayer", "2", "0", "1", "0"));
        EngineHost.Frame(FrameTime);
        // isRunning "0" walks: z = 2.5 * 0.02 = 0.05, and the yaw stays 0.
        AssertAt(Model("2"), 0, 0, 2.5f * FrameTime, 0);
        AssertAt(Model("1"), 0, 0, 0, 0);
    }

    [Fact]
    public void WithoutAClientEveryScriptGoesOfflineAndNothingIsSent()
    {
        // Console output is captured to check the offline messages; the finally block restores the
        // writer so later tests print normally.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            ExampleScene scene = ExampleScene.Load(false);
            GameObject player = UnityEngine.Object.Instantiate(scene.PlayerPrefab);
            EngineHost.Frame(FrameTime, KeyCode.W);
            EngineHost.Frame(FrameTime, KeyCode.W);
            // The seven offline lines must appear exactly once each and in this order over both
            // frames; empty entries from trailing newlines are dropped.
            Assert.Equal(new[] { "GLOBALPLAYERS UNAVAILABLE: Player is OFFLINE", "EMITTER OFFLINE", "DATAHANDLER OFFLINE",
                "Player KeyboardInput: OFFLINE", "Player Transform: OFFLINE", "Player Model : OFFLINE", "GLOBALDATAHANDLER : OFFLINE" },
                output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
            MonoBehaviour[] offline = { EngineHost.FindAll<DataEmiter>().Single(), EngineHost.FindAll<DataHandler>().Single(),
                player.GetComponent<KeyboardInput>(), player.GetComponentInChildren<PlayerTransform>(), player.GetComponentInChildren<LocalPlayerModel>(),
                player.GetComponentInChildren<GlobalPlayerModel>(), player.GetComponentInChildren<GlobalDataHandler>() };
            // Each listed script disables itself without a client, nothing reaches the server, and
            // holding W for two frames leaves vertical at 0.
            Assert.All(offline, script => Assert.False(script.enabled));
            Assert.Empty(scene.Server.Received);
            Assert.Equal(0f, scene.DataBase.vertical);
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
