using UnityEngine;

namespace _CalnoNex_NeverRage{
  /// <summary>
  /// Holds a DataBase reference only. Update is empty.
  /// </summary>
  public class PlayerAnimation : MonoBehaviour{
    public DataBase DataBase;
    // Update is called once per frame
    void Update(){
    }
  }
}
