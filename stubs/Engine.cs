// Stand-in for the Unity engine's player loop and scene loading (UnityEngine.SceneManagement): the
// start in example/ builds each scene's objects, and drives the game clock in fixed frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prime31;
using UnityEngine.Advertisements;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FixedStep = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<(double due, long order, MonoBehaviour owner, Action action, string method)> timers =
            new List<(double, long, MonoBehaviour, Action, string)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static double now;
        static long order;

        /// <summary>Builds the objects of the scene named, and fills their scripts' fields.</summary>
        public static Action<string> SceneBuilder;
        public static string Scene { get; private set; }
        /// <summary>The objects of the loaded scene and the kept ones.</summary>
        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>A new start: no objects, the clock at zero, PlayerPrefs read again.</summary>
        public static void Reset()
        {
            objects.Clear();
            timers.Clear();
            iTween.running.Clear();
            now = 0;
            Scene = null;
            Time.timeScale = 1f;
            AudioListener.volume = 1f;
            PlayerPrefs.Reload();
            GoogleIABManager.Clear();
            GoogleIAB.publicKey = null;
            AdMobAndroid.Clear();
            Advertisement.isInitialized = false;
        }

        /// <summary>Wakes every new script on an active object, then starts every woken one.</summary>
        public static void Awaken()
        {
            var fresh = Scripts().Where(s => !s.released).ToList();
            fresh.ForEach(s => s.released = true);
            foreach (var script in fresh)
                if (Live(script))
                    WakeOne(script);
            StartWoken();
        }

        /// <summary>Runs the game clock for the given seconds of real time, a fixed frame at a time.</summary>
        public static void Run(float seconds)
        {
            for (int frame = (int)Math.Round(seconds / FixedStep); frame > 0; frame--)
            {
                StartWoken();
                float step = FixedStep * Time.timeScale;
                if (step > 0)
                {
                    now += step;
                    Each("FixedUpdate");
                    iTween.Advance(step);
                    while (timers.Count > 0)
                    {
                        var next = timers.MinBy(t => (t.due, t.order));
                        if (next.due > now + 1e-6)
                            break;
                        timers.Remove(next);
                        next.action();
                    }
                }
                Each("Update");
            }
        }

        /// <summary>On an active object that is still in the scene (a load may have destroyed it).</summary>
        static bool Live(MonoBehaviour script) => script.gameObject.activeSelf && objects.Contains(script.gameObject);

        static IEnumerable<MonoBehaviour> Scripts() => objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>());

        static void StartWoken()
        {
            foreach (var script in Scripts())
                if (script.awoken && !script.started && Live(script))
                {
                    script.started = true;
                    Call(script, "Start", null);
                }
        }

        static void Each(string methodName)
        {
            foreach (var script in Scripts())
                if (script.started && script.enabled && Live(script))
                    Call(script, methodName, null);
        }

        internal static void Wake(GameObject gameObject)
        {
            foreach (var script in gameObject.GetComponents<MonoBehaviour>())
                if (script.released)
                    WakeOne(script);
        }

        static void WakeOne(MonoBehaviour script)
        {
            if (script.awoken)
                return;
            script.awoken = true;
            Call(script, "Awake", null);
        }

        internal static void Call(MonoBehaviour script, string methodName, object value)
        {
            var key = (script.GetType(), methodName);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = script.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null,
                method.GetParameters().Length == 1 ? new[] { value } : null, null);
        }

        /// <summary>Runs the action after the delay in game time; it is dropped if its owner is destroyed.</summary>
        internal static void Schedule(MonoBehaviour owner, float delay, Action action, string method = null)
        {
            timers.Add((now + delay, order++, owner, action, method));
        }

        internal static bool IsScheduled(MonoBehaviour owner, string method) =>
            timers.Any(t => t.owner == owner && t.method == method);

        internal static void Resume(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine.MoveNext())
                Schedule(owner, (routine.Current as WaitForSeconds)?.seconds ?? FixedStep, () => Resume(owner, routine));
        }

        internal static void Destroy(GameObject gameObject)
        {
            objects.Remove(gameObject);
            timers.RemoveAll(t => t.owner.gameObject == gameObject);
            iTween.running.RemoveAll(r => r.target == gameObject);
        }

        internal static void Load(string name)
        {
            foreach (var gameObject in objects.Where(o => !o.kept).ToList())
                Destroy(gameObject);
            Scene = name;
            Console.WriteLine("Loaded scene " + name);
            SceneBuilder?.Invoke(name);
            Awaken();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.Load(sceneName);
    }
}
