// A stand-in for the Unity engine: only the members this project calls, and Play doing the engine's part.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public static List<(Object original, Vector3 position, float time)> scene = new();
        public string name;

        /// <summary>
        /// Unlike Unity, which creates and returns a copy, this stub returns the original itself
        /// and only records it with its position and the current time.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            scene.Add((original, position, Time.time));
            return original;
        }
    }

    public class GameObject : Object
    {
    }

    public class Transform
    {
        public Vector3 position;
        public Quaternion rotation;
    }

    public class MonoBehaviour : Object
    {
        public Transform transform = new();

        public void Play(float seconds)
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Instance;
            GetType().GetMethod("Start", flags).Invoke(this, null);
            var update = GetType().GetMethod("Update", flags);
            for (int frame = 1; frame <= seconds * 60; frame++)
            {
                Time.time = frame / 60f;
                update.Invoke(this, null);
            }
        }
    }

    public static class Time
    {
        public static float time;
    }

    public static class Random
    {
        public static float Range(float min, float max)
        {
            return min + System.Random.Shared.NextSingle() * (max - min);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}

namespace UnityEngine.UI
{
}
