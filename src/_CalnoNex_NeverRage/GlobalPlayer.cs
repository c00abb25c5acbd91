/*
 * Roots a spawned player and stores its network id, which ID returns to GlobalPlayerModel. When
 * SetNetworkID receives an id other than the local player's, it deactivates the child camera's
 * whole GameObject. It also disables the input, movement and CharacterController components, so
 * this copy neither renders a camera nor reads local input.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using SocketIO;

namespace _CalnoNex_NeverRage{
  //Define Root GlobalPlayer Object
  public class GlobalPlayer : MonoBehaviour{
    public string GlobalPlayerID;
    public void SetNetworkID(string ID){
      GlobalPlayerID = ID;
      if(ID != Client.LocalClientInstance.GetComponent<LocalClientIdentity>().LocalPlayerID()){
        GetComponentInChildren<NetworkCamera>().gameObject.SetActive(false);
        GetComponentInChildren<KeyboardInput>().enabled = false;
        GetComponentInChildren<LocalPlayer>().enabled = false;
        GetComponentInChildren<LocalPlayerModel>().enabled = false;
        GetComponentInChildren<PlayerTransform>().enabled = false;
        GetComponentInChildren<LocalPlayerMovementController>().enabled = false;
        GetComponentInChildren<CharacterController>().enabled = false;
      }
    }
    public string ID(){
      return GlobalPlayerID;
    }
  }
}
