// Stand-in for Unity's scenes: each is made by the builder of its name.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static List<GameObject> objects = new List<GameObject>();
        public static Dictionary<string, Action> builders = new Dictionary<string, Action>();

        public static void LoadScene(string sceneName)
        {
            objects.Clear();
            // Unity loads the scene a frame later, but this stub builds it at once.
            builders[sceneName]();
            Console.WriteLine("scene " + sceneName + " loaded");
            foreach (string message in new[] { "Awake", "Start" })
            {
                Array.ForEach(objects.ToArray(), gameObject => gameObject.SendMessage(message, null));
            }
        }
    }
}

namespace UnityEngine.UI
{
}
