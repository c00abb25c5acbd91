/*
 * Gives a remote player's model the id of its owning GlobalPlayer. OnEnable disables the component
 * when offline, and otherwise finds GlobalPlayer among its parents. Start then copies that
 * player's ID into ModelID, or, if the id is the local player's, disables the component and leaves
 * ModelID as it was.
 */
using UnityEngine;
using SocketIO;

namespace _CalnoNex_NeverRage{
  // Runs before GlobalDataHandler, whose Start copies the ModelID set in this Start.
  [DefaultExecutionOrder(-1)]
  public class GlobalPlayerModel : MonoBehaviour{
    GlobalPlayer globalplayer;
    public GameObject globalPlayerObject;
    [SerializeField]
    public string ModelID;
    void OnEnable(){
      //Check If ClientInstance Not Availble
        if(Client.LocalClientInstance == null){
            print("GLOBALPLAYERS UNAVAILABLE: Player is OFFLINE");
            this.enabled = false;
        }
        else{
          globalplayer = GetComponentInParent<GlobalPlayer>();
          if(globalplayer != null){
            globalPlayerObject = globalplayer.gameObject;
          }
        }
    }
    void Start(){
      if(globalplayer.ID() == Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
        this.enabled = false;
      }
      else{
        ModelID = globalplayer.ID();
      }
    }
  }
}
