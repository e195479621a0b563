// Stand-in for the Unity engine (not here): only what the scripts call. AddComponent wakes a
// component (Awake) as the engine does, SendMessage lets the host send Start, and a scene load
// prints the scene it loads (scenes are not written). Output goes to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static void DontDestroyOnLoad(Object target)
        {
            // Nothing here unloads a scene, so every object is kept already.
        }
    }

    public class MonoBehaviour : Object
    {
        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class GameObject : Object
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            components.Add(component);
            Invoke(component, "Awake");
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                Invoke(component, methodName);
            }
        }

        static void Invoke(MonoBehaviour component, string methodName)
        {
            MethodInfo method = component.GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                method.Invoke(component, null);
            }
        }
    }

    public static class Application
    {
        public static string persistentDataPath
        {
            get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "AdsMainManager")).FullName; }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public static class SceneManager
    {
        public static void LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            Console.WriteLine("SceneManager: loading scene " + sceneBuildIndex + " (" + mode + ")");
        }
    }
}
