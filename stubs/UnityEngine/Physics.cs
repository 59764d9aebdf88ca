// Stand-in for the Unity engine's physics and rendering components (Collider, Rigidbody, Collision, Physics, Camera, Renderer,
// Material, Texture, Sprite, Animator); not Unity's code. There is no geometry and no renderer: bodies move by their velocity,
// materials and animators keep what the scripts set, and the host reports the contacts.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class Rigidbody : Component
    {
        public float mass = 1;
        public float drag;
        public Vector3 velocity;

        public void AddRelativeForce(Vector3 force) => velocity = velocity + force / mass * Time.deltaTime;

        internal void Move(float deltaTime)
        {
            velocity = velocity * (1 - drag * deltaTime);
            transform.localPosition = transform.localPosition + velocity * deltaTime;
        }
    }

    public class Collision
    {
        public readonly Collider collider;
        public readonly ContactPoint[] contacts;
        public Collision(Collider other, Vector3 point)
        {
            collider = other;
            contacts = new[] { new ContactPoint { point = point } };
        }
    }

    public static class Physics
    {
        static readonly HashSet<(int, int)> ignored = new HashSet<(int, int)>();
        public static void IgnoreLayerCollision(int layer1, int layer2) => ignored.Add(layer1 < layer2 ? (layer1, layer2) : (layer2, layer1));
        public static bool GetIgnoreLayerCollision(int layer1, int layer2) => ignored.Contains(layer1 < layer2 ? (layer1, layer2) : (layer2, layer1));

        // No geometry: a ray finds nothing (only the touch paths cast one).
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            return false;
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main;
        public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = position };
    }

    public class Renderer : Component
    {
        Material own;
        public Material material => own ?? (own = new Material());
    }

    public class Material : Object
    {
        public Color color = new Color(1, 1, 1);
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public void SetTexture(string property, Texture texture) => textures[property] = texture;
        public Texture GetTexture(string property) => textures.TryGetValue(property, out Texture t) ? t : null;
        public void SetColor(string property, Color value) => colors[property] = value;
    }

    public class Texture : Object
    {
    }

    public class Sprite : Object
    {
    }

    // No clips (the art is not in the repo): it keeps the parameters the scripts set.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly HashSet<string> triggers = new HashSet<string>();
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
        public void SetTrigger(string name) => triggers.Add(name);
    }
}
