// A stand-in for the Unity engine: objects, components and behaviours, as the game's scripts use them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
#pragma warning disable 660, 661
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool Gone => destroyed;

        // a destroyed object compares equal to null, as in Unity
        public static bool operator ==(Object a, Object b)
        {
            bool anull = (object)a == null || a.Gone;
            bool bnull = (object)b == null || b.Gone;
            return anull || bnull ? anull && bnull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);

        public static void Destroy(Object obj)
        {
            // Destroying a component or any other non-GameObject does nothing in this stub, unlike
            // Unity, which removes it.
            if (obj is GameObject g) Engine.doomed.Add(g);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? ((Component)target).gameObject;
            Engine.Root(g).kept = true;
        }

        // copies the object with its children and components; references to parts of the original point at the copy's own
        public static Object Instantiate(Object original, Vector2 position, Quaternion rotation)
        {
            var copies = new Dictionary<object, object>();
            GameObject copy = ((GameObject)original).Copy(null, copies);
            foreach (Component c in copies.Values.OfType<Component>())
                for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.FieldType.IsValueType ? null : f.GetValue(c);
                        if (v != null && copies.TryGetValue(v, out object mine)) f.SetValue(c, mine);
                    }
            copy.name = original.name + "(Clone)";
            // The copy is always made active, unlike Unity, where a clone keeps the original's
            // active state. The rotation argument is ignored.
            copy.active = true;
            copy.transform.position = position;
            return copy;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal bool active = true;
        internal bool kept;
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable messages are sent here, unlike Unity, which sends them when
            // the state changes.
            active = value;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            if (c is Transform t)
            {
                if ((object)transform != null)
                {
                    t.parent = transform.parent;
                    t.localPosition = transform.localPosition;
                    components.Remove(transform);
                }
                transform = t;
            }
            components.Add(c);
            return c;
        }

        public static GameObject Find(string name) => Engine.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        internal GameObject Copy(Transform parent, Dictionary<object, object> copies)
        {
            var copy = new GameObject(name) { tag = tag, active = active };
            copies[this] = copy;
            copy.components = components.Select(c => c.Copy(copy, copies)).ToList();
            copy.transform = (Transform)copies[transform];
            copy.transform.parent = parent;
            foreach (GameObject child in Engine.objects.Where(g => ReferenceEquals(g.transform.parent, transform)).ToList())
                child.Copy(copy.transform, copies);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        internal override bool Gone => destroyed || gameObject.destroyed;

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component Copy(GameObject owner, Dictionary<object, object> copies)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            if (copy is MonoBehaviour m) m.started = false;
            copies[this] = copy;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

        public void StartCoroutine(string methodName) =>
            StartCoroutine((IEnumerator)GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null));
    }

    public class Transform : Component
    {
        public Transform parent;
        public Vector2 localPosition;

        public Vector2 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }
    }

    public class RectTransform : Transform
    {
        public Rect rect;
    }
}
