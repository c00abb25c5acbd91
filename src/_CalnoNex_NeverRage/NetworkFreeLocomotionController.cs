using UnityEngine;

namespace _CalnoNex_NeverRage{
  //Moves A Player Model From The Server's Locomotion Commands
  public class NetworkFreeLocomotionController : MonoBehaviour{
    float CurrentSpeed;
    /// <summary>
    /// Turns the model to face the input (horizontal on x, vertical on z) and moves it forward by
    /// one frame at a speed smoothed toward walkSpeed or runSpeed. It moves the transform, not the
    /// CharacterController, which is off on remote players.
    /// </summary>
    public void Move(Vector2 input, bool running, float runSpeed, float walkSpeed, float speedSmoothVelocity, float speedSmoothTime){
      Vector2 InputDirection = input.normalized;
      if(InputDirection.magnitude > 0){
        transform.eulerAngles = new Vector3(0, Mathf.Atan2(InputDirection.x, InputDirection.y) * Mathf.Rad2Deg, 0);
      }
      float TargetSpeed = ((running) ? runSpeed : walkSpeed) * InputDirection.magnitude;
      CurrentSpeed = Mathf.SmoothDamp(CurrentSpeed, TargetSpeed, ref speedSmoothVelocity, speedSmoothTime);
      transform.position += transform.forward * CurrentSpeed * Time.deltaTime;
    }
  }
}
