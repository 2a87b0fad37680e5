// Stand-in for the Unity engine, which is not on these machines: only the members the scripts in
// src/ use, plus what lets a caller see what they did. It is not the engine and renders nothing.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        public bool IsActive { get; private set; }

        public void SetActive(bool value)
        {
            IsActive = value;
        }
    }

    public static class Application
    {
        // The host listens here; the stand-in never ends the process itself.
        public static event Action QuitRequested;

        public static void Quit()
        {
            QuitRequested?.Invoke();
        }
    }
}

namespace UnityEngine.UI
{
    public class InputField
    {
        public string text;
    }

    public class Text
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The name of the scene last loaded; a host may clear it to see the next load.
        public static string LastLoaded;

        public static void LoadScene(string sceneName)
        {
            LastLoaded = sceneName;
        }
    }
}
