// Stands in for Unity's components (see Object.cs).
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class AudioSource : Component
    {
        public void Play() => Console.WriteLine("Play " + gameObject.name);

        public void Stop() => Console.WriteLine("Stop " + gameObject.name);
    }

    public class Animator : Component
    {
        /// <summary>
        /// Only prints the trigger; unlike Unity's Animator, no state machine runs, so a trigger
        /// never changes a state.
        /// </summary>
        public void SetTrigger(string name) => Console.WriteLine($"SetTrigger {gameObject.name} {name}");
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public static class Application
    {
        // The host ends the game when this is raised.
        public static event Action quitting;

        public static void Quit()
        {
            Console.WriteLine("Quit");
            quitting?.Invoke();
        }
    }
}
