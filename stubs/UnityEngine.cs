// Stand-in for the Unity engine (UnityEngine): the members the game's scripts call, plus the few
// that the start in example/ needs to play the engine's part. There is no renderer and no physics;
// objects, components, PlayerPrefs and the camera's screen-to-world maths work for real. Objects
// have no parents, so an object's position and local position are one and the same.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Only a GameObject is removed here, and at once; a component passed in is left in place,
        /// unlike Unity, which removes a given component and puts off all destruction until the end
        /// of the current frame.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject)
                Engine.Destroy(gameObject);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            (target as GameObject ?? ((Component)target).gameObject).kept = true;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;

        /// <summary>
        /// Activating an object here only wakes its released scripts; unlike Unity, no OnEnable or
        /// OnDisable is called.
        /// </summary>
        public void SetActive(bool value)
        {
            bool wakes = value && !active;
            active = value;
            if (wakes)
                Engine.Wake(this);
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>
        /// The new component is only added to the list; unlike Unity, which runs a new script's
        /// Awake at once on an active object, it is woken by a later Engine.Awaken.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>An active object of the loaded scene or of the kept ones, else null.</summary>
        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.active && o.name == name);

        /// <summary>Calls the named method, private ones too, on each script of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var script in GetComponents<MonoBehaviour>())
                Engine.Call(script, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool released, awoken, started;

        public void Invoke(string methodName, float time)
        {
            Engine.Schedule(this, time, () => Engine.Call(this, methodName, null), methodName);
        }

        public bool IsInvoking(string methodName) => Engine.IsScheduled(this, methodName);

        /// <summary>
        /// Each yield other than WaitForSeconds, null included, waits one fixed step of game time,
        /// where Unity waits a frame.
        /// </summary>
        public void StartCoroutine(System.Collections.IEnumerator routine)
        {
            Engine.Resume(this, routine);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>The rotation as Euler angles in degrees.</summary>
        public Vector3 localEulerAngles;

        public Vector3 position
        {
            get => localPosition;
            set => localPosition = value;
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            localEulerAngles = localEulerAngles + new Vector3(xAngle, yAngle, zAngle);
        }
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

        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public static class Mathf
    {
        public static float Floor(float f) => (float)Math.Floor(f);
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;

        /// <summary>The active camera tagged MainCamera.</summary>
        public static Camera main => Engine.objects.Where(o => o.activeSelf && o.tag == "MainCamera")
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        /// <summary>The camera sees 2 * orthographicSize units of height around its position.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float unitsPerPixel = 2f * orthographicSize / Screen.height;
            Vector3 eye = transform.position;
            return new Vector3(eye.x + (position.x - Screen.width / 2f) * unitsPerPixel,
                eye.y + (position.y - Screen.height / 2f) * unitsPerPixel, eye.z + position.z);
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    public static class Screen
    {
        public static int width = 1280, height = 720;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>There is no browser here: the address is printed.</summary>
        public static void OpenURL(string url) => Console.WriteLine("Opened " + url);
    }

    public class AudioSource : Behaviour
    {
        public int plays;

        public void Play() => plays++;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class Animator : Behaviour
    {
        public string state;

        public void Play(string stateName) => state = stateName;

        /// <summary>Leaves playback of a recording; nothing is recorded here, so the state stays.</summary>
        public void StopPlayback()
        {
        }
    }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1f;
        /// <summary>The sum of the forces added; there is no physics to spend it.</summary>
        public Vector3 force;

        public void AddForce(Vector3 added) => force = force + added;
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
    }

    /// <summary>A blank placeholder: it has only its name.</summary>
    public class Sprite : Object
    {
    }

    public class Collider2D : Behaviour
    {
    }

    public class Collision2D
    {
        public readonly GameObject gameObject;

        public Collision2D(GameObject other)
        {
            gameObject = other;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    /// <summary>Ints by key, kept in the file that PLAYERPREFS_FILE names (default playerprefs.txt).</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values;
        static string file;

        static Dictionary<string, int> Values
        {
            get
            {
                if (values == null)
                {
                    file = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";
                    values = File.Exists(file)
                        ? File.ReadAllLines(file).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
                        : new Dictionary<string, int>();
                }
                return values;
            }
        }

        internal static void Reload() => values = null;

        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static int GetInt(string key) => Values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            // The whole file is rewritten on every set, unlike Unity, which keeps changes in
            // memory until PlayerPrefs.Save or quitting.
            File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
        }
    }
}
