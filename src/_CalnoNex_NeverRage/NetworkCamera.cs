using UnityEngine;

namespace _CalnoNex_NeverRage{
  /// <summary>
  /// Marks the player's camera, which GlobalPlayer switches off on remote players.
  /// </summary>
  public class NetworkCamera : MonoBehaviour{
  }
}
