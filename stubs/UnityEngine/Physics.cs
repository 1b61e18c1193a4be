// Stand-in for the Unity engine's physics: rigid bodies under gravity, box and sphere colliders, and
// OnCollisionEnter / OnTriggerEnter when two colliders begin to touch.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezeRotationX = 16,
        FreezeRotationY = 32, FreezeRotationZ = 64, FreezePosition = 14, FreezeRotation = 112, FreezeAll = 126
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public float mass = 1;
        public bool useGravity = true, isKinematic;
        public RigidbodyConstraints constraints;
        /// <summary>Stopped by a hit, as an arrow that sticks: still until a force or a velocity moves it again.</summary>
        internal bool asleep;
        public Quaternion rotation { get => transform.rotation; set => transform.rotation = value; }

        public void AddForce(Vector3 force) => AddForce(force, ForceMode.Force);
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            asleep = false;
            switch (mode)
            {
                case ForceMode.Force: velocity += force * (Time.fixedDeltaTime / mass); break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                default: velocity += force; break;
            }
        }

        public void AddExplosionForce(float force, Vector3 center, float radius, float upwardsModifier, ForceMode mode)
        {
            Vector3 from = center - Vector3.up * upwardsModifier;
            Vector3 d = transform.position - from;
            float dist = d.magnitude;
            if (dist > radius) return;
            AddForce(d.normalized * (force * (1 - dist / radius)), mode);
        }

        internal bool Dynamic => !isKinematic && !destroyed;

        internal void Move(float dt)
        {
            if (asleep && velocity != Vector3.zero) asleep = false;
            if (!Dynamic || asleep) return;
            if (useGravity) velocity += Physics.gravity * dt;
            if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) velocity.x = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) velocity.y = 0;
            if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) velocity.z = 0;
            if (velocity != Vector3.zero) transform.position += velocity * dt;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        public Rigidbody attachedRigidbody
        {
            get { for (var t = transform; t != null; t = t.parent) { var b = t.GetComponent<Rigidbody>(); if (b != null) return b; } return null; }
        }
        internal virtual (Vector3 min, Vector3 max) Bounds() => (transform.position, transform.position);
    }

    public class BoxCollider : Collider
    {
        public Vector3 center, size = Vector3.one;
        internal override (Vector3, Vector3) Bounds()
        {
            Vector3 c = transform.TransformPoint(center), h = Vector3.Scale(transform.lossyScale, size) / 2;
            h = new Vector3(Math.Abs(h.x), Math.Abs(h.y), Math.Abs(h.z));
            return (c - h, c + h);
        }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center;
        public float radius = 0.5f;
        internal override (Vector3, Vector3) Bounds()
        {
            Vector3 s = transform.lossyScale, c = transform.TransformPoint(center);
            float r = radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            return (c - Vector3.one * r, c + Vector3.one * r);
        }
    }

    public struct ContactPoint
    {
        public Vector3 point;
    }

    public class Collision
    {
        public Collider collider;
        public ContactPoint[] contacts;
        public GameObject gameObject => collider.gameObject;
        public Transform transform => collider.transform;
        public Rigidbody rigidbody => collider.attachedRigidbody;
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);

        public static Collider[] OverlapSphere(Vector3 position, float radius) =>
            Colliders().Where(c =>
            {
                var (min, max) = c.Bounds();
                Vector3 p = new Vector3(Mathf.Clamp(position.x, min.x, max.x), Mathf.Clamp(position.y, min.y, max.y), Mathf.Clamp(position.z, min.z, max.z));
                return (p - position).magnitude <= radius;
            }).ToArray();

        static IEnumerable<Collider> Colliders() =>
            Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Collider>()).Where(c => c.enabled);

        /// <summary>How far a body may move between two contact checks, so that a fast arrow does not pass through a target.</summary>
        const float MaxMove = 0.05f;
        /// <summary>Enough for the fastest throw or shot; a body that falls for ever goes faster and may pass through.</summary>
        const int MaxSlices = 12;
        static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        /// <summary>One fixed step: bodies move, then pairs that begin to touch are told; fast bodies take it in slices.</summary>
        internal static void Simulate()
        {
            var bodies = Engine.SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<Rigidbody>()).ToList();
            float fastest = bodies.Select(b => b.velocity.magnitude).DefaultIfEmpty(0).Max() * Time.fixedDeltaTime;
            int slices = Math.Clamp((int)Math.Ceiling(fastest / MaxMove), 1, MaxSlices);
            for (int i = 0; i < slices; i++)
            {
                foreach (var b in bodies) b.Move(Time.fixedDeltaTime / slices);
                Contacts();
            }
        }

        /// <summary>
        /// Pairs of colliders of different bodies that overlap now and did not before are told, where one
        /// has a body that physics moves. A body in flight that strikes something standing stops: it stays
        /// where it struck, asleep, and takes part in no other hit until a force or a velocity wakes it.
        /// </summary>
        static void Contacts()
        {
            var colliders = Colliders().Select(c => (c, body: c.attachedRigidbody, box: c.Bounds())).ToList();
            var now = new HashSet<(Collider, Collider)>();
            var begun = new List<(Collider a, Collider b, Vector3 point)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    var (a, ra, (amin, amax)) = colliders[i];
                    var (b, rb, (bmin, bmax)) = colliders[j];
                    if (ra != null && ra == rb) continue;
                    Vector3 lo = new Vector3(Math.Max(amin.x, bmin.x), Math.Max(amin.y, bmin.y), Math.Max(amin.z, bmin.z));
                    Vector3 hi = new Vector3(Math.Min(amax.x, bmax.x), Math.Min(amax.y, bmax.y), Math.Min(amax.z, bmax.z));
                    if (hi.x - lo.x < 1e-4f || hi.y - lo.y < 1e-4f || hi.z - lo.z < 1e-4f) continue;
                    now.Add((a, b));
                    if (!touching.Contains((a, b)) && (Moves(ra) || Moves(rb)) && !Asleep(ra) && !Asleep(rb)) begun.Add((a, b, (lo + hi) / 2));
                }
            touching = now;
            foreach (var (a, b, point) in begun)
            {
                if (a.destroyed || b.destroyed) continue;
                if (a.isTrigger || b.isTrigger)
                {
                    Tell(a, "OnTriggerEnter", b);
                    Tell(b, "OnTriggerEnter", a);
                    continue;
                }
                // A body meets one solid collider at a time: the first found, of those it reaches together.
                if (Asleep(a.attachedRigidbody) || Asleep(b.attachedRigidbody)) continue;
                // Two bodies in flight pass on; one that strikes something standing stops there.
                if (!(Flies(a.attachedRigidbody) && Flies(b.attachedRigidbody)))
                    foreach (var body in new[] { a.attachedRigidbody, b.attachedRigidbody })
                        if (Flies(body)) { body.velocity = Vector3.zero; body.asleep = true; }
                Tell(a, "OnCollisionEnter", new Collision { collider = b, contacts = new[] { new ContactPoint { point = point } } });
                Tell(b, "OnCollisionEnter", new Collision { collider = a, contacts = new[] { new ContactPoint { point = point } } });
            }
        }

        static bool Asleep(Rigidbody r) => r != null && r.Dynamic && r.asleep;
        static bool Moves(Rigidbody r) => r != null && r.Dynamic && !r.asleep;
        static bool Flies(Rigidbody r) => Moves(r) && r.velocity != Vector3.zero;

        /// <summary>The scripts on the collider's object and, where another, on its body's object.</summary>
        static void Tell(Collider c, string method, object value)
        {
            Engine.SendMessage(c.gameObject, method, value);
            var body = c.attachedRigidbody;
            if (body != null && body.gameObject != c.gameObject && !body.destroyed) Engine.SendMessage(body.gameObject, method, value);
        }
    }
}
