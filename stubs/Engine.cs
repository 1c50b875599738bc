// Stand-in for the Unity player loop, not Unity: the host (example/) registers scenes and prefabs and
// drives frames here; messages, coroutines, invokes, triggers, Destroy and LoadLevel run as
// shared/HOST.md lists, in simulated time of exactly 0.02 s a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Engine
    {
        public const float FrameTime = 0.02f;

        /// <summary>What the player sees happen: scene loads, sounds, opened URLs, interstitials, quit.</summary>
        public static Action<string> Print = Console.WriteLine;
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        public static readonly Dictionary<string, GameObject> Prefabs = new Dictionary<string, GameObject>();
        public static bool HasQuit;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Routine> routines = new List<Routine>();
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
        static int frame;
        internal static string scene, next;
        internal static KeyCode key;

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public string invoke;
            public int at;
            public bool done;
        }

        public static IEnumerable<GameObject> Objects => objects;

        /// <summary>Clears everything, kept objects too, for a new run.</summary>
        public static void Reset()
        {
            objects.Clear();
            routines.Clear();
            touching.Clear();
            Prefabs.Clear();
            frame = 0;
            HasQuit = false;
            next = null;
        }

        /// <summary>Takes an object built by the host out of the scene and serves it to Resources.Load.</summary>
        public static void Prefab(string path, GameObject prefab)
        {
            objects.RemoveAll(g => g.root == prefab);
            Prefabs[path] = prefab;
        }

        /// <summary>Destroys every object that DontDestroyOnLoad does not keep, builds the scene and wakes it.</summary>
        public static void Load(string name)
        {
            foreach (var g in objects.Where(g => !g.root.kept)) g.destroyed = true;
            Purge();
            scene = name;
            Print("scene " + name);
            Scenes[name]();
            foreach (var g in objects.Where(g => g.transform.parent == null).ToList()) g.Wake();
        }

        /// <summary>One frame: Start and Main, FixedUpdate, triggers, taps and key, Update, coroutines and
        /// invokes that are due; then the destroyed objects go and a requested scene loads.</summary>
        public static void Frame(GameObject tapped = null, int taps = 0, KeyCode down = KeyCode.None)
        {
            frame++;
            key = down;
            foreach (var script in Scripts().Where(s => !s.started))
            {
                script.started = true;
                Send(script, "Start");
                Send(script, "Main");
            }
            foreach (var script in Scripts().Where(s => s.started)) Send(script, "FixedUpdate");
            Triggers();
            for (var i = 0; i < taps; i++)
                foreach (var script in tapped.GetComponents<MonoBehaviour>()) Send(script, "OnMouseDown");
            foreach (var script in Scripts().Where(s => s.started)) Send(script, "Update");
            foreach (var routine in routines.ToList().Where(r => !r.done && r.at <= frame)) Step(routine);
            key = KeyCode.None;
            Purge();
            if (next == null) return;
            var name = next;
            next = null;
            Load(name);
        }

        static List<MonoBehaviour> Scripts() =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<MonoBehaviour>()).ToList();

        static void Purge()
        {
            objects.RemoveAll(g => g.destroyed);
            foreach (var r in routines.Where(r => r.owner.gameObject.destroyed)) r.done = true;
            routines.RemoveAll(r => r.done);
        }

        /// <summary>OnTriggerEnter on both sides when two active boxes begin to overlap.</summary>
        static void Triggers()
        {
            var boxes = objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Collider>()).Where(c => c != null).ToList();
            var now = new HashSet<(Collider, Collider)>();
            for (var i = 0; i < boxes.Count; i++)
                for (var j = i + 1; j < boxes.Count; j++)
                {
                    Collider a = boxes[i], b = boxes[j];
                    Vector3 d = a.transform.position - b.transform.position, s = a.size + b.size;
                    if (Math.Abs(d.x) * 2 >= s.x || Math.Abs(d.y) * 2 >= s.y || Math.Abs(d.z) * 2 >= s.z) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    foreach (var script in a.gameObject.GetComponents<MonoBehaviour>()) Send(script, "OnTriggerEnter", b);
                    foreach (var script in b.gameObject.GetComponents<MonoBehaviour>()) Send(script, "OnTriggerEnter", a);
                }
            touching = now;
        }

        internal static void Start(MonoBehaviour owner, IEnumerator steps, string invoke)
        {
            var routine = new Routine { owner = owner, steps = steps, invoke = invoke };
            routines.Add(routine);
            Step(routine);
        }

        internal static void Cancel(MonoBehaviour owner, string invoke)
        {
            foreach (var r in routines.Where(r => r.owner == owner && r.invoke == invoke)) r.done = true;
        }

        /// <summary>Runs to the next yield: a WaitForSeconds resumes on the first frame its time has
        /// passed, anything else on the next frame.</summary>
        static void Step(Routine routine)
        {
            if (!routine.steps.MoveNext())
            {
                routine.done = true;
                return;
            }
            var wait = routine.steps.Current is WaitForSeconds w ? (int)Math.Ceiling(w.seconds / FrameTime - 0.001) : 1;
            routine.at = frame + Math.Max(1, wait);
        }

        /// <summary>A message by name, as Unity sends it, to a script that declares it.</summary>
        internal static void Send(MonoBehaviour script, string message, params object[] args)
        {
            var method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                method?.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
