// Stand-in for the Unity engine: Object, GameObject, Component, Transform and MonoBehaviour as the scripts use them.
// It is not Unity's code and does not rebuild the engine; it lets the game's own scripts run under .NET.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        // As in Unity, a destroyed object compares equal to null and tests false.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = (object)a == null || a.destroyed, bNull = (object)b == null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object o) => base.Equals(o);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>
        /// Destruction takes effect at once here, removing the object from the scene or the
        /// component from its object, unlike Unity, which delays it until the end of the frame.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (o is GameObject g) g.Kill();
            else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
        }

        // Deep-copies the hierarchy with its components; references inside it point at the copies. Found at once, starts next frame.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = source.Copy(null, map);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component c in map.Values.OfType<Component>()) c.Remap(map);
            copy.Register();
            return (T)map[original];
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (inScene) Engine.Objects.Add(this);
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        /// <summary>
        /// Only the flag changes here, unlike Unity, which also sends OnEnable or OnDisable to the
        /// object's scripts.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        public T AddComponent<T>() where T : Component, new()
        {
            // No Awake is sent to the new component here, unlike Unity, which calls it during
            // AddComponent.
            var c = new T { gameObject = this };
            components.Add(c);
            return c;
        }
        public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
        public Component GetComponent(string type) => components.FirstOrDefault(c => Engine.IsNamed(c.GetType(), type));
        public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
        /// <summary>
        /// Inactive objects are searched too in this stub, unlike Unity, which by default returns a
        /// component only from an active object.
        /// </summary>
        public Component GetComponentInChildren(Type type) =>
            GetComponent(type) ?? transform.children.Select(t => t.gameObject.GetComponentInChildren(type)).FirstOrDefault(c => c != null);

        public void SendMessage(string method) => SendMessage(method, null);
        /// <summary>
        /// A message that no script handles is dropped silently here, unlike Unity, whose default
        /// SendMessage logs an error when no receiver is found.
        /// </summary>
        public void SendMessage(string method, object value)
        {
            foreach (Component c in components.OfType<MonoBehaviour>().ToList())
                Engine.Call(c, method, value == null ? new object[0] : new[] { value });
        }

        internal void Kill()
        {
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            foreach (Transform t in transform.children.ToList()) t.gameObject.Kill();
            Engine.Objects.Remove(this);
            transform.parent = null;
        }

        internal void Register()
        {
            Engine.Objects.Add(this);
            foreach (Transform t in transform.children) t.gameObject.Register();
        }

        internal void Unregister()
        {
            Engine.Objects.Remove(this);
            foreach (Transform t in transform.children) t.gameObject.Unregister();
        }

        internal GameObject Copy(Transform parent, Dictionary<Object, Object> map)
        {
            var g = new GameObject(name, false) { tag = tag, activeSelf = activeSelf };
            map[this] = g;
            map[transform] = g.transform;
            g.transform.localPosition = transform.localPosition;
            g.transform.localEulerAngles = transform.localEulerAngles;
            g.transform.parent = parent;
            foreach (Component c in components.Where(c => c != transform))
            {
                Component copy = c.Copy(g);
                g.components.Add(copy);
                map[c] = copy;
            }
            foreach (Transform t in transform.children) t.gameObject.Copy(g.transform, map);
            return g;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public Component GetComponent(Type type) => gameObject.GetComponent(type);
        public Component GetComponent(string type) => gameObject.GetComponent(type);
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        internal virtual Component Copy(GameObject owner)
        {
            var c = (Component)MemberwiseClone();
            c.gameObject = owner;
            return c;
        }

        internal void Remap(Dictionary<Object, Object> map)
        {
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (typeof(Object).IsAssignableFrom(f.FieldType) && f.GetValue(this) is Object o && map.TryGetValue(o, out Object copy))
                        f.SetValue(this, copy);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        // Unity's deserialisation: a serialized string field is never null.
        public MonoBehaviour()
        {
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.FieldType == typeof(string) && !f.IsDefined(typeof(NonSerializedAttribute)) && f.GetValue(this) == null) f.SetValue(this, "");
        }

        internal override Component Copy(GameObject owner)
        {
            var c = (MonoBehaviour)base.Copy(owner);
            c.started = false;
            return c;
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        Vector3 euler;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent
        {
            get => parentTransform;
            // Setting a parent keeps the local position, so the world position moves, unlike
            // Unity's parent setter, which keeps the world position.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        // No rotation or scale: a child stands at its parent's position plus its local position.
        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        // Read back in [0, 360), as Unity does.
        public Vector3 localEulerAngles
        {
            get => new Vector3(Wrap(euler.x), Wrap(euler.y), Wrap(euler.z));
            set => euler = value;
        }

        static float Wrap(float a) => ((a % 360f) + 360f) % 360f;

        public Transform GetChild(int index) => children[index];
        public void Translate(Vector3 by) => localPosition = localPosition + by;
    }
}
