using UnityEngine;

namespace _CalnoNex_NeverRage{
  /// <summary>
  /// Marks the local movement controller, which GlobalPlayer switches off on remote players.
  /// </summary>
  public class LocalPlayerMovementController : MonoBehaviour{
  }
}
