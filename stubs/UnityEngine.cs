// Stand-in for the Unity engine (UnityEngine and its UI, SceneManagement, EventSystems and Events
// modules): only the members that the game's scripts and the example host call. It draws nothing;
// each change that a player would see or hear is printed as one line. Engine is the player loop
// that the host drives.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>The stand-in's player loop: frames at a fixed time step.</summary>
    public static class Engine
    {
        public const float TimeStep = 0.02f;

        /// <summary>True once Application.Quit is called.</summary>
        public static bool quit;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(float time, MonoBehaviour target, string method)> invokes =
            new List<(float, MonoBehaviour, string)>();
        internal static int frames;
        // While a scene is built, setting its fields shows nothing to the player.
        internal static bool building;

        /// <summary>Starts the engine anew: no objects, no scenes, time 0.</summary>
        public static void Reset()
        {
            objects.Clear();
            invokes.Clear();
            SceneManager.Reset();
            frames = 0;
            quit = false;
        }

        /// <summary>
        /// One frame: a pending scene load, then Start before the first Update of each active
        /// component, Update, and the Invoke calls that are due.
        /// </summary>
        public static void Frame()
        {
            SceneManager.LoadPending();
            foreach (MonoBehaviour behaviour in Active())
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
                behaviour.Call("Update");
            }
            frames++;
            foreach (var due in invokes.Where(i => i.time <= Time.time).ToList())
            {
                invokes.Remove(due);
                if (objects.Contains(due.target.gameObject)) due.target.Call(due.method);
            }
            Input.Clear();
        }

        /// <summary>The app goes to the background (true) or comes back (false).</summary>
        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour behaviour in Active()) behaviour.Call("OnApplicationPause", paused);
        }

        internal static void Print(string line)
        {
            if (!building) Console.WriteLine(line);
        }

        static List<MonoBehaviour> Active() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
    }

    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject gameObject && Engine.objects.Remove(gameObject)) Engine.Print($"{gameObject.name} destroyed");
        }

        public static void DontDestroyOnLoad(Object target)
        {
            ((target as Component)?.gameObject ?? (GameObject)target).persistent = true;
        }

        /// <summary>The first component of the type on an active object.</summary>
        public static Object FindObjectOfType(Type type) =>
            Engine.objects.Where(o => o.activeSelf).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool persistent;

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; } = true;

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            Engine.Print($"{name} {(value ? "shown" : "hidden")}");
        }

        /// <summary>Adds a component; outside a scene build its Awake and OnEnable run at once.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            if (component is Transform transform)
            {
                // A RectTransform takes the place of the Transform.
                components.Remove(this.transform);
                this.transform = transform;
            }
            components.Add(component);
            if (!Engine.building && component is MonoBehaviour behaviour) behaviour.Wake();
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>Calls the named method on each component that has it; an error where none has.</summary>
        public void SendMessage(string methodName, object value)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in GetComponents<MonoBehaviour>()) received |= behaviour.Call(methodName, value);
            if (!received) Engine.Print($"SendMessage {methodName} has no receiver!");
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public void Invoke(string methodName, float time) => Engine.invokes.Add((Time.time + time, this, methodName));

        internal bool Call(string method, params object[] args)
        {
            MethodInfo found = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            found?.Invoke(this, args);
            return found != null;
        }

        internal void Wake()
        {
            Call("Awake");
            Call("OnEnable");
        }
    }

    /// <summary>Nothing is parented here, so the local and the world position are one.</summary>
    public class Transform : Component
    {
        Vector3 place;

        public Vector3 position
        {
            get => place;
            set
            {
                place = value;
                Engine.Print($"{gameObject.name} moved to {value}");
            }
        }

        public Vector3 localPosition
        {
            get => position;
            set => position = value;
        }
    }

    public class RectTransform : Transform
    {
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

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
    }

    /// <summary>Blank art: only its name.</summary>
    public class Sprite : Object
    {
    }

    /// <summary>Blank sound: only its name.</summary>
    public class AudioClip : Object
    {
    }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Engine.Print($"sound {clip.name}");
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        static KeyCode? keyDown;
        static int? buttonDown;

        public static Vector3 mousePosition { get; private set; }

        public static bool GetKeyDown(KeyCode key) => keyDown == key;

        public static bool GetMouseButtonDown(int button) => buttonDown == button;

        /// <summary>The host's part: the key goes down for the next frame.</summary>
        public static void PressKey(KeyCode key) => keyDown = key;

        /// <summary>The host's part: the mouse button goes down at a screen point for the next frame.</summary>
        public static void PressMouse(int button, Vector3 position)
        {
            buttonDown = button;
            mousePosition = position;
        }

        internal static void Clear()
        {
            keyDown = null;
            buttonDown = null;
        }
    }

    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer
    }

    public static class Application
    {
        /// <summary>Set by the host to the platform of its build.</summary>
        public static RuntimePlatform platform { get; set; }

        public static void Quit()
        {
            Engine.Print("application quit");
            Engine.quit = true;
        }
    }

    public static class Time
    {
        public static float time => Engine.frames * Engine.TimeStep;

        public static float deltaTime => Engine.TimeStep;
    }

    /// <summary>A phone held upright.</summary>
    public static class Screen
    {
        public static int width => 1080;

        public static int height => 1920;
    }

    public class Camera : Component
    {
        public float fieldOfView = 60f;

        /// <summary>The scene's camera.</summary>
        public static Camera main => (Camera)FindObjectOfType(typeof(Camera));

        /// <summary>A ray from the camera through the screen point, the camera looking along +z.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            float scale = (float)Math.Tan(fieldOfView * Math.PI / 360) / (Screen.height / 2f);
            return new Ray(transform.position,
                new Vector3((position.x - Screen.width / 2f) * scale, (position.y - Screen.height / 2f) * scale, 1));
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction * (1 / (float)Math.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
        }
    }

    public struct RaycastHit
    {
        public Vector3 point, normal;
    }

    public static class Physics
    {
        /// <summary>The ground plane y = 0, seen from above, stands in for the scene's colliders.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            if (ray.origin.y <= 0 || ray.direction.y >= 0) return false;
            hit.point = ray.origin + ray.direction * (-ray.origin.y / ray.direction.y);
            hit.normal = new Vector3(0, 1, 0);
            return true;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        Sprite shown;

        public Sprite sprite
        {
            get => shown;
            set
            {
                shown = value;
                Engine.Print($"{gameObject.name} shows sprite {value.name}");
            }
        }
    }

    public class Text : Component
    {
        string shown;

        public string text
        {
            get => shown;
            set
            {
                shown = value;
                Engine.Print($"{gameObject.name} shows text {value}");
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly List<string> loaded = new List<string>();
        static string pending;

        /// <summary>The host's part, as the build settings are: a scene by name, built in code.</summary>
        public static void AddScene(string name, Action build) => scenes[name] = build;

        /// <summary>Loads the scene at the start of the next frame, in place of the loaded one.</summary>
        public static void LoadScene(string sceneName)
        {
            if (scenes.ContainsKey(sceneName)) pending = sceneName;
            else Engine.Print($"Scene '{sceneName}' couldn't be loaded because it has not been added to the build settings.");
        }

        public static Scene GetSceneAt(int index) => new Scene { name = loaded[index] };

        internal static void Reset()
        {
            scenes.Clear();
            loaded.Clear();
            pending = null;
        }

        internal static void LoadPending()
        {
            if (pending == null) return;
            string name = pending;
            pending = null;
            Engine.objects.RemoveAll(o => !o.persistent);
            int first = Engine.objects.Count;
            Engine.building = true;
            try
            {
                scenes[name]();
            }
            finally
            {
                Engine.building = false;
            }
            loaded.Clear();
            loaded.Add(name);
            Engine.Print($"scene {name} loaded");
            foreach (GameObject gameObject in Engine.objects.Skip(first).Where(o => o.activeSelf).ToList())
            {
                foreach (MonoBehaviour behaviour in gameObject.GetComponents<MonoBehaviour>()) behaviour.Wake();
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}

namespace UnityEngine.Events
{
    /// <summary>A UI button's On Click entry.</summary>
    public delegate void UnityAction();
}
