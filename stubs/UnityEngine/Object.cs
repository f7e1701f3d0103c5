// A stand-in for the Unity engine: the base of the engine's objects, the scene that holds them, and
// a component's wake. Only the members that this project calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything the engine names: game objects, components and assets.
    /// </summary>
    public class Object
    {
        /// <summary>
        /// Every GameObject in the scene, in the order it was made.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();

        public string name { get; set; }

        /// <summary>
        /// Clones a GameObject into the scene at the given position and rotation. The clone is named
        /// as the engine names clones and keeps the original's active state. The stand-in's prefabs
        /// carry no components, so none are copied.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = (GameObject)(Object)original;
            GameObject clone = new GameObject(source.name + "(Clone)");
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            clone.SetActive(source.activeSelf);
            return (T)(Object)clone;
        }

        /// <summary>
        /// The scene's objects of type T; inactive ones only when includeInactive is set.
        /// </summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return scene.Where(g => includeInactive || g.activeSelf).OfType<T>().ToArray();
        }
    }

    /// <summary>
    /// Base of the game's scripts. The engine calls a script's Awake once, when its GameObject is
    /// or becomes active.
    /// </summary>
    public class MonoBehaviour : Object
    {
        private bool awoken;

        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// Runs the script's own Awake, found by name as the engine finds it, unless it has run.
        /// </summary>
        internal void Wake()
        {
            if (awoken)
                return;
            awoken = true;
            MethodInfo awake = GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (awake != null)
                awake.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
