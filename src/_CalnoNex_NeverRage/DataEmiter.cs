/*
 * Sends the local player's input and transform state to the server every frame over the shared
 * Socket.IO connection. Start fetches that connection from the LocalClientIdentity on
 * Client.LocalClientInstance. When no client exists, Start disables the component instead, which
 * keeps Update from running without a socket. Update reads values from the DataBase asset assigned
 * in the Inspector and turns each group into string fields of a JSON object. It then emits five
 * events in a fixed order: axis input, delta time, transform, mouse buttons and keys. Every event
 * is sent each frame whether or not its values changed.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using SocketIO;

namespace _CalnoNex_NeverRage{
  //IMPLEMENT DATABASE INSTANCE : Script For Controlling Values & Data
  public class DataEmiter : MonoBehaviour{
    /// <summary>
    /// Shared asset that Update reads for axis, transform, mouse and key values, and into which it
    /// writes deltaTime. Nothing here checks it for null, so it must be assigned in the Inspector
    /// before the component runs.
    /// </summary>
    [Header("DataBase"), Tooltip(" DataBaseInstance :  : If Null [Make Sure the Script Exist-If So]=> Right-Click In The Project Window and Create An Instance of it From The AssetMenu : DragThat Instance Here ==>")]
    public DataBase DataBaseInstance;
    /// <summary>
    /// Assigned only in Start's online branch. Update depends on it being set, which holds because
    /// the offline branch disables the component before the first Update.
    /// </summary>
    SocketIOComponent Socket;
    void OnEnable(){
    }
    void Start(){
      //Check If ClientInstance Not Availble
        if(Client.LocalClientInstance == null){
            print("EMITTER OFFLINE");
            // Disabling the component here stops Unity from calling Update, so no Emit is
            // attempted on the unset Socket.
            this.enabled = false;
        }
        else{
            // The connection is held by LocalClientIdentity, and the other components in this
            // namespace fetch the same one. This class only sends on it and never opens or closes
            // it.
            Socket = Client.LocalClientInstance.gameObject.GetComponent<LocalClientIdentity>()
            .SocketConnection();
        }
    }
    /// <summary>
    /// Runs each frame while enabled and allocates four fresh dictionaries plus new JSON objects on
    /// every call, so nothing carries over between frames.
    /// </summary>
    void Update(){
        //AxisInput
        var HorizontalVertical_Data = new Dictionary<string,string>();
        // Invariant formatting fixes the decimal point regardless of machine locale: a horizontal
        // value of 0.5 is sent as "0.5", never "0,5". This matches the invariant float.Parse used
        // by the receiving handlers in this namespace.
        HorizontalVertical_Data["horizontal"] = DataBaseInstance.horizontal.ToString(CultureInfo.InvariantCulture);
        HorizontalVertical_Data["vertical"] = DataBaseInstance.vertical.ToString(CultureInfo.InvariantCulture);
        Socket.Emit("HorizontalVerticalInput_Request", new JSONObject(HorizontalVertical_Data));
        // The frame time is stored on the shared DataBase before it is sent, so the asset holds
        // the same value that went out this frame.
        DataBaseInstance.deltaTime = Time.deltaTime;
        // Unlike the other events, this one carries a JSONObject built from a single formatted
        // string rather than from a dictionary.
        Socket.Emit("DeltaTime", new JSONObject(DataBaseInstance.deltaTime.ToString(CultureInfo.InvariantCulture)));
        //Transform -TransformInput
        var Transform_Data = new Dictionary<string,string>();
        //Transform.position
        Transform_Data["positionx"] = DataBaseInstance.positionx.ToString(CultureInfo.InvariantCulture);
        Transform_Data["positiony"] = DataBaseInstance.positiony.ToString(CultureInfo.InvariantCulture);
        Transform_Data["positionz"] = DataBaseInstance.positionz.ToString(CultureInfo.InvariantCulture);
        //Transform.rotation
        Transform_Data["rotationx"] = DataBaseInstance.rotationx.ToString(CultureInfo.InvariantCulture);
        Transform_Data["rotationy"] = DataBaseInstance.rotationy.ToString(CultureInfo.InvariantCulture);
        Transform_Data["rotationz"] = DataBaseInstance.rotationz.ToString(CultureInfo.InvariantCulture);
        // Position and rotation go out as six separate string fields. The same six key names
        // appear under GlobalPlayer_Transfrom in the commands GlobalDataHandler applies, where the
        // rotation values are passed to Quaternion.Euler.
        Socket.Emit("Transform_Request", new JSONObject(Transform_Data));
        ///-MouseInput
        var MouseInput_Data = new Dictionary<string,string>();
        //RightKey
        MouseInput_Data["mouseright"] = DataBaseInstance.RightMousePress.ToString();
        //LeftKey
        MouseInput_Data["mouseleft"] = DataBaseInstance.LeftMousePress.ToString();
        // Mouse values use plain ToString with no culture argument, unlike the numeric fields
        // above.
        Socket.Emit("MouseInput_Request", new JSONObject(MouseInput_Data));
        //Keyboard Input
        var Keypress_Data = new Dictionary<string,string>();
        // Each key name mirrors a DataBase field one to one, so a new key needs both a field on
        // the asset and an entry here. Assigning through the indexer overwrites rather than throws
        // if a name is repeated.
        Keypress_Data["None_key"] = DataBaseInstance.None_key.ToString();
        Keypress_Data["Backspace_key"] = DataBaseInstance.Backspace_key.ToString();
        Keypress_Data["Delete_key"] = DataBaseInstance.Delete_key.ToString();
        Keypress_Data["Tab_key"] = DataBaseInstance.Tab_key.ToString();
        Keypress_Data["Clear_key"] = DataBaseInstance.Clear_key.ToString();
        Keypress_Data["Return_key"] = DataBaseInstance.Return_key.ToString();
        Keypress_Data["Pause_key"] = DataBaseInstance.Pause_key.ToString();
        Keypress_Data["Escape_key"] = DataBaseInstance.Escape_key.ToString();
        Keypress_Data["Space_key"] = DataBaseInstance.Space_key.ToString();
        Keypress_Data["UpArrow_key"] = DataBaseInstance.UpArrow_key.ToString();
        Keypress_Data["DownArrow_key"] = DataBaseInstance.DownArrow_key.ToString();
        Keypress_Data["RightArrow_key"] = DataBaseInstance.RightArrow_key.ToString();
        Keypress_Data["LeftArrow_key"] = DataBaseInstance.LeftArrow_key.ToString();
        Keypress_Data["Insert_key"] = DataBaseInstance.Insert_key.ToString();
        Keypress_Data["Pipe_key"] = DataBaseInstance.Pipe_key.ToString();
        Keypress_Data["Tilde_key"] = DataBaseInstance.Tilde_key.ToString();
        Keypress_Data["CapsLock_key"] = DataBaseInstance.CapsLock_key.ToString();
        Keypress_Data["RightShift_key"] = DataBaseInstance.RightShift_key.ToString();
        Keypress_Data["LeftShift_key"] = DataBaseInstance.LeftShift_key.ToString();
        Keypress_Data["RightControl_key"] = DataBaseInstance.RightControl_key.ToString();
        Keypress_Data["LeftControl_key"] = DataBaseInstance.LeftControl_key.ToString();
        Keypress_Data["RightAlt_key"] = DataBaseInstance.RightAlt_key.ToString();
        Keypress_Data["LeftAlt_key"] = DataBaseInstance.LeftAlt_key.ToString();
        Keypress_Data["F1_key"] = DataBaseInstance.F1_key.ToString();
        Keypress_Data["F2_key"] = DataBaseInstance.F2_key.ToString();
        Keypress_Data["F3_key"] = DataBaseInstance.F3_key.ToString();
        Keypress_Data["F4_key"] = DataBaseInstance.F4_key.ToString();
        Keypress_Data["F5_key"] = DataBaseInstance.F5_key.ToString();
        Keypress_Data["F6_key"] = DataBaseInstance.F6_key.ToString();
        Keypress_Data["F7_key"] = DataBaseInstance.F7_key.ToString();
        Keypress_Data["F8_key"] = DataBaseInstance.F8_key.ToString();
        Keypress_Data["F9_key"] = DataBaseInstance.F9_key.ToString();
        Keypress_Data["F10_key"] = DataBaseInstance.F10_key.ToString();
        Keypress_Data["F11_key"] = DataBaseInstance.F11_key.ToString();
        Keypress_Data["F12_key"] = DataBaseInstance.F12_key.ToString();
        Keypress_Data["F13_key"] = DataBaseInstance.F13_key.ToString();
        Keypress_Data["F14_key"] = DataBaseInstance.F14_key.ToString();
        Keypress_Data["F15_key"] = DataBaseInstance.F15_key.ToString();
        Keypress_Data["PageUp_key"] = DataBaseInstance.PageUp_key.ToString();
        Keypress_Data["PageDown_key"] = DataBaseInstance.PageDown_key.ToString();
        Keypress_Data["Exclaim_symbol_key"] = DataBaseInstance.Exclaim_symbol_key.ToString();
        Keypress_Data["A_key"] = DataBaseInstance.A_key.ToString();
        Keypress_Data["B_key"] = DataBaseInstance.B_key.ToString();
        Keypress_Data["C_key"] = DataBaseInstance.C_key.ToString();
        Keypress_Data["D_key"] = DataBaseInstance.D_key.ToString();
        Keypress_Data["E_key"] = DataBaseInstance.E_key.ToString();
        Keypress_Data["F_key"] = DataBaseInstance.F_key.ToString();
        Keypress_Data["G_key"] = DataBaseInstance.G_key.ToString();
        Keypress_Data["H_key"] = DataBaseInstance.H_key.ToString();
        Keypress_Data["I_key"] = DataBaseInstance.I_key.ToString();
        Keypress_Data["J_key"] = DataBaseInstance.J_key.ToString();
        Keypress_Data["K_key"] = DataBaseInstance.K_key.ToString();
        Keypress_Data["L_key"] = DataBaseInstance.L_key.ToString();
        Keypress_Data["M_key"] = DataBaseInstance.M_key.ToString();
        Keypress_Data["N_key"] = DataBaseInstance.N_key.ToString();
        Keypress_Data["O_key"] = DataBaseInstance.O_key.ToString();
        Keypress_Data["P_key"] = DataBaseInstance.P_key.ToString();
        Keypress_Data["Q_key"] = DataBaseInstance.Q_key.ToString();
        Keypress_Data["R_key"] = DataBaseInstance.R_key.ToString();
        Keypress_Data["S_key"] = DataBaseInstance.S_key.ToString();
        Keypress_Data["T_key"] = DataBaseInstance.T_key.ToString();
        Keypress_Data["U_key"] = DataBaseInstance.U_key.ToString();
        Keypress_Data["V_key"] = DataBaseInstance.V_key.ToString();
        Keypress_Data["W_key"] = DataBaseInstance.W_key.ToString();
        Keypress_Data["X_key"] = DataBaseInstance.X_key.ToString();
        Keypress_Data["Y_key"] = DataBaseInstance.Y_key.ToString();
        Keypress_Data["Z_key"] = DataBaseInstance.Z_key.ToString();
        Keypress_Data["Alpha0_key"] = DataBaseInstance.Alpha0_key.ToString();
        Keypress_Data["Alpha1_key"] = DataBaseInstance.Alpha1_key.ToString();
        Keypress_Data["Alpha2_key"] = DataBaseInstance.Alpha2_key.ToString();
        Keypress_Data["Alpha3_key"] = DataBaseInstance.Alpha3_key.ToString();
        Keypress_Data["Alpha4_key"] = DataBaseInstance.Alpha4_key.ToString();
        Keypress_Data["Alpha5_key"] = DataBaseInstance.Alpha5_key.ToString();
        Keypress_Data["Alpha6_key"] = DataBaseInstance.Alpha6_key.ToString();
        Keypress_Data["Alpha7_key"] = DataBaseInstance.Alpha7_key.ToString();
        Keypress_Data["Alpha8_key"] = DataBaseInstance.Alpha8_key.ToString();
        Keypress_Data["Alpha9_key"] = DataBaseInstance.Alpha9_key.ToString();
        // All key states travel together in one event per frame rather than one event per key.
        Socket.Emit("Keypress_Request", new JSONObject(Keypress_Data));
    }
  }
}
