// Stands in for Unity's scene loading (see Object.cs).
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The build settings: each scene that can be loaded, with what builds it.
        public static readonly Dictionary<string, Action> buildSettings = new Dictionary<string, Action>();

        // The live objects of the loaded scene.
        public static readonly List<GameObject> objects = new List<GameObject>();

        // Loads the scene in place of the current one; a scene not in the build settings fails.
        public static void LoadScene(string sceneName)
        {
            if (!buildSettings.TryGetValue(sceneName, out var build))
            {
                throw new ArgumentException($"Scene '{sceneName}' is not in the build settings");
            }
            Console.WriteLine("LoadScene " + sceneName);
            objects.Clear();
            build();
        }
    }
}
