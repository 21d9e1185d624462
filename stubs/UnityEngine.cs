// Stand-in for the Unity engine: the members the scripts call, and the host's frame step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    // The host's part: what the running player holds, one frame step, and a fresh start.
    public static class Host
    {
        public static float time;
        public static readonly List<Object> live = new List<Object>(), kept = new List<Object>();
        public static readonly List<Coroutine> running = new List<Coroutine>();

        public static void Frame(float seconds)
        {
            time += seconds;
            foreach (Coroutine c in running.ToList())
                if (!(c.routine.Current is WaitForSeconds w && w.end > time) && !c.routine.MoveNext())
                    running.Remove(c);
        }

        public static void Reset()
        {
            time = 0;
            live.Clear();
            kept.Clear();
            running.Clear();
        }
    }

    public class Object
    {
        public Object() { Host.live.Add(this); }

        public static void DontDestroyOnLoad(Object target) { Host.kept.Add(target); }

        public static T FindObjectOfType<T>() where T : Object { return Host.live.OfType<T>().FirstOrDefault(); }
    }

    public class GameObject : Object { }

    public class Coroutine
    {
        internal readonly IEnumerator routine;
        internal Coroutine(IEnumerator routine) { this.routine = routine; }
    }

    public class WaitForSeconds
    {
        internal readonly float end;
        public WaitForSeconds(float seconds) { end = Host.time + seconds; }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine(routine);
            if (routine.MoveNext())
                Host.running.Add(c);
            return c;
        }

        public void StopCoroutine(Coroutine c) { Host.running.Remove(c); }

        public void SendMessage(string methodName)
        {
            // Searches only this component and ignores a missing method, while Unity calls every
            // MonoBehaviour on the GameObject and by default logs an error when none has it.
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        /// <summary>
        /// Null here until set; Unity's Text starts empty.
        /// </summary>
        public string text;
    }
}

namespace UnityEngine.Events { }
