/*
 * Moves the local player's character from server commands. Start either disables the component
 * when offline, or takes the client's socket and registers one listener for
 * "LocalPlayer|FreeLocomotion_Command". Each event writes axis input, walk and run speeds and the
 * run flag into the DataBase asset. It then passes those, plus the asset's smoothing values, to
 * NetworkFreeLocomotionController.Move on the model held by LocalPlayerModel.localPlayerModel.
 */
using System.Globalization;
using UnityEngine;
using SocketIO;
using NeverRageServer.Utility;

namespace _CalnoNex_NeverRage{
  //IMPLEMENT DATABASE INSTANCE : Script For Controlling Values & Data
  public class DataHandler : MonoBehaviour{
    [Header("DataBase"), Tooltip(" DataBaseInstance :  : If Null [Make Sure the Script Exist-If So]=> Right-Click In The Project Window and Create An Instance of it From The AssetMenu : DragThat Instance Here ==>")]
    public DataBase DataBaseInstance;
    SocketIOComponent Socket;
    string HandlerID;
    void Start(){
      //Check If ClientInstance Not Availble
        if(Client.LocalClientInstance == null){
            print("DATAHANDLER OFFLINE");
            this.enabled = false;
        }
        else{
            Socket = Client.LocalClientInstance.gameObject.GetComponent<LocalClientIdentity>()
            .SocketConnection();
            SocketReceiver();
        }
    }
    void SocketReceiver(){
      Socket.On("LocalPlayer|FreeLocomotion_Command",(SocketIOEvent E)=>{
        // Each payload field is read as JSON text, passed through RemoveQuotes and parsed with the
        // invariant culture, so "0.5" yields 0.5 on any locale.
        DataBaseInstance.vector_data = new Vector2(float.Parse(E.data["LocalPlayer_AxisInput"]["handler"]["horizontal"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture), float.Parse(E.data["LocalPlayer_AxisInput"]["handler"]["vertical"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture));
        DataBaseInstance.walkSpeed = float.Parse(E.data["LocalPlayer_MovementSettings"]["handler"]["walkSpeed"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
        DataBaseInstance.runSpeed = float.Parse(E.data["LocalPlayer_MovementSettings"]["handler"]["runSpeed"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
        float RunResult = float.Parse(E.data["LocalPlayer_isRunning"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
        // The run flag arrives as a number: exactly 1 sets isRunning true, and any other value,
        // such as 0, sets it false.
        DataBaseInstance.isRunning = (RunResult == 1) ? true:false;
        LocalPlayerModel.localPlayerModel.gameObject.GetComponent<NetworkFreeLocomotionController>()
        .Move(DataBaseInstance.vector_data, DataBaseInstance.isRunning, DataBaseInstance.runSpeed, DataBaseInstance.walkSpeed, DataBaseInstance.speedSmoothVelocity, DataBaseInstance.speedSmoothTime);
      });
    }
  }
}
