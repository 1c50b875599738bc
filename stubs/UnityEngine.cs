// Stand-in for the Unity engine, not Unity: the types and members the game's scripts call, behaving
// as shared/HOST.md lists. Engine.cs runs the frames; the host (example/) builds the scenes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public override string ToString() => name;

        /// <summary>Takes effect at the end of the frame, children included.</summary>
        public static void Destroy(Object obj)
        {
            // Only a GameObject is destroyed in this stub; Destroy on a component does nothing,
            // unlike Unity, which removes that component.
            if (obj is GameObject g) g.Destroy();
        }

        public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;

        public static Object Instantiate(Object original) =>
            Instantiate(original, ((GameObject)original).transform.position, Quaternion.identity);

        /// <summary>Copies the object, its scripts' field values and its children, and wakes the copy.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            // The rotation argument is ignored in this stub, unlike Unity, which gives the copy
            // that rotation.
            var copy = ((GameObject)original).Copy(null);
            copy.name += "(Clone)";
            copy.transform.position = position;
            copy.Wake();
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag;
        public readonly Transform transform;
        internal bool self = true, kept, destroyed;
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            Engine.objects.Add(this);
        }

        public bool active { get => self; set => SetActive(value); }

        public bool activeInHierarchy => self && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        internal GameObject root => transform.parent == null ? this : transform.parent.gameObject.root;

        public void SetActive(bool value)
        {
            self = value;
            Wake();
        }

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public static GameObject[] FindGameObjectsWithTag(string tag) =>
            Engine.objects.Where(g => g.tag == tag && g.activeInHierarchy).ToArray();

        /// <summary>Awake, once, for each script of an object that has become active, then its children.</summary>
        internal void Wake()
        {
            if (!activeInHierarchy) return;
            foreach (var script in GetComponents<MonoBehaviour>().Where(s => !s.awake))
            {
                script.awake = true;
                Engine.Send(script, "Awake");
            }
            foreach (var child in transform.children.ToArray()) child.gameObject.Wake();
        }

        internal void Destroy()
        {
            destroyed = true;
            foreach (var child in transform.children) child.gameObject.Destroy();
        }

        internal GameObject Copy(Transform parent)
        {
            var copy = new GameObject(name) { tag = tag, self = self };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            foreach (var c in components) copy.components.Add(c.CopyTo(copy));
            foreach (var child in transform.children) child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public string tag => gameObject.tag;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component CopyTo(GameObject owner)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component
    {
        Transform up;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;

        /// <summary>Children keep their local position and move with the parent.</summary>
        public Transform parent
        {
            get => up;
            set
            {
                up?.children.Remove(this);
                up = value;
                up?.children.Add(this);
            }
        }

        public Vector3 position
        {
            get => up == null ? localPosition : up.position + localPosition;
            set => localPosition = up == null ? value : value - up.position;
        }

        public void Translate(Vector3 translation) => position += translation;
    }

    public class MonoBehaviour : Component
    {
        internal bool awake, started;

        public void StartCoroutine(IEnumerator routine) => Engine.Start(this, routine, null);

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            Engine.Start(this, Repeat(methodName, time, repeatRate), methodName);

        public void CancelInvoke(string methodName) => Engine.Cancel(this, methodName);

        IEnumerator Repeat(string methodName, float time, float repeatRate)
        {
            yield return new WaitForSeconds(time);
            while (true)
            {
                Engine.Send(this, methodName);
                yield return new WaitForSeconds(repeatRate);
            }
        }
    }

    public class Collider : Component
    {
        /// <summary>The box's size, round its object's position.</summary>
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Engine.Print("sound " + clip);
        }

        public void Stop() => isPlaying = false;
    }

    public class Texture2D : Object
    {
        public byte[] data = Array.Empty<byte>();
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

        public static Vector3 left => new Vector3(-1, 0, 0);
        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator /(Vector3 a, float d) => new Vector3(a.x / d, a.y / d, a.z / d);
    }

    public struct Quaternion
    {
        public static Quaternion identity => default;
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public static class Time
    {
        /// <summary>
        /// deltaTime is fixed at 0.02 in this stub, unlike Unity, where in Update it is the
        /// measured length of the last frame.
        /// </summary>
        public const float deltaTime = Engine.FrameTime;
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => key == Engine.key;
    }

    public static class Application
    {
        public static string loadedLevelName => Engine.scene;

        /// <summary>Carried out at the end of the frame.</summary>
        public static void LoadLevel(string name) => Engine.next = name;

        public static void Quit()
        {
            Engine.HasQuit = true;
            Engine.Print("quit");
        }

        public static void OpenURL(string url) => Engine.Print("open " + url);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process in this stub, unlike Unity, which saves
        /// PlayerPrefs between runs.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.TryGetValue(key, out var value) ? value : 0;

        public static void SetInt(string key, int value) => ints[key] = value;

        public static void DeleteAll() => ints.Clear();
    }

    public static class Resources
    {
        /// <summary>
        /// The type argument is ignored in this stub, unlike Unity, which returns only an asset of
        /// that type at the path.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance) => Engine.Prefabs.GetValueOrDefault(path);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    /// <summary>A real HTTP GET; a failed request leaves the text empty and says why in error.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient();
        readonly byte[] bytes = Array.Empty<byte>();
        public readonly string error;

        public WWW(string url)
        {
            try
            {
                // The constructor blocks until the download ends in this stub, unlike Unity's WWW,
                // which returns at once and downloads in the background.
                bytes = client.GetByteArrayAsync(url).Result;
            }
            catch (AggregateException e)
            {
                error = e.InnerException.Message;
            }
        }

        public string text => System.Text.Encoding.UTF8.GetString(bytes);

        /// <summary>
        /// The raw bytes are stored without decoding in this stub, unlike Unity, which decodes PNG
        /// or JPG data into the texture's pixels.
        /// </summary>
        public void LoadImageIntoTexture(Texture2D tex) => tex.data = bytes;
    }
}

namespace UnityEngine.UI
{
    public class RawImage : Component
    {
        public Texture2D texture;
        public bool enabled = true;
    }

    public class Image : Component
    {
        public bool enabled = true;
    }
}
