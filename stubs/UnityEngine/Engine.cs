// A stand-in for the Unity engine: the frame loop, scenes, coroutines and a plain 2D physics, driven by the host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityStandardAssets.CrossPlatformInput;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator steps;
            public int frame;
            public double wake;
        }

        public static readonly List<GameObject> objects = new List<GameObject>();
        public static string scene;

        internal static readonly List<GameObject> doomed = new List<GameObject>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static string next;

        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly List<Routine> routines = new List<Routine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
        static double time;
        static int frame;

        public static void Register(string name, Action build) => builders[name] = build;

        // starts afresh: every object destroyed, kept ones too, and PlayerPrefs read back as last saved
        public static void Reset()
        {
            foreach (GameObject g in objects) g.destroyed = true;
            objects.Clear();
            doomed.Clear();
            loads.Clear();
            routines.Clear();
            touching.Clear();
            next = null;
            scene = null;
            Input.touchCount = 0;
            Application.urls.Clear();
            Application.quitRequested = false;
            CrossPlatformInputManager.Clear();
            PlayerPrefs.Load();
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++) Frame();
        }

        public static void Frame()
        {
            time += Time.deltaTime;
            frame++;
            // Only enabled behaviours get Awake here, and Awake runs in the same frame as Start,
            // just before the first Update, unlike Unity, which calls Awake on a disabled script
            // too, as soon as its object loads.
            List<MonoBehaviour> live = Live<MonoBehaviour>().Where(b => b.enabled).ToList();
            foreach (MonoBehaviour b in live.Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Awake");
                Call(b, "Start");
            }
            foreach (MonoBehaviour b in live)
                if (b.enabled && b.gameObject.activeInHierarchy) Call(b, "Update");
            foreach (Routine r in routines.ToList())
                if (r.frame < frame && time >= r.wake - 1e-6 && !Step(r)) routines.Remove(r);
            Physics();
            EndOfFrame();
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator steps)
        {
            var r = new Routine { owner = owner, steps = steps };
            if (Step(r)) routines.Add(r);
        }

        static bool Step(Routine r)
        {
            // A coroutine ends here only when its owner is destroyed, so it keeps running while
            // the object is inactive, unlike Unity, which stops it on deactivation.
            if (r.owner == null) return false;
            try
            {
                if (!r.steps.MoveNext()) return false;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(r.owner.GetType().Name + ": " + e);
                return false;
            }
            r.frame = frame;
            r.wake = r.steps.Current is WaitForSeconds w ? time + w.seconds : 0;
            return true;
        }

        static List<T> Live<T>() => objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<T>()).ToList();

        static void Call(object target, string method, params object[] args)
        {
            // looked up once for each script and message
            if (!methods.TryGetValue((target.GetType(), method), out MethodInfo m))
                methods[(target.GetType(), method)] = m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try
            {
                m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(target.GetType().Name + "." + method + ": " + e.InnerException);
            }
        }

        static void Physics()
        {
            foreach (Rigidbody2D rb in Live<Rigidbody2D>())
                rb.transform.position = rb.transform.position + rb.velocity * Time.deltaTime;
            foreach (AudioSource a in Live<AudioSource>().Where(a => a.isPlaying))
            {
                a.time += Time.deltaTime;
                if (a.time >= a.clip.length)
                {
                    a.time = 0;
                    a.isPlaying = a.loop;
                }
            }
            List<BoxCollider2D> boxes = Live<BoxCollider2D>();
            var now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                {
                    BoxCollider2D a = boxes[i], b = boxes[j];
                    Vector2 d = a.transform.position - b.transform.position;
                    // Any two overlapping boxes count, with no isTrigger flag and no Rigidbody2D
                    // required, unlike Unity, which sends trigger messages only when one collider
                    // is a trigger and one has a Rigidbody2D.
                    if (Math.Abs(d.x) >= (a.size.x + b.size.x) / 2 || Math.Abs(d.y) >= (a.size.y + b.size.y) / 2) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b))) continue;
                    foreach (MonoBehaviour m in a.gameObject.GetComponents<MonoBehaviour>()) Call(m, "OnTriggerEnter2D", b);
                    foreach (MonoBehaviour m in b.gameObject.GetComponents<MonoBehaviour>()) Call(m, "OnTriggerEnter2D", a);
                }
            touching = now;
        }

        static void EndOfFrame()
        {
            foreach (GameObject g in doomed.ToList())
                Kill(o => Within(o, g));
            doomed.Clear();
            foreach (AsyncOperation op in loads.ToList())
            {
                if (op.progress < 0.9f) op.progress = Math.Min(0.9f, op.progress + 0.3f);
                else if (op.allowSceneActivation)
                {
                    loads.Remove(op);
                    op.progress = 1;
                    op.isDone = true;
                    next = op.scene;
                }
            }
            if (next != null)
            {
                scene = next;
                next = null;
                Kill(o => !Root(o).kept);
                builders[scene]();
            }
            CrossPlatformInputManager.Clear();
        }

        static void Kill(Func<GameObject, bool> which)
        {
            foreach (GameObject g in objects.Where(which).ToList())
            {
                g.destroyed = true;
                objects.Remove(g);
            }
        }

        static bool Within(GameObject o, GameObject g)
        {
            for (Transform t = o.transform; (object)t != null; t = t.parent)
                if (ReferenceEquals(t.gameObject, g)) return true;
            return false;
        }

        internal static GameObject Root(GameObject g)
        {
            Transform t = g.transform;
            while ((object)t.parent != null) t = t.parent;
            return t.gameObject;
        }
    }
}
