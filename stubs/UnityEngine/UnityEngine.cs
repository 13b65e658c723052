// Stand-in for the Unity engine: only what the project's scripts call, and the host's part of
// running them (a scene of GameObjects, the OnEnable/OnDisable/Start/Update calls, SendMessage,
// prefabs through Resources). It renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, Object has no overloaded == here, so a reference to a destroyed object or
    /// component still compares unequal to null.
    /// </summary>
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>
        /// Destroys at once: the object leaves the scene and its behaviours get OnDisable.
        /// </summary>
        public static void Destroy(Object obj)
        {
            // Unity waits until the end of the current frame and sends OnDestroy; here removal is
            // done before Destroy returns, only OnDisable is sent, and OnDestroy never is.
            if (obj is GameObject)
            {
                ((GameObject)obj).DestroySelf();
            }
            else if (obj is Component)
            {
                ((Component)obj).gameObject.RemoveComponent((Component)obj);
            }
        }

        /// <summary>
        /// Copies a GameObject (or a component's GameObject) with its children into the scene root.
        /// Public fields are copied, and those that point into the copied tree point into the copy.
        /// </summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            // Unity names the top copy after the source with "(Clone)" appended; here every copy
            // keeps its source's name.
            GameObject copy = source.CloneTree(map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                // Only public instance fields are copied, unlike Unity, which also copies private
                // serialized fields and the enabled state; a disabled behaviour comes out enabled
                // here, and lists and other values that are not Unity objects are shared with the
                // source rather than copied.
                foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    object value = field.GetValue(pair.Key);
                    if (value is Object && map.ContainsKey((Object)value))
                    {
                        value = map[(Object)value];
                    }
                    else if (value is Object[])
                    {
                        Array array = (Array)((Array)value).Clone();
                        for (int i = 0; i < array.Length; i++)
                        {
                            Object item = (Object)array.GetValue(i);
                            if (item != null && map.ContainsKey(item)) array.SetValue(map[item], i);
                        }
                        value = array;
                    }
                    field.SetValue(pair.Value, value);
                }
            }
            GameObject.roots.Add(copy);
            // OnEnable reaches the copy's enabled behaviours here; Unity would send Awake first,
            // which this stub never sends anywhere.
            copy.Refresh();
            return map[original];
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool active = true;
        private bool live;
        private bool destroyed;
        public string tag = "Untagged";

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            transform.go = this;
            components.Add(transform);
            if (inScene)
            {
                roots.Add(this);
                live = true;
            }
        }

        public Transform transform { get; private set; }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (!active || destroyed) return false;
                if (transform.parent != null) return transform.parent.gameObject.activeInHierarchy;
                return roots.Contains(this);
            }
        }

        public void SetActive(bool value)
        {
            active = value;
            Refresh();
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        /// <summary>
        /// A message with no receiver only logs a plain line here, where Unity reports it as an
        /// error.
        /// </summary>
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (Component component in components.ToList())
            {
                received |= component.Call(methodName);
            }
            if (!received)
            {
                Debug.Log("SendMessage " + methodName + " has no receiver on " + name);
            }
        }

        public static GameObject Find(string name)
        {
            string[] path = name.TrimStart('/').Split('/');
            IEnumerable<GameObject> first = name.StartsWith("/") ? roots : AllInScene();
            foreach (GameObject candidate in first.Where(g => g.name == path[0] && g.activeInHierarchy))
            {
                Transform found = path.Length == 1 ? candidate.transform : candidate.transform.FindChild(string.Join("/", path.Skip(1)));
                if (found != null && found.gameObject.activeInHierarchy) return found.gameObject;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return AllInScene().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy);
        }

        internal static List<GameObject> AllInScene()
        {
            List<GameObject> all = new List<GameObject>();
            foreach (GameObject root in roots.ToList()) root.Collect(all);
            return all;
        }

        private void Collect(List<GameObject> all)
        {
            all.Add(this);
            foreach (Transform child in transform.children.ToList()) child.gameObject.Collect(all);
        }

        internal void Attach(Component component)
        {
            component.go = this;
            components.Add(component);
            if (live && component is Behaviour && ((Behaviour)component).enabled) component.Call("OnEnable");
        }

        internal void RemoveComponent(Component component)
        {
            if (live && component is Behaviour && ((Behaviour)component).enabled) component.Call("OnDisable");
            components.Remove(component);
        }

        /// <summary>
        /// Calls OnEnable or OnDisable on this object and its children wherever being active in the
        /// scene has changed.
        /// </summary>
        internal void Refresh()
        {
            bool now = activeInHierarchy;
            if (now != live)
            {
                live = now;
                foreach (Behaviour behaviour in components.OfType<Behaviour>().ToList())
                {
                    if (behaviour.enabled) behaviour.Call(now ? "OnEnable" : "OnDisable");
                }
            }
            foreach (Transform child in transform.children.ToList()) child.gameObject.Refresh();
        }

        internal void DestroySelf()
        {
            if (destroyed) return;
            destroyed = true;
            Refresh();
            transform.parent = null;
            roots.Remove(this);
        }

        internal GameObject CloneTree(Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(name, false);
            copy.active = active;
            copy.tag = tag;
            map[this] = copy;
            map[transform] = copy.transform;
            foreach (Component component in components.Skip(1))
            {
                Component clone = (Component)Activator.CreateInstance(component.GetType());
                map[component] = clone;
                clone.go = copy;
                copy.components.Add(clone);
            }
            foreach (Transform child in transform.children)
            {
                GameObject childCopy = child.gameObject.CloneTree(map);
                childCopy.transform.parentTransform = copy.transform;
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject
        {
            get { return go; }
        }

        public Transform transform
        {
            get { return go.transform; }
        }

        public override string name
        {
            get { return go.name; }
            set { go.name = value; }
        }

        public string tag
        {
            get { return go.tag; }
            set { go.tag = value; }
        }

        public T GetComponent<T>() where T : Component
        {
            return go.GetComponent<T>();
        }

        public void SendMessage(string methodName)
        {
            go.SendMessage(methodName);
        }

        /// <summary>
        /// Calls the named method with no arguments, private ones included; false where there is none.
        /// </summary>
        internal bool Call(string methodName)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(this, null);
                    }
                    catch (TargetInvocationException e)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return true;
                }
            }
            return false;
        }
    }

    public class Behaviour : Component
    {
        private bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (go != null && go.activeInHierarchy) Call(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        private bool started;

        /// <summary>
        /// The host's frame: each enabled behaviour of an active object gets Start once, before its
        /// first Update, then Update.
        /// </summary>
        public static void RunFrame()
        {
            foreach (GameObject go in GameObject.AllInScene())
            {
                foreach (MonoBehaviour behaviour in go.components.OfType<MonoBehaviour>().ToList())
                {
                    if (!behaviour.enabled || !go.activeInHierarchy || !go.components.Contains(behaviour)) continue;
                    if (!behaviour.started)
                    {
                        behaviour.started = true;
                        behaviour.Call("Start");
                    }
                    behaviour.Call("Update");
                }
            }
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);

        /// <summary>
        /// Setting the parent moves the object under it (or to the scene root when null).
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                if (parentTransform != null) parentTransform.children.Remove(this);
                else GameObject.roots.Remove(go);
                // Unity keeps the world position and so changes localPosition when the parent
                // changes; here localPosition and localScale stay as they were.
                parentTransform = value;
                if (value != null) value.children.Add(this);
                else GameObject.roots.Add(go);
                go.Refresh();
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>
        /// Finds a child, active or not, by its name or by a slash-separated path of names.
        /// </summary>
        public Transform FindChild(string path)
        {
            Transform current = this;
            foreach (string part in path.Split('/'))
            {
                current = current.children.FirstOrDefault(c => c.name == part);
                if (current == null) return null;
            }
            return current;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red
        {
            get { return new Color(1, 0, 0, 1); }
        }

        public static Color white
        {
            get { return new Color(1, 1, 1, 1); }
        }

        public override string ToString()
        {
            return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Assets loaded by path. The host adds prefabs, which stay outside the scene until instantiated.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            Object asset;
            return assets.TryGetValue(path, out asset) ? asset : null;
        }

        public static GameObject AddPrefab(string path)
        {
            GameObject prefab = new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
            assets[path] = prefab;
            return prefab;
        }
    }
}
