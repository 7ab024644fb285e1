// Stand-in for the engine's 2D physics as the scripts use it: finding the colliders at a point or
// within a circle, for clicks on the map.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public Vector2 offset;
        public bool isTrigger;
        /// <summary>Half the size of the box this collider covers, before the object's scale.</summary>
        internal virtual Vector2 HalfExtents => new Vector2(0.5f, 0.5f);

        internal bool Contains(Vector2 p) => DistanceTo(p) <= 0f;

        internal float DistanceTo(Vector2 p)
        {
            Vector3 s = transform.lossyScale;
            Vector2 c = (Vector2)transform.position + offset;
            float hx = HalfExtents.x * System.Math.Abs(s.x), hy = HalfExtents.y * System.Math.Abs(s.y);
            float dx = System.Math.Max(System.Math.Abs(p.x - c.x) - hx, 0f), dy = System.Math.Max(System.Math.Abs(p.y - c.y) - hy, 0f);
            float inside = System.Math.Min(hx - System.Math.Abs(p.x - c.x), hy - System.Math.Abs(p.y - c.y));
            return dx > 0 || dy > 0 ? Mathf.Sqrt(dx * dx + dy * dy) : -inside;
        }
    }

    public class BoxCollider2D : Collider2D
    {
        public Vector2 size = Vector2.one;
        internal override Vector2 HalfExtents => size / 2f;
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius = 0.5f;
        internal override Vector2 HalfExtents => new Vector2(radius, radius);
    }

    /// <summary>Covers the unit box around its object: the shape of the sprite it would be traced from.</summary>
    public class PolygonCollider2D : Collider2D { }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public Transform transform => collider?.transform;
        public static implicit operator bool(RaycastHit2D hit) => hit.collider != null;
    }

    public static class Physics2D
    {
        static IEnumerable<Collider2D> Colliders()
        {
            foreach (GameObject go in Engine.AllObjects())
                if (go.activeInHierarchy)
                    foreach (Collider2D c in go.GetComponents<Collider2D>())
                        if (c.enabled) yield return c;
        }

        /// <summary>The first collider along the ray from origin; a zero direction tests the origin point alone.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction, float distance = float.PositiveInfinity)
        {
            float step = 0.05f, travelled = 0f;
            Vector2 dir = direction.magnitude > 0 ? direction / direction.magnitude : Vector2.zero;
            do
            {
                Vector2 p = origin + dir * travelled;
                foreach (Collider2D c in Colliders()) if (c.Contains(p)) return new RaycastHit2D { collider = c, point = p };
                travelled += step;
            } while (dir != Vector2.zero && travelled <= System.Math.Min(distance, 100f));
            return default;
        }

        public static Collider2D OverlapPoint(Vector2 point)
        {
            foreach (Collider2D c in Colliders()) if (c.Contains(point)) return c;
            return null;
        }

        public static Collider2D[] OverlapPointAll(Vector2 point) => new List<Collider2D>(Colliders()).FindAll(c => c.Contains(point)).ToArray();

        public static Collider2D[] OverlapCircleAll(Vector2 point, float radius) => new List<Collider2D>(Colliders()).FindAll(c => c.DistanceTo(point) <= radius).ToArray();
    }
}
