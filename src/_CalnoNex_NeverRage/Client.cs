using UnityEngine;
using SocketIO;
using NeverRageServer.Utility;

namespace _CalnoNex_NeverRage{
  //Define Root Client Object
  public class Client : MonoBehaviour{
    /// <summary>
    /// Every script checks this in Start to tell online from offline.
    /// </summary>
    public static Client LocalClientInstance;
    /// <summary>
    /// Player prefab with GlobalPlayer and LocalPlayer on its root. Assign it in the Inspector.
    /// </summary>
    public GameObject PlayerPrefab;
    void Awake(){
      LocalClientInstance = this;
    }
    /// <summary>
    /// Registers the server command that spawns a player. The copy learns its id, and turns into
    /// the local player or a remote one from it.
    /// </summary>
    void Start(){
      GetComponent<LocalClientIdentity>().SocketConnection().On("SpawnPlayer_Command",(SocketIOEvent E)=>{
        string EventPlayerID = E.data["GlobalPlayerID_Data"].ToString().RemoveQuotes();
        GameObject Player = Instantiate(PlayerPrefab);
        Player.GetComponent<GlobalPlayer>().SetNetworkID(EventPlayerID);
        Player.GetComponent<LocalPlayer>().SetNetworkID(EventPlayerID);
      });
    }
  }
}
