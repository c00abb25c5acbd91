using UnityEngine;
using SocketIO;

namespace _CalnoNex_NeverRage{
  //Identity Of This Client On The Server
  public class LocalClientIdentity : MonoBehaviour{
    SocketIOComponent Socket;
    /// <summary>
    /// The SocketIOComponent must sit on the same object as this script.
    /// </summary>
    void Awake(){
      Socket = GetComponent<SocketIOComponent>();
    }
    public SocketIOComponent SocketConnection(){
      return Socket;
    }
    /// <summary>
    /// The session id that the server gave this connection.
    /// </summary>
    public string LocalPlayerID(){
      return Socket.sid;
    }
  }
}
