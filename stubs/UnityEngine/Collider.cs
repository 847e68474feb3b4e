// A plain stand-in for the Unity engine's 3D Collider and its query types, so that the libraries build
// and run off the engine. No physics world exists here: a query that needs one answers as an empty
// world does, with no hit.
using System;
using System.Linq;

namespace UnityEngine
{
	public enum QueryTriggerInteraction
	{
		UseGlobal = 0,
		Ignore = 1,
		Collide = 2
	}

	/// <summary>
	/// A physics material asset. It carries only its name here.
	/// </summary>
	public class PhysicMaterial : Object
	{
		public PhysicMaterial()
		{
		}

		public PhysicMaterial(string name)
		{
			this.name = name;
		}
	}

	/// <summary>
	/// What a 3D query reports about a hit. With no physics world nothing is ever hit, so every hit
	/// handed out is the default one, with no collider.
	/// </summary>
	public struct RaycastHit
	{
		public Collider collider { get; }
	}

	/// <summary>
	/// A 3D collider with no shape of its own: its bounds are the single point at its transform's
	/// position. In the engine a Collider has enabled of its own; it is not a Behaviour.
	/// </summary>
	public class Collider : Component
	{
		PhysicMaterial ownMaterial;

		public bool enabled { get; set; } = true;

		public bool isTrigger { get; set; }

		/// <summary>
		/// Starts at 0.01, the engine's default contact offset.
		/// </summary>
		public float contactOffset { get; set; } = 0.01f;

		public PhysicMaterial sharedMaterial { get; set; }

		/// <summary>
		/// This collider's own material. Reading it the first time, or after sharedMaterial was set
		/// to something else, makes a copy of sharedMaterial (a new material where there is none),
		/// named with " (Instance)", and makes that copy the sharedMaterial. Setting it sets
		/// sharedMaterial.
		/// </summary>
		public PhysicMaterial material
		{
			get
			{
				if ((object)ownMaterial == null || !ReferenceEquals(ownMaterial, sharedMaterial))
				{
					string baseName = (object)sharedMaterial == null ? "Default" : sharedMaterial.name;
					ownMaterial = new PhysicMaterial(baseName + " (Instance)");
					sharedMaterial = ownMaterial;
				}
				return ownMaterial;
			}
			set
			{
				ownMaterial = value;
				sharedMaterial = value;
			}
		}

		/// <summary>
		/// The Rigidbody on this collider's object or, failing that, on the nearest parent that has one.
		/// </summary>
		public Rigidbody attachedRigidbody
		{
			get { return GetComponentsInParent<Rigidbody>(true).FirstOrDefault(); }
		}

		/// <summary>
		/// The box of the collider's shape in world space: here, with no shape, the point at the
		/// transform's position.
		/// </summary>
		public Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		/// <summary>
		/// The point of bounds nearest to position: position itself when it lies inside them.
		/// </summary>
		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			Bounds box = bounds;
			Vector3 min = box.min, max = box.max;
			return new Vector3(
				Math.Max(min.x, Math.Min(max.x, position.x)),
				Math.Max(min.y, Math.Min(max.y, position.y)),
				Math.Max(min.z, Math.Min(max.z, position.z)));
		}

		/// <summary>
		/// No hit: the ray is not traced here, and hitInfo is the default hit.
		/// </summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			return false;
		}
	}
}
