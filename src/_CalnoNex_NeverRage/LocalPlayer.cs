/*
 * Roots the local player and holds its id and socket connection. SetNetworkID stores the id and
 * disables this component when the id is someone else's. For the local id, it takes the socket
 * from LocalClientIdentity, disables GlobalPlayer on the same object and only prints a warning if
 * KeyboardInput or PlayerTransform is missing below. LocalPlayerModel checks this component's
 * enabled state and ID before claiming its static handle.
 */
using UnityEngine;
using SocketIO;
using System;

namespace _CalnoNex_NeverRage{
  //Define Root LocalPlayer Object
  public class LocalPlayer : MonoBehaviour{
    [SerializeField]
    string PlayerID;
    SocketIOComponent Socket;
    public void SetNetworkID(string ID){
      PlayerID = ID;
      if(ID != Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
        print("PLAYER : OFFLINE");
        this.enabled = false;
      }
      else{
        Socket = Client.LocalClientInstance.GetComponent<LocalClientIdentity>().SocketConnection();
        GetComponent<GlobalPlayer>().enabled = false;
        if(GetComponentInChildren<KeyboardInput>() == null || GetComponentInChildren<PlayerTransform>() == null){
          print("Player Needs Script : KeyboardInput, PlayerTransform");
        }
      }
    }
    public void SetLocalPlayerSocketConnection(SocketIOComponent SocketConnection){
      Socket = SocketConnection;
    }
    public string ID(){
      return PlayerID;
    }
    public SocketIOComponent SocketConnection(){
      return Socket;
    }
  }
}
