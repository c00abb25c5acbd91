using UnityEngine;
using SocketIO;

namespace _CalnoNex_NeverRage{
  public class LocalPlayerModel : MonoBehaviour{
    /// <summary>
    /// Static handle that DataHandler uses to move the local character. The last model whose Start
    /// runs while online wins.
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
          // Assigned before the local-player check, so a remote model can also take this slot.
          localPlayerModel = this;
          //Check If Local Player
          if(GetComponentInParent<LocalPlayer>().enabled && GetComponentInParent<LocalPlayer>().ID() == Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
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
