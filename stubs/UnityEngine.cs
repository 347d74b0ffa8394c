// Stand-in for the Unity engine and its JNI bridge: the bridge logs each call and answers
// with `answer`, which only a test sets.
using System;
using System.Reflection;

namespace UnityEngine;

public enum RuntimePlatform { WindowsEditor, Android }

public static class Application
{
    public static RuntimePlatform platform;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class AndroidJNIHelper
{
    public static bool debug;
}

public class Object
{
    /// <summary>
    /// Empty here; in Unity this keeps the target alive across scene loads.
    /// </summary>
    public static void DontDestroyOnLoad(Object target) { }
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject(string name) : Object
{
    public string name = name;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        typeof(T).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);
        return component;
    }
}

public class AndroidJavaObject(string className) : IDisposable
{
    public static object answer;

    public void CallStatic(string methodName, params object[] args) => Debug.Log($"{className}.{methodName}({string.Join(", ", args)})");

    public T CallStatic<T>(string methodName, params object[] args)
    {
        CallStatic(methodName, args);
        // A null or mismatched answer gives default here, while Unity converts the Java method's
        // real return value.
        return answer is T value ? value : default;
    }

    public void Dispose() { }
}

public class AndroidJavaClass(string className) : AndroidJavaObject(className);
