/*
 * Moves a remote player's model from server commands on the shared socket. Start disables the
 * component when offline or when the model belongs to the local player. Otherwise it takes the
 * socket, copies the model's id into HandlerID and registers two listeners. Every instance's
 * listeners see every event but act only when the event's GlobalPlayerID_Data equals HandlerID, so
 * each model responds only to its own player's data. One command sets position and rotation
 * directly; the other stores locomotion values in GlobalDataInstance and calls
 * NetworkFreeLocomotionController.Move on this object.
 */
using System.Globalization;
using UnityEngine;
using SocketIO;
using NeverRageServer.Utility;

namespace _CalnoNex_NeverRage{
  //IMPLEMENT DATABASE INSTANCE : Script For Controlling Values & Data
  public class GlobalDataHandler : MonoBehaviour{
    /// <summary>
    /// Stays unset until Start's online branch runs, and incoming events are matched against it by
    /// exact string equality.
    /// </summary>
    [SerializeField] string HandlerID;
    SocketIOComponent Socket;
    GlobalDataBase GlobalDataInstance;
    void Start(){
      //Check If ClientInstance Not Availble
        if(Client.LocalClientInstance == null){
            print("GLOBALDATAHANDLER : OFFLINE");
            this.enabled = false;
        }
        else{
            //Set Global Player Model Object Component
            if(GetComponent<GlobalPlayerModel>().ModelID == Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
              this.enabled=false;
            }
            else{
              Socket = Client.LocalClientInstance.gameObject.GetComponent<LocalClientIdentity>()
              .SocketConnection();
              // The id is copied from GlobalPlayerModel.ModelID. That value is set in
              // GlobalPlayerModel.Start, which its DefaultExecutionOrder runs before this one.
              HandlerID = GetComponent<GlobalPlayerModel>().ModelID;
              SocketReceiver();
            }
        }
    }
    void Update(){
    }
    void SocketReceiver(){
      Socket.On("MoveGlobalPlayer_Command",(SocketIOEvent E)=>{
        // The id is read before any other field, so events for other players are skipped without
        // parsing their transform data.
        string EventPlayerID = E.data["GlobalPlayerID_Data"].ToString().RemoveQuotes();
        if(HandlerID == EventPlayerID){
          float positionx = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["positionx"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float positiony = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["positiony"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float positionz = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["positionz"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float rotationx = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["rotationx"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float rotationy = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["rotationy"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float rotationz = float.Parse(E.data["GlobalPlayer_Transfrom"]["handler"]["rotationz"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          transform.position = new Vector3(positionx,positiony,positionz);
          // The three rotation values are Euler angles in degrees; for example, (0, 90, 0) turns
          // the model to face world +X.
          transform.rotation = Quaternion.Euler(rotationx,rotationy,rotationz);
        }
      });
      Socket.On("GlobalPlayer|FreeLocomotion_Command",(SocketIOEvent E)=>{
        string EventPlayerID = E.data["GlobalPlayerID_Data"].ToString().RemoveQuotes();
        if(HandlerID == EventPlayerID){
          GlobalDataInstance.vector_data = new Vector2(float.Parse(E.data["GlobalPlayer_AxisInput"]["handler"]["horizontal"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture), float.Parse(E.data["GlobalPlayer_AxisInput"]["handler"]["vertical"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture));
          GlobalDataInstance.walkSpeed = float.Parse(E.data["GlobalPlayer_MovementSettings"]["handler"]["walkSpeed"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          GlobalDataInstance.runSpeed = float.Parse(E.data["GlobalPlayer_MovementSettings"]["handler"]["runSpeed"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          float RunResult = float.Parse(E.data["GlobalPlayer_isRunning"].ToString().RemoveQuotes(), CultureInfo.InvariantCulture);
          // Exactly 1 sets isRunning true, and any other parsed number sets it false.
          GlobalDataInstance.isRunning = (RunResult == 1) ? true:false;
          GetComponent<NetworkFreeLocomotionController>()
          .Move(GlobalDataInstance.vector_data, GlobalDataInstance.isRunning, GlobalDataInstance.runSpeed, GlobalDataInstance.walkSpeed, GlobalDataInstance.speedSmoothVelocity, GlobalDataInstance.speedSmoothTime);
        }
      });
    }
  }
}
