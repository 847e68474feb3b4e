// A plain stand-in for the Unity engine's 2D colliders and their query types, so that the libraries
// build and run off the engine. No physics world exists here: a query that needs one (raycasts, casts,
// touching) answers as an empty world does, with no hit. A shape's bounds and OverlapPoint are worked
// out from the shape alone, at its transform's position plus offset, ignoring rotation and scale.
using System;
using System.Linq;

namespace UnityEngine
{
	public enum CapsuleDirection2D
	{
		Vertical = 0,
		Horizontal = 1
	}

	/// <summary>
	/// A 2D physics material asset. A new one has the engine's defaults: friction 0.4, bounciness 0.
	/// </summary>
	public class PhysicsMaterial2D : Object
	{
		public PhysicsMaterial2D()
		{
		}

		public PhysicsMaterial2D(string name)
		{
			this.name = name;
		}

		public float friction { get; set; } = 0.4f;

		public float bounciness { get; set; }
	}

	/// <summary>
	/// What a 2D query reports about a hit. With no physics world nothing is ever hit, so no hit is
	/// ever written: a results array is left as it was.
	/// </summary>
	public struct RaycastHit2D
	{
	}

	/// <summary>
	/// A 2D collider. The plain Collider2D has no shape: its bounds are the point at its position plus
	/// offset and it overlaps no point. A disabled collider, or one on an inactive object, has no shape
	/// in the physics world: shapeCount 0 and OverlapPoint false.
	/// </summary>
	public class Collider2D : Behaviour
	{
		static readonly PhysicsMaterial2D defaultMaterial = new PhysicsMaterial2D();

		public float density { get; set; } = 1;

		public bool isTrigger { get; set; }

		public bool usedByEffector { get; set; }

		public Vector2 offset { get; set; }

		public PhysicsMaterial2D sharedMaterial { get; set; }

		/// <summary>
		/// The sharedMaterial's friction, or a new material's (0.4) where there is none.
		/// </summary>
		public float friction
		{
			get { return ((object)sharedMaterial == null ? defaultMaterial : sharedMaterial).friction; }
		}

		/// <summary>
		/// The sharedMaterial's bounciness, or a new material's (0) where there is none.
		/// </summary>
		public float bounciness
		{
			get { return ((object)sharedMaterial == null ? defaultMaterial : sharedMaterial).bounciness; }
		}

		/// <summary>
		/// The Rigidbody2D on this collider's object or, failing that, on the nearest parent that has
		/// one.
		/// </summary>
		public Rigidbody2D attachedRigidbody
		{
			get { return GetComponentsInParent<Rigidbody2D>(true).FirstOrDefault(); }
		}

		/// <summary>
		/// One shape for each of the four collider kinds while the collider is enabled on an active
		/// object; none otherwise, and none for the plain Collider2D.
		/// </summary>
		public int shapeCount
		{
			get { return HasShape && isActiveAndEnabled ? 1 : 0; }
		}

		/// <summary>
		/// The world position of the shape's centre: the transform's position plus offset.
		/// </summary>
		internal Vector3 Centre
		{
			get
			{
				Vector3 position = transform.position;
				return new Vector3(position.x + offset.x, position.y + offset.y, position.z);
			}
		}

		internal virtual bool HasShape { get { return false; } }

		/// <summary>
		/// The width and height of the shape's box, around its centre.
		/// </summary>
		internal virtual Vector2 BoxSize { get { return new Vector2(0, 0); } }

		/// <summary>
		/// Whether the point lies in the shape, its edge included; the shape's box unless a kind says
		/// otherwise.
		/// </summary>
		internal virtual bool ShapeContains(Vector2 point)
		{
			Bounds box = bounds;
			return point.x >= box.min.x && point.x <= box.max.x && point.y >= box.min.y && point.y <= box.max.y;
		}

		/// <summary>
		/// The world box of the shape around its centre, with no depth.
		/// </summary>
		internal virtual Bounds ShapeBounds
		{
			get { return new Bounds(Centre, BoxSize); }
		}

		/// <summary>
		/// The world box of the shape, with no depth.
		/// </summary>
		public Bounds bounds
		{
			get { return ShapeBounds; }
		}

		public bool OverlapPoint(Vector2 point)
		{
			return HasShape && isActiveAndEnabled && ShapeContains(point);
		}

