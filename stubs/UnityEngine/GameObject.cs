// A stand-in for the Unity engine: a GameObject with its transform and scripts. Only the members
// that this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// An object in the scene. A new one is active and stands at the origin.
    /// </summary>
    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            activeSelf = true;
            scene.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; }

        /// <summary>
        /// Switches the object on or off. Switching it on wakes the scripts that have not woken.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value)
                foreach (MonoBehaviour component in components.ToArray())
                    component.Wake();
        }

        /// <summary>
        /// Adds a script, which wakes at once when the object is active.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            if (activeSelf)
                component.Wake();
            return component;
        }
    }

    /// <summary>
    /// Where a GameObject stands and how it is turned.
    /// </summary>
    public class Transform
    {
        public Vector3 position { get; set; }

        public Quaternion rotation { get; set; }
    }
}
