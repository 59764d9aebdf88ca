// Stand-in for the Unity engine's player loop and message system; not Unity's code.
// The console host (and the tests through it) drive it: it holds the scene, runs frames,
// sends the engine's messages by name, and delivers the contacts that the physics engine would report.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        // Builds the scene again when the game calls Application.LoadLevel; given by the host.
        public static Action Loader;
        public static bool Quitted;
        internal static bool quitting;
        internal static bool loading;
        static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

        // One frame: Start once before an object's first Update, then Update, on active scene objects; then the bodies move.
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            bool loadAtEnd = loading;
            List<MonoBehaviour> scripts = Scripts().ToList();
            foreach (MonoBehaviour m in scripts.Where(m => !m.started))
            {
                m.started = true;
                Call(m, "Start");
            }
            foreach (MonoBehaviour m in scripts.Where(Alive)) Call(m, "Update");
            foreach (Rigidbody b in Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Rigidbody>()).ToList())
                b.Move(deltaTime);
            Input.EndFrame();
            if (quitting)
            {
                Broadcast("OnApplicationQuit");
                Quitted = true;
            }
            // The level loads in the next frame, as Application.LoadLevel does.
            if (loadAtEnd)
            {
                loading = false;
                Clear();
                Loader?.Invoke();
            }
        }

        public static void Clear()
        {
            foreach (GameObject g in Objects.ToList()) Object.Destroy(g);
        }

        // A fresh start: an empty scene, no keys held, nothing pending.
        public static void Reset()
        {
            Clear();
            Quitted = quitting = loading = false;
            Input.Hold(new string[0]);
            Input.EndFrame();
        }

        // Keeps a built object out of the scene, as a prefab is.
        public static void MakePrefab(GameObject prefab) => prefab.Unregister();

        public static void Broadcast(string message, params object[] args)
        {
            foreach (MonoBehaviour m in Scripts().ToList()) Call(m, message, args);
        }

        // A trigger contact, reported to both objects while both colliders are enabled.
        public static void Trigger(Collider a, Collider b, bool enter)
        {
            if (!a.enabled || !b.enabled) return;
            string message = enter ? "OnTriggerEnter" : "OnTriggerExit";
            a.gameObject.SendMessage(message, b);
            b.gameObject.SendMessage(message, a);
        }

        public static void CollisionStay(Collider a, Collider b)
        {
            a.gameObject.SendMessage("OnCollisionStay", new Collision(b, a.transform.position));
            b.gameObject.SendMessage("OnCollisionStay", new Collision(a, b.transform.position));
        }

        static IEnumerable<MonoBehaviour> Scripts() =>
            Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabled);

        static bool Alive(MonoBehaviour m) => !m.destroyed && m.gameObject.activeInHierarchy;

        internal static bool IsNamed(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
                if (type.Name == name) return true;
            return false;
        }

        // Calls a script's method by name, public or not, as Unity does.
        internal static void Call(Component c, string name, params object[] args)
        {
            Type type = c.GetType();
            if (!methods.TryGetValue((type, name, args.Length), out MethodInfo method))
            {
                for (Type t = type; method == null && t != null; t = t.BaseType)
                    method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                methods[(type, name, args.Length)] = method;
            }
            // As in Unity, a script's exception is logged and the frame goes on.
            try
            {
                method?.Invoke(c, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(type.Name + "." + name + ": " + e.InnerException);
            }
        }
    }
}
