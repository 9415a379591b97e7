// Stand-in for Unity: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public bool active;
        public void SetActive(bool value) => active = value;
    }

    public class Component
    {
        public string tag;
        public GameObject gameObject = new();
        /// <summary>
        /// Calls only a non-public method of this very component and throws when none exists, while
        /// Unity calls it on every script of the GameObject and only logs an error.
        /// </summary>
        public void SendMessage(string methodName, params object[] args) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, args);
    }

    public class MonoBehaviour : Component
    {
        public bool enabled;
    }

    public class Collider : Component { }

    public class AudioSource : Component
    {
        public void Play() { }
    }

    public static class Time
    {
        public static float time;
    }

    public static class Mathf
    {
        public static int CeilToInt(float f) => (int)Math.Ceiling(f);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, float> values = new();
        public static float GetFloat(string key, float defaultValue) => values.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetFloat(string key, float value) => values[key] = value;
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }

    public class Image : MonoBehaviour { }
}
