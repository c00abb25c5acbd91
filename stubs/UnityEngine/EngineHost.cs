// Stand-in for the Unity engine: the host-facing part, doing what Unity's scene loader and player
// loop do. Only the example and the tests call it; the scripts under src/ never do.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>
        /// Root objects in the order they entered the scene.
        /// </summary>
        static readonly List<GameObject> Scene = new List<GameObject>();

        /// <summary>
        /// Puts root objects into the scene: Awake, then OnEnable when enabled, for each component
        /// on an active object, in scene order. Objects built but never loaded are prefabs and never run.
        /// </summary>
        public static void Load(params GameObject[] roots)
        {
            foreach (GameObject root in roots)
            {
                Scene.Add(root);
                foreach (MonoBehaviour behaviour in Behaviours(root))
                {
                    Call(behaviour, "Awake");
                    if (behaviour.enabled)
                    {
                        Call(behaviour, "OnEnable");
                    }
                }
            }
        }

        /// <summary>
        /// Runs one frame of deltaTime seconds with those keys held: Start once for each enabled
        /// component that has not started, then Update for each enabled component, in the order
        /// DefaultExecutionOrder gives, else in scene order.
        /// </summary>
        public static void Frame(float deltaTime, params KeyCode[] held)
        {
            Time.deltaTime = deltaTime;
            Input.Held = new HashSet<KeyCode>(held);
            List<MonoBehaviour> behaviours = Scene.SelectMany(Behaviours)
                .OrderBy(behaviour => behaviour.GetType().GetCustomAttribute<DefaultExecutionOrder>()?.order ?? 0).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(Runs).Where(behaviour => !behaviour.Started))
            {
                behaviour.Started = true;
                Call(behaviour, "Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.Where(Runs).Where(behaviour => behaviour.Started))
            {
                Call(behaviour, "Update");
            }
        }

        /// <summary>
        /// Every component of type T on the scene's objects, active or not, in scene order.
        /// </summary>
        public static List<T> FindAll<T>()
        {
            return Scene.SelectMany(root => Objects(root, true)).SelectMany(gameObject => gameObject.Components.OfType<T>()).ToList();
        }

        /// <summary>
        /// Destroys everything in the scene, so the scripts' static references to it read as null.
        /// </summary>
        public static void Clear()
        {
            foreach (GameObject gameObject in Scene.SelectMany(root => Objects(root, true)))
            {
                gameObject.Destroyed = true;
                gameObject.Components.ForEach(component => component.Destroyed = true);
            }
            Scene.Clear();
        }

        /// <summary>
        /// Object.Instantiate: copies the object, its children and their components, with field values
        /// copied and references inside the copied tree pointed at the copies, then loads the copy.
        /// </summary>
        internal static GameObject Copy(GameObject original)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(original, null, copies);
            foreach (KeyValuePair<Object, Object> pair in copies.Where(pair => pair.Key is Behaviour))
            {
                for (Type type = pair.Key.GetType(); type.Assembly != typeof(Object).Assembly; type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object value = field.GetValue(pair.Key);
                        field.SetValue(pair.Value, value is Object target && copies.TryGetValue(target, out Object copied) ? copied : value);
                    }
                }
                ((Behaviour)pair.Value).enabled = ((Behaviour)pair.Key).enabled;
            }
            Load(copy);
            return copy;
        }

        static GameObject CopyTree(GameObject original, Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(original.name);
            copy.SetActive(original.activeSelf);
            copy.transform.parent = parent;
            copy.transform.position = original.transform.position;
            copy.transform.eulerAngles = original.transform.eulerAngles;
            copies[original] = copy;
            copies[original.transform] = copy.transform;
            foreach (Component component in original.Components)
            {
                copies[component] = copy.AddComponent(component.GetType());
            }
            foreach (Transform child in original.transform.Children)
            {
                CopyTree(child.gameObject, copy.transform, copies);
            }
            return copy;
        }

        /// <summary>
        /// The object and its children, parents first; inactive ones only when asked for.
        /// </summary>
        internal static IEnumerable<GameObject> Objects(GameObject root, bool inactive)
        {
            if (!inactive && !root.activeSelf)
            {
                return Enumerable.Empty<GameObject>();
            }
            return new[] { root }.Concat(root.transform.Children.ToList().SelectMany(child => Objects(child.gameObject, inactive)));
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject root)
        {
            return Objects(root, false).SelectMany(gameObject => gameObject.Components.OfType<MonoBehaviour>()).ToList();
        }

        static bool Runs(MonoBehaviour behaviour)
        {
            return behaviour.enabled && !behaviour.Destroyed && behaviour.gameObject.activeInHierarchy;
        }

        /// <summary>
        /// Calls a script's message method by name, as Unity does, and prints what it throws.
        /// </summary>
        static void Call(MonoBehaviour behaviour, string message)
        {
            MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            try
            {
                method?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException exception)
            {
                Debug.LogException(exception.InnerException);
            }
        }
    }
}
