// Stand-in for the Unity engine (namespace UnityEngine): the game's scripts run on it outside the
// Unity player. It holds only the members that the project's code calls. Objects live in one list,
// the open scene; nothing is drawn and no sound is played.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    /// <summary>
    /// Base of everything in a scene.
    /// </summary>
    public class Object
    {
        public string name { get; set; }
    }

    /// <summary>
    /// A named object of the scene with its components and its place in the hierarchy.
    /// </summary>
    public class GameObject : Object
    {
        /// <summary>
        /// Every object of the open scene, in creation order. Scene.Load empties it.
        /// </summary>
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            scene.Add(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }

        public bool activeSelf { get { return active; } }

        /// <summary>
        /// Active itself and under active parents, as Unity counts it for Find, the Get calls and the
        /// player loop.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// Like Unity, finds only active objects.
        /// </summary>
        public static GameObject Find(string name)
        {
            return scene.Find(g => g.name == name && g.activeInHierarchy);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)components.Find(c => c is T);
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            T[] all = GetComponentsInChildren<T>();
            return all.Length > 0 ? all[0] : null;
        }

        /// <summary>
        /// Depth first, this object first; objects that are not active are left out, as in Unity.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>();
            Collect(found);
            return found.ToArray();
        }

        void Collect<T>(List<T> found) where T : Component
        {
            if (!activeInHierarchy) { return; }
            foreach (Component c in components)
            {
                if (c is T) { found.Add((T)c); }
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Collect(found);
            }
        }

        /// <summary>
        /// Calls the named method, public or not, on each script of this object.
        /// </summary>
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
            {
                if (c is MonoBehaviour && ((MonoBehaviour)c).Call(methodName)) { received = true; }
            }
            if (!received) { Debug.Log("SendMessage " + methodName + " has no receiver!"); }
        }
    }

    /// <summary>
    /// A part of a GameObject.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

        public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponentInChildren<T>(); }

        public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }

        public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
    }

    /// <summary>
    /// Place of an object in the hierarchy.
    /// </summary>
    public class Transform : Component
    {
        Transform parentT;
        public readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;

        public Transform parent
        {
            get { return parentT; }
            set
            {
                if (parentT != null) { parentT.children.Remove(this); }
                parentT = value;
                if (value != null) { value.children.Add(this); }
            }
        }
    }

    /// <summary>
    /// A component that can be switched on and off.
    /// </summary>
    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    /// <summary>
    /// Base of the game's scripts.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Runs the named method of the script, public or not, if it has one. An exception in it
        /// is thrown on to the caller.
        /// </summary>
        internal bool Call(string methodName)
        {
            MethodInfo mi = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (mi == null) { return false; }
            try
            {
                mi.Invoke(this, null);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
            return true;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public enum CameraClearFlags
    {
        SolidColor = 2,
        Depth = 3
    }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags = CameraClearFlags.SolidColor;
    }

    /// <summary>
    /// Keeps only whether the clip plays; no sound is made.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }

        public void Pause() { isPlaying = false; }

        public void Stop() { isPlaying = false; }
    }

    /// <summary>
    /// Frame times, set by the player loop at the start of each frame.
    /// </summary>
    public static class Time
    {
        public static float timeScale { get; set; } = 1f;

        public static float deltaTime { get; internal set; }

        public static float unscaledDeltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        /// <summary>
        /// A placeholder bundle id; the real one is set in the Unity project's player settings.
        /// </summary>
        public static string identifier { get { return "com.example.game"; } }

        /// <summary>
        /// A device hands the address to its browser or store; here it is logged.
        /// </summary>
        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL " + url);
        }
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return Environment.MachineName; } }
    }

    /// <summary>
    /// Whole numbers kept under keys, written to a file by Save so that they survive a restart, as on
    /// a device. The file lies beside the program.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly string yol = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
        static Dictionary<string, int> prefs;

        static Dictionary<string, int> Prefs()
        {
            if (prefs == null)
            {
                prefs = new Dictionary<string, int>();
                if (File.Exists(yol))
                {
                    foreach (string line in File.ReadAllLines(yol))
                    {
                        string[] kv = line.Split('=');
                        prefs[kv[0]] = int.Parse(kv[1]);
                    }
                }
            }
            return prefs;
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            return Prefs().TryGetValue(key, out value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Prefs()[key] = value;
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> kv in Prefs()) { lines.Add(kv.Key + "=" + kv.Value); }
            File.WriteAllLines(yol, lines);
        }

        public static void DeleteAll()
        {
            prefs = new Dictionary<string, int>();
            File.Delete(yol);
        }
    }
}
