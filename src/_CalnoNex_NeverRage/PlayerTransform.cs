/*
 * Copies this object's world position and world Euler rotation, in degrees, into six
 * DataBaseInstance fields every frame; Start disables the component when
 * Client.LocalClientInstance is null.
 */
using UnityEngine;
using Com.MyCompany.MyGame;

namespace _CalnoNex_NeverRage
{
    public class PlayerTransform : MonoBehaviour
    {
        public DataBase DataBaseInstance;

        void Start()
        {
            if(Client.LocalClientInstance == null)
            {
                print("Player Transform: OFFLINE");
				this.enabled=false;
            }
        }

        void Update()
        {
            // X,Y,Z position and rotation values.
            DataBaseInstance.positionx = transform.position.x;
            DataBaseInstance.positiony = transform.position.y;
            DataBaseInstance.positionz = transform.position.z;

            // eulerAngles reads back within 0 to 360, so a yaw of -90 is stored as 270.
            DataBaseInstance.rotationx = transform.eulerAngles.x;
            DataBaseInstance.rotationy = transform.eulerAngles.y;
            DataBaseInstance.rotationz = transform.eulerAngles.z;
        }
    }
}
