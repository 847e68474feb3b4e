// A plain stand-in for the Unity engine's Rigidbody2D, so that the libraries build and run off the
// engine. No physics step is simulated: forces and torques change velocity and angular velocity at
// once, the pose is the transform's, casts hit nothing and nothing touches.
using System;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode2D
	{
		Force = 0,
		Impulse = 1
	}

	public enum RigidbodyType2D
	{
		Dynamic = 0,
		Kinematic = 1,
		Static = 2
	}

	public enum RigidbodySleepMode2D
	{
		NeverSleep = 0,
		StartAwake = 1,
		StartAsleep = 2
	}

	public enum RigidbodyInterpolation2D
	{
		None = 0,
		Interpolate = 1,
		Extrapolate = 2
	}

	[Flags]
	public enum RigidbodyConstraints2D
	{
		None = 0,
		FreezePositionX = 1,
		FreezePositionY = 2,
		FreezePosition = 3,
		FreezeRotation = 4,
		FreezeAll = 7
	}

	public enum CollisionDetectionMode2D
	{
		Discrete = 0,
		Continuous = 1
	}

	/// <summary>
	/// The settings start at the engine's defaults: a simulated Dynamic body of mass 1, angular drag
	/// 0.05, gravity scale 1. Inertia starts at 1, as no collider shape is weighed here (nor is the
	/// mass worked out under useAutoMass). The settings are kept, not enforced: constraints and drag
	/// limit nothing, as no step runs.
	/// </summary>
	public class Rigidbody2D : Component
	{
		const float Rad2Deg = (float)(180 / Math.PI);
		const float Deg2Rad = (float)(Math.PI / 180);

		bool sleeping;

		/// <summary>
		/// The transform's world position in x and y; setting it keeps the transform's z.
		/// </summary>
		public Vector2 position
		{
			get { return transform.position; }
			set { transform.position = new Vector3(value.x, value.y, transform.position.z); }
		}

		/// <summary>
		/// The transform's angle in degrees around z, from 0 up to 360.
		/// </summary>
		public float rotation
		{
			get { return transform.eulerAngles.z; }
			set { transform.rotation = Quaternion.Euler(0, 0, value); }
		}

		public Vector2 velocity { get; set; }

		/// <summary>
		/// In degrees per second, around z.
		/// </summary>
		public float angularVelocity { get; set; }

		public bool useAutoMass { get; set; }

		public float mass { get; set; } = 1;

		public PhysicsMaterial2D sharedMaterial { get; set; }

		/// <summary>
		/// In the body's space: relative to its position, turned with its rotation.
		/// </summary>
		public Vector2 centerOfMass { get; set; }

		public Vector2 worldCenterOfMass
		{
			get { return GetRelativePoint(centerOfMass); }
		}

		public float inertia { get; set; } = 1;

		public float drag { get; set; }

		public float angularDrag { get; set; } = 0.05f;

		public float gravityScale { get; set; } = 1;

		public RigidbodyType2D bodyType { get; set; }

		public bool useFullKinematicContacts { get; set; }

		/// <summary>
		/// Whether bodyType is Kinematic; setting it makes the body Kinematic or Dynamic.
		/// </summary>
		public bool isKinematic
		{
			get { return bodyType == RigidbodyType2D.Kinematic; }
			set { bodyType = value ? RigidbodyType2D.Kinematic : RigidbodyType2D.Dynamic; }
		}

		/// <summary>
		/// Whether constraints freeze rotation; setting it sets or clears that flag alone.
		/// </summary>
		public bool freezeRotation
		{
			get { return (constraints & RigidbodyConstraints2D.FreezeRotation) != 0; }
			set
			{
				constraints = value
					? constraints | RigidbodyConstraints2D.FreezeRotation
					: constraints & ~RigidbodyConstraints2D.FreezeRotation;
			}
		}

		public RigidbodyConstraints2D constraints { get; set; }

		public bool simulated { get; set; } = true;

		public RigidbodyInterpolation2D interpolation { get; set; }

		public RigidbodySleepMode2D sleepMode { get; set; } = RigidbodySleepMode2D.StartAwake;

		public CollisionDetectionMode2D collisionDetectionMode { get; set; }

		/// <summary>
		/// Sets position at once: no step runs to move it there.
		/// </summary>
		public void MovePosition(Vector2 position)
		{
			this.position = position;
		}

		/// <summary>
		/// Sets rotation at once: no step runs to turn it there.
		/// </summary>
		public void MoveRotation(float angle)
		{
			rotation = angle;
		}

		public bool IsSleeping()
		{
			return sleeping;
		}

		public bool IsAwake()
		{
			return !sleeping;
		}

		public void Sleep()
		{
			sleeping = true;
		}

		public void WakeUp()
		{
			sleeping = false;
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
		/// Whether any collider attached to this body overlaps the point.
		/// </summary>
		public bool OverlapPoint(Vector2 point)
		{
			return GetComponentsInChildren<Collider2D>(true)
				.Any(collider => collider.attachedRigidbody == this && collider.OverlapPoint(point));
		}

		/// <summary>
		/// No hit: the count is 0 and results are left as they were.
		/// </summary>
		public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
		{
			return 0;
		}

		public int Cast(Vector2 direction, RaycastHit2D[] results)
		{
			return 0;
		}

		// Forces act only on a simulated Dynamic body whose object is active; they wake it.
		bool Pushable()
		{
			if (bodyType != RigidbodyType2D.Dynamic || !simulated || !gameObject.activeInHierarchy)
				return false;
			sleeping = false;
			return true;
		}

		/// <summary>
		/// Changes velocity by force / mass. With no time step, a Force acts as an Impulse. A body that
		/// is not Dynamic, not simulated or on an inactive object is not moved.
		/// </summary>
		public void AddForce(Vector2 force, ForceMode2D mode)
		{
			if (!Pushable())
				return;
			velocity = new Vector2(velocity.x + force.x / mass, velocity.y + force.y / mass);
		}

		public void AddForce(Vector2 force)
		{
			AddForce(force, ForceMode2D.Force);
		}

		/// <summary>
		/// A force along the body's own axes: AddForce of it turned by the body's rotation.
		/// </summary>
		public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode)
		{
			AddForce(GetRelativeVector(relativeForce), mode);
		}

		public void AddRelativeForce(Vector2 relativeForce)
		{
			AddRelativeForce(relativeForce, ForceMode2D.Force);
		}

		/// <summary>
		/// AddForce of force, and AddTorque of the torque it makes about the centre of mass.
		/// </summary>
		public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode)
		{
			Vector2 arm = position - worldCenterOfMass;
			AddForce(force, mode);
			AddTorque(arm.x * force.y - arm.y * force.x, mode);
		}

		public void AddForceAtPosition(Vector2 force, Vector2 position)
		{
			AddForceAtPosition(force, position, ForceMode2D.Force);
		}

		/// <summary>
		/// Changes angularVelocity by torque / inertia radians per second, given in degrees. A Force
		/// acts as an Impulse, as with AddForce; a body with no inertia does not turn.
		/// </summary>
		public void AddTorque(float torque, ForceMode2D mode)
		{
			if (!Pushable() || inertia <= 0)
				return;
			angularVelocity += torque / inertia * Rad2Deg;
		}

		public void AddTorque(float torque)
		{
			AddTorque(torque, ForceMode2D.Force);
		}

		// Turns a vector by the given angle in degrees around z.
		static Vector2 Turn(Vector2 vector, float degrees)
		{
			float radians = degrees * Deg2Rad, cos = (float)Math.Cos(radians), sin = (float)Math.Sin(radians);
			return new Vector2(vector.x * cos - vector.y * sin, vector.x * sin + vector.y * cos);
		}

		/// <summary>
		/// A world point in the body's space: relative to its position, turned back by its rotation.
		/// </summary>
		public Vector2 GetPoint(Vector2 point)
		{
			return Turn(point - position, -rotation);
		}

		/// <summary>
		/// A point in the body's space in the world: turned by its rotation, then moved to its position.
		/// </summary>
		public Vector2 GetRelativePoint(Vector2 relativePoint)
		{
			return position + Turn(relativePoint, rotation);
		}

		/// <summary>
		/// A world vector in the body's space: turned back by its rotation.
		/// </summary>
		public Vector2 GetVector(Vector2 vector)
		{
			return Turn(vector, -rotation);
		}

		/// <summary>
		/// A vector in the body's space in the world: turned by its rotation.
		/// </summary>
		public Vector2 GetRelativeVector(Vector2 relativeVector)
		{
			return Turn(relativeVector, rotation);
		}

		/// <summary>
		/// velocity plus the angular velocity, in radians, across the arm from worldCenterOfMass to
		/// the world point.
		/// </summary>
		public Vector2 GetPointVelocity(Vector2 point)
		{
			Vector2 arm = point - worldCenterOfMass;
			float omega = angularVelocity * Deg2Rad;
			return new Vector2(velocity.x - omega * arm.y, velocity.y + omega * arm.x);
		}

		/// <summary>
		/// GetPointVelocity of the point given in the body's space.
		/// </summary>
		public Vector2 GetRelativePointVelocity(Vector2 relativePoint)
		{
			return GetPointVelocity(GetRelativePoint(relativePoint));
		}
	}
}
