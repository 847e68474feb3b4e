// A plain stand-in for the Unity engine's 3D Rigidbody, so that the libraries build and run off the
// engine. No physics step is simulated: forces and torques change velocity and angular velocity at
// once, the pose is the transform's, and sweeps hit nothing.
using System;
using System.Linq;

namespace UnityEngine
{
	public enum ForceMode
	{
		Force = 0,
		Impulse = 1,
		VelocityChange = 2,
		Acceleration = 5
	}

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionY = 4,
		FreezePositionZ = 8,
		FreezePosition = 14,
		FreezeRotationX = 16,
		FreezeRotationY = 32,
		FreezeRotationZ = 64,
		FreezeRotation = 112,
		FreezeAll = 126
	}

	public enum RigidbodyInterpolation
	{
		None = 0,
		Interpolate = 1,
		Extrapolate = 2
	}

	public enum CollisionDetectionMode
	{
		Discrete = 0,
		Continuous = 1,
		ContinuousDynamic = 2,
		ContinuousSpeculative = 3
	}

	/// <summary>
	/// The settings start at the engine's defaults for a body with no collider: mass 1, angular drag
	/// 0.05, gravity on, a unit inertia tensor at the body's origin. They are kept, not enforced:
	/// constraints, drag and maxAngularVelocity limit nothing, as no step runs.
	/// </summary>
	public class Rigidbody : Component
	{
		bool sleeping;

		public Vector3 velocity { get; set; }

		/// <summary>
		/// In radians per second, around each world axis.
		/// </summary>
		public Vector3 angularVelocity { get; set; }

		public float drag { get; set; }

		public float angularDrag { get; set; } = 0.05f;

		public float mass { get; set; } = 1;

		public bool useGravity { get; set; } = true;

		public float maxDepenetrationVelocity { get; set; } = 10;

		public bool isKinematic { get; set; }

		public RigidbodyConstraints constraints { get; set; }

		/// <summary>
		/// Whether all three rotation axes are frozen in constraints; setting it freezes or frees
		/// them, leaving the position flags as they are.
		/// </summary>
		public bool freezeRotation
		{
			get { return (constraints & RigidbodyConstraints.FreezeRotation) == RigidbodyConstraints.FreezeRotation; }
			set
			{
				constraints = value
					? constraints | RigidbodyConstraints.FreezeRotation
					: constraints & ~RigidbodyConstraints.FreezeRotation;
			}
		}

		public CollisionDetectionMode collisionDetectionMode { get; set; }

		/// <summary>
		/// In the body's space: relative to its position, turned with its rotation.
		/// </summary>
		public Vector3 centerOfMass { get; set; }

		public Vector3 worldCenterOfMass
		{
			get { return position + rotation * centerOfMass; }
		}

		public Quaternion inertiaTensorRotation { get; set; } = Quaternion.identity;

		/// <summary>
		/// The inertia around each axis of the tensor's frame (the body's rotation, then
		/// inertiaTensorRotation).
		/// </summary>
		public Vector3 inertiaTensor { get; set; } = Vector3.one;

		public bool detectCollisions { get; set; } = true;

		/// <summary>
		/// The transform's world position.
		/// </summary>
		public Vector3 position
		{
			get { return transform.position; }
			set { transform.position = value; }
		}

		/// <summary>
		/// The transform's world rotation.
		/// </summary>
		public Quaternion rotation
		{
			get { return transform.rotation; }
			set { transform.rotation = value; }
		}

		public RigidbodyInterpolation interpolation { get; set; }

		public int solverIterations { get; set; } = 6;

		public int solverVelocityIterations { get; set; } = 1;

		public float sleepThreshold { get; set; } = 0.005f;

		public float maxAngularVelocity { get; set; } = 7;

		/// <summary>
		/// No collider here has a volume to weigh, so the mass stays as it is.
		/// </summary>
		public void SetDensity(float density)
		{
		}

		// Forces act only on a body that is not kinematic and whose object is active; they wake it.
		bool Pushable()
		{
			if (isKinematic || !gameObject.activeInHierarchy)
				return false;
			sleeping = false;
			return true;
		}

		/// <summary>
		/// Force and Impulse change velocity by force / mass, VelocityChange and Acceleration by force
		/// itself. With no time step, a Force acts as an Impulse and an Acceleration as a
		/// VelocityChange. A kinematic body, or one on an inactive object, is not moved.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (!Pushable())
				return;
			bool byMass = mode == ForceMode.Force || mode == ForceMode.Impulse;
			velocity += byMass ? force / mass : force;
		}

		public void AddForce(Vector3 force)
		{
			AddForce(force, ForceMode.Force);
		}

		public void AddForce(float x, float y, float z)
		{
			AddForce(new Vector3(x, y, z), ForceMode.Force);
		}

		public void AddForce(float x, float y, float z, ForceMode mode)
		{
			AddForce(new Vector3(x, y, z), mode);
		}

		/// <summary>
		/// A force along the body's own axes: AddForce of it turned by the body's rotation.
		/// </summary>
		public void AddRelativeForce(Vector3 force, ForceMode mode)
		{
			AddForce(rotation * force, mode);
		}

		public void AddRelativeForce(Vector3 force)
		{
			AddRelativeForce(force, ForceMode.Force);
		}

		public void AddRelativeForce(float x, float y, float z)
		{
			AddRelativeForce(new Vector3(x, y, z), ForceMode.Force);
		}

		public void AddRelativeForce(float x, float y, float z, ForceMode mode)
		{
			AddRelativeForce(new Vector3(x, y, z), mode);
		}

		/// <summary>
		/// Force and Impulse change angularVelocity by the torque divided, axis by axis of the
		/// tensor's frame, by inertiaTensor; VelocityChange and Acceleration by the torque itself.
		/// Like AddForce, a Force acts as an Impulse here.
		/// </summary>
		public void AddTorque(Vector3 torque, ForceMode mode)
		{
			if (!Pushable())
				return;
			if (mode == ForceMode.Force || mode == ForceMode.Impulse)
			{
				Quaternion frame = rotation * inertiaTensorRotation;
				Vector3 local = Quaternion.Inverse(frame) * torque;
				Vector3 tensor = inertiaTensor;
				torque = frame * new Vector3(local.x / tensor.x, local.y / tensor.y, local.z / tensor.z);
			}
			angularVelocity += torque;
		}

		public void AddTorque(Vector3 torque)
		{
			AddTorque(torque, ForceMode.Force);
		}

		public void AddTorque(float x, float y, float z)
		{
			AddTorque(new Vector3(x, y, z), ForceMode.Force);
		}

		public void AddTorque(float x, float y, float z, ForceMode mode)
		{
			AddTorque(new Vector3(x, y, z), mode);
		}

		/// <summary>
		/// A torque around the body's own axes: AddTorque of it turned by the body's rotation.
		/// </summary>
		public void AddRelativeTorque(Vector3 torque, ForceMode mode)
		{
			AddTorque(rotation * torque, mode);
		}

		public void AddRelativeTorque(Vector3 torque)
		{
			AddRelativeTorque(torque, ForceMode.Force);
		}

		public void AddRelativeTorque(float x, float y, float z)
		{
			AddRelativeTorque(new Vector3(x, y, z), ForceMode.Force);
		}

		public void AddRelativeTorque(float x, float y, float z, ForceMode mode)
		{
			AddRelativeTorque(new Vector3(x, y, z), mode);
		}

		/// <summary>
		/// AddForce of force, and AddTorque of the torque it makes about the centre of mass,
		/// Cross(position - worldCenterOfMass, force).
		/// </summary>
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)
		{
			Vector3 torque = Vector3.Cross(position - worldCenterOfMass, force);
			AddForce(force, mode);
			AddTorque(torque, mode);
		}

		public void AddForceAtPosition(Vector3 force, Vector3 position)
		{
			AddForceAtPosition(force, position, ForceMode.Force);
		}

		/// <summary>
		/// AddForce of a force pushing the centre of mass away from the explosion. Its size is
		/// explosionForce, falling off linearly to 0 at explosionRadius (no fall-off with radius 0),
		/// and 0 beyond it. The direction is taken from the explosion moved down by upwardsModifier,
		/// which lifts what it pushes.
		/// </summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
		{
			float distance = (worldCenterOfMass - explosionPosition).magnitude;
			if (explosionRadius > 0 && distance > explosionRadius)
				return;
			float size = explosionRadius > 0 ? explosionForce * (1 - distance / explosionRadius) : explosionForce;
			Vector3 direction = (worldCenterOfMass - (explosionPosition - Vector3.up * upwardsModifier)).normalized;
			AddForce(direction * size, mode);
		}

		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			AddExplosionForce(explosionForce, explosionPosition, explosionRadius, upwardsModifier, ForceMode.Force);
		}

		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
		{
			AddExplosionForce(explosionForce, explosionPosition, explosionRadius, 0, ForceMode.Force);
		}

		/// <summary>
		/// The nearest of the points that the colliders attached to this body give for position;
		/// position itself where no collider is attached.
		/// </summary>
		public Vector3 ClosestPointOnBounds(Vector3 position)
		{
			Vector3[] points = GetComponentsInChildren<Collider>(true)
				.Where(collider => collider.attachedRigidbody == this)
				.Select(collider => collider.ClosestPointOnBounds(position)).ToArray();
			return points.Length == 0 ? position : points.OrderBy(point => (point - position).magnitude).First();
		}

		/// <summary>
		/// velocity + Cross(angularVelocity, worldPoint - worldCenterOfMass).
		/// </summary>
		public Vector3 GetPointVelocity(Vector3 worldPoint)
		{
			return velocity + Vector3.Cross(angularVelocity, worldPoint - worldCenterOfMass);
		}

		/// <summary>
		/// GetPointVelocity of the point given in the transform's local space.
		/// </summary>
		public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
		{
			return GetPointVelocity(transform.TransformPoint(relativePoint));
		}

		/// <summary>
		/// Sets position at once: no step runs to move it there.
		/// </summary>
		public void MovePosition(Vector3 position)
		{
			this.position = position;
		}

		/// <summary>
		/// Sets rotation at once: no step runs to turn it there.
		/// </summary>
		public void MoveRotation(Quaternion rot)
		{
			rotation = rot;
		}

		public void Sleep()
		{
			sleeping = true;
		}

		public bool IsSleeping()
		{
			return sleeping;
		}

		public void WakeUp()
		{
			sleeping = false;
		}

		/// <summary>
		/// Back to the body's origin: no collider shape here moves it.
		/// </summary>
		public void ResetCenterOfMass()
		{
			centerOfMass = Vector3.zero;
		}

		/// <summary>
		/// Back to a unit tensor, unrotated: no collider shape here weighs in.
		/// </summary>
		public void ResetInertiaTensor()
		{
			inertiaTensor = Vector3.one;
			inertiaTensorRotation = Quaternion.identity;
		}

		/// <summary>
		/// No hit: nothing is swept here, and hitInfo is the default hit.
		/// </summary>
		public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
		{
			hitInfo = default(RaycastHit);
			return false;
		}

		public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			return SweepTest(direction, out hitInfo, maxDistance, QueryTriggerInteraction.UseGlobal);
		}

		public bool SweepTest(Vector3 direction, out RaycastHit hitInfo)
		{
			return SweepTest(direction, out hitInfo, float.PositiveInfinity, QueryTriggerInteraction.UseGlobal);
		}

		/// <summary>
		/// No hits: an empty array.
		/// </summary>
		public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
		{
			return new RaycastHit[0];
		}

		public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance)
		{
			return SweepTestAll(direction, maxDistance, QueryTriggerInteraction.UseGlobal);
		}

		public RaycastHit[] SweepTestAll(Vector3 direction)
		{
			return SweepTestAll(direction, float.PositiveInfinity, QueryTriggerInteraction.UseGlobal);
		}
	}
}
