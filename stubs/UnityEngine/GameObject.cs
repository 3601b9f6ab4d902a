// Stands in for Unity's GameObject (see Object.cs).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        // A new object is in no scene: the host adds a scene's own objects to SceneManager.objects.
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
        }

        public Transform transform => GetComponent<Transform>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        // Finds a live object of the loaded scene by its exact name, or null.
        public static GameObject Find(string name) => SceneManagement.SceneManager.objects.Find(o => o.name == name);
    }
}
