using UnityEngine;
using SocketIO;

namespace _CalnoNex_NeverRage{
  public class LocalPlayerModel : MonoBehaviour{
    /// <summary>
    /// Static handle that DataHandler uses to move the local character. Only the local player's
    /// model takes it.
    /// </summary>
    public static LocalPlayerModel localPlayerModel;
    SocketIOComponent Socket;
    public string ModelID;
    void Start(){
      //Check If ClientInstance Not Availble
        if(Client.LocalClientInstance == null){
            print("Player Model : OFFLINE");
            this.enabled = false;
        }
        else{
          //Check If Local Player
          if(GetComponentInParent<LocalPlayer>().enabled && GetComponentInParent<LocalPlayer>().ID() == Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
              localPlayerModel = this;
              ModelID = Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID();
              //set local player network connection
              Socket = Client.LocalClientInstance.GetComponent<LocalClientIdentity>().SocketConnection();
          }
        }
    }
    public SocketIOComponent socket(){
      return Socket;
    }
  }
}