		/// <summary>
		/// Never touching: no contacts are found here.
		/// </summary>
		public bool IsTouching(Collider2D collider)
		{
			return false;
		}

		public bool IsTouchingLayers(int layerMask)
		{
			return false;
		}

		public bool IsTouchingLayers()
		{
			return false;
		}

		/// <summary>
		/// No hit: the count is 0 and results are left as they were.
		/// </summary>
		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth, float maxDepth)
		{
			return 0;
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth)
		{
			return 0;
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
		{
			return 0;
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance)
		{
			return 0;
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results)
		{
			return 0;
		}

		/// <summary>
		/// No hit: the count is 0 and results are left as they were.
		/// </summary>
		public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders)
		{
			return 0;
		}

		public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
		{
			return 0;
		}

		public int Cast(Vector2 direction, RaycastHit2D[] results)
		{
			return 0;
		}
	}

	/// <summary>
	/// A box of size (1, 1) unless set otherwise.
	/// </summary>
	public class BoxCollider2D : Collider2D
	{
		public Vector2 size { get; set; } = new Vector2(1, 1);

		internal override bool HasShape { get { return true; } }

		internal override Vector2 BoxSize { get { return size; } }
	}

	/// <summary>
	/// A capsule of size (0.5, 1), standing vertically, unless set otherwise. Its box is size; a point
	/// overlaps it when it lies in that box (the rounded ends are not cut off).
	/// </summary>
	public class CapsuleCollider2D : Collider2D
	{
		public Vector2 size { get; set; } = new Vector2(0.5f, 1);

		public CapsuleDirection2D direction { get; set; } = CapsuleDirection2D.Vertical;

		internal override bool HasShape { get { return true; } }

		internal override Vector2 BoxSize { get { return size; } }
	}

	/// <summary>
	/// A circle of radius 0.5 unless set otherwise. Its box is the square of side 2 * radius; a point
	/// overlaps it when its distance to the centre is at most radius.
	/// </summary>
	public class CircleCollider2D : Collider2D
	{
		public float radius { get; set; } = 0.5f;

		internal override bool HasShape { get { return true; } }

		internal override Vector2 BoxSize { get { return new Vector2(2 * radius, 2 * radius); } }

		internal override bool ShapeContains(Vector2 point)
		{
			Vector3 centre = Centre;
			float dx = point.x - centre.x, dy = point.y - centre.y;
			return dx * dx + dy * dy <= radius * radius;
		}
	}

	/// <summary>
	/// A chain of edges through points, which start as the one edge from (-0.5, 0) to (0.5, 0). Its
	/// box is the one around its points moved by offset; an edge has no area, so it overlaps no point.
	/// </summary>
	public class EdgeCollider2D : Collider2D
	{
		Vector2[] pointsValue = DefaultPoints();

		static Vector2[] DefaultPoints()
		{
			return new[] { new Vector2(-0.5f, 0), new Vector2(0.5f, 0) };
		}

		/// <summary>
		/// A copy of the points: changing its elements changes nothing until it is assigned back.
		/// Setting it keeps a copy of the given array.
		/// </summary>
		public Vector2[] points
		{
			get { return (Vector2[])pointsValue.Clone(); }
			set { pointsValue = (Vector2[])value.Clone(); }
		}

		public int pointCount { get { return pointsValue.Length; } }

		public int edgeCount { get { return Math.Max(0, pointsValue.Length - 1); } }

		/// <summary>
		/// Back to the one default edge, with no offset.
		/// </summary>
		public void Reset()
		{
			pointsValue = DefaultPoints();
			offset = new Vector2(0, 0);
		}

		internal override bool HasShape { get { return true; } }

		internal override bool ShapeContains(Vector2 point)
		{
			return false;
		}

		internal override Bounds ShapeBounds
		{
			get
			{
				if (pointsValue.Length == 0)
					return new Bounds(Centre, Vector3.zero);
				float minX = pointsValue.Min(p => p.x), maxX = pointsValue.Max(p => p.x);
				float minY = pointsValue.Min(p => p.y), maxY = pointsValue.Max(p => p.y);
				Vector3 centre = Centre;
				return new Bounds(
					new Vector3(centre.x + (minX + maxX) / 2, centre.y + (minY + maxY) / 2, centre.z),
					new Vector3(maxX - minX, maxY - minY, 0));
			}
		}
	}
}
