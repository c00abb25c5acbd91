using UnityEngine;

namespace Com.MyCompany.MyGame
{
    /// <summary>
    /// Standard usage of Monobehavior.
    /// </summary>
    public class Organizating : MonoBehaviour
    {
    }
}
