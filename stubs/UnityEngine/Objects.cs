// Stand-in for the Unity engine (UnityEngine.dll): the scene objects and components that the
// scripts under src/ use. Only the members that they call are here; the host-facing part that
// loads scenes and runs frames is EngineHost.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine owns. As in Unity, a destroyed object compares equal to null.
    /// </summary>
    public class Object
    {
        internal bool Destroyed;

        public string name { get; set; }

        /// <summary>
        /// Copies a GameObject with its children and components into the scene, as EngineHost.Copy does.
        /// </summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)(Object)EngineHost.Copy((GameObject)(Object)original);
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = x is null || x.Destroyed;
            bool yNull = y is null || y.Destroyed;
            return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public Transform transform { get; }

        public bool activeSelf { get; private set; } = true;

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public Component AddComponent(Type componentType)
        {
            Component component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObject = this;
            Components.Add(component);
            return component;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public T GetComponent<T>()
        {
            return Components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            IEnumerable<GameObject> searched = activeInHierarchy ? EngineHost.Objects(this, false) : Enumerable.Empty<GameObject>();
            return searched.SelectMany(gameObject => gameObject.Components.OfType<T>()).FirstOrDefault();
        }

        public T GetComponentInParent<T>()
        {
            T found = GetComponent<T>();
            return found != null || transform.parent == null ? found : transform.parent.gameObject.GetComponentInParent<T>();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }

        public T GetComponentInParent<T>()
        {
            return gameObject.GetComponentInParent<T>();
        }
    }

    /// <summary>
    /// World position and Euler angles kept as they are; a child does not follow its parent's moves.
    /// </summary>
    public class Transform : Component
    {
        internal readonly List<Transform> Children = new List<Transform>();
        Transform Parent;
        Vector3 Angles;

        public Vector3 position { get; set; }

        public Vector3 eulerAngles
        {
            get { return Angles; }
            set { Angles = new Vector3(Degrees(value.x), Degrees(value.y), Degrees(value.z)); }
        }

        public Quaternion rotation
        {
            get { return Quaternion.Euler(Angles.x, Angles.y, Angles.z); }
            set { eulerAngles = value.Angles; }
        }

        /// <summary>
        /// The blue axis, turned by x and then y as Unity turns it (z does not move it).
        /// </summary>
        public Vector3 forward
        {
            get
            {
                float x = Angles.x / Mathf.Rad2Deg, y = Angles.y / Mathf.Rad2Deg;
                return new Vector3((float)(Math.Sin(y) * Math.Cos(x)), (float)-Math.Sin(x), (float)(Math.Cos(y) * Math.Cos(x)));
            }
        }

        public Transform parent
        {
            get { return Parent; }
            set
            {
                Parent?.Children.Remove(this);
                Parent = value;
                Parent?.Children.Add(this);
            }
        }

        public Transform Find(string name)
        {
            return Children.FirstOrDefault(child => child.gameObject.name == name);
        }

        static float Degrees(float angle)
        {
            float wrapped = angle % 360f;
            return wrapped < 0 ? wrapped + 360f : wrapped;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool Started;

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject, new()
        {
            return new T();
        }
    }

    /// <summary>
    /// Only switched on and off here; the example moves nothing through it.
    /// </summary>
    public class CharacterController : Behaviour
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CreateAssetMenuAttribute : Attribute
    {
    }

    /// <summary>
    /// EngineHost.Frame runs the scripts of a lower order first; scripts without it have order 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class DefaultExecutionOrder : Attribute
    {
        public DefaultExecutionOrder(int order)
        {
            this.order = order;
        }

        public int order { get; }
    }

    public static class Debug
    {
        /// <summary>
        /// Prints the exception as a line on standard output, as Unity's console shows it.
        /// </summary>
        public static void LogException(Exception exception)
        {
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}
