// Stands in for the Unity engine, which is not here and is not rebuilt: only the members that the
// game's scripts and example/ call. There is no renderer or speaker, so it prints one line for each
// thing a player would see or hear.
using System;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // Clones a GameObject with its components into the loaded scene, named as Unity names a clone.
        public static T Instantiate<T>(T original) where T : Object
        {
            var source = (GameObject)(Object)original;
            var clone = new GameObject(source.name + "(Clone)");
            clone.components.Clear();
            foreach (var component in source.components)
            {
                var copy = (Component)component.MemberwiseClone();
                copy.gameObject = clone;
                clone.components.Add(copy);
            }
            SceneManagement.SceneManager.objects.Add(clone);
            Console.WriteLine("Instantiate " + clone.name);
            return (T)(Object)clone;
        }

        // Removes the object from the loaded scene; null, or an object already gone, does nothing.
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject && SceneManagement.SceneManager.objects.Remove(gameObject))
            {
                Console.WriteLine("Destroy " + obj.name);
            }
        }
    }
}
