/*
 * Puts a Unity Rigidbody behind the IUnityRigidbody interface by holding one Rigidbody reference
 * and passing calls through to it. Every member except equality and hashing hands its arguments
 * straight to the Rigidbody and returns its result unchanged. This covers component lookup,
 * messaging, forces, sweeps and physics settings. The wrapper keeps no other state, so reads and
 * writes through it are the same as reads and writes on the Rigidbody itself. Equality and hashing
 * both use the wrapped Rigidbody, so wrappers around the same body act as one key in sets and
 * dictionaries.
 */
using JetBrains.Annotations;
using UnityEngine;
using Object = UnityEngine.Object;
#pragma warning disable 618

namespace UnityEngineWrapper {
  /// <summary>
  /// PublicAPI, from JetBrains.Annotations, tells code analysis that the type and its members are
  /// used from outside this project, so members with no local callers are not reported as unused.
  /// </summary>
  [PublicAPI]
  public class UnityRigidbody : IUnityRigidbody, System.IEquatable<UnityRigidbody> {

    /// <summary>
    /// Set only in the constructor, so every member acts on the same Rigidbody for the wrapper's
    /// whole life. It must be non-null, because every member dereferences it and would throw
    /// NullReferenceException otherwise.
    /// </summary>
    [PublicAPI]
    public readonly Rigidbody rigidbody;

    /// <summary>
    /// The ID comes from the wrapped Rigidbody, so two wrappers built around the same body report
    /// the same number.
    /// </summary>
    public int GetInstanceID()
    {
      return rigidbody.GetInstanceID();
    }

    /// <summary>
    /// A component's name belongs to its GameObject, so setting it here renames the GameObject and
    /// every other component on it.
    /// </summary>
    public string name
    {
      get
      {
        return rigidbody.name;
      }
      set
      {
        rigidbody.name = value;
      }
    }

    public HideFlags hideFlags
    {
      get
      {
        return rigidbody.hideFlags;
      }
      set
      {
        rigidbody.hideFlags = value;
      }
    }

    /// <summary>
    /// Looks up a component by its type name on the same GameObject; it returns null when none is
    /// attached.
    /// </summary>
    public Component GetComponent(System.Type type)
    {
      return rigidbody.GetComponent(type);
    }

    public T GetComponent<T>()
    {
      return rigidbody.GetComponent<T>();
    }

    public Component GetComponent(string type)
    {
      return rigidbody.GetComponent(type);
    }

    /// <summary>
    /// includeInactive decides whether inactive child GameObjects are searched; the overloads
    /// without it skip inactive children. The search includes this GameObject before its children.
    /// </summary>
    public Component GetComponentInChildren(System.Type t,  bool includeInactive)
    {
      return rigidbody.GetComponentInChildren(t, includeInactive);
    }

    public Component GetComponentInChildren(System.Type t)
    {
      return rigidbody.GetComponentInChildren(t);
    }

    public T GetComponentInChildren<T>()
    {
      return rigidbody.GetComponentInChildren<T>();
    }

    public T GetComponentInChildren<T>(bool includeInactive)
    {
      return rigidbody.GetComponentInChildren<T>(includeInactive);
    }

    public Component[] GetComponentsInChildren(System.Type t)
    {
      return rigidbody.GetComponentsInChildren(t);
    }

    public Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
    {
      return rigidbody.GetComponentsInChildren(t, includeInactive);
    }

    public T[] GetComponentsInChildren<T>(bool includeInactive)
    {
      return rigidbody.GetComponentsInChildren<T>(includeInactive);
    }

    /// <summary>
    /// The List overloads put matches into a list the caller supplies instead of returning a new
    /// array, so one list can be reused across calls.
    /// </summary>
    public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
    {
      rigidbody.GetComponentsInChildren(includeInactive, result);
    }

    public T[] GetComponentsInChildren<T>()
    {
      return rigidbody.GetComponentsInChildren<T>();
    }

    public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
    {
      rigidbody.GetComponentsInChildren(results);
    }

    /// <summary>
    /// Parent lookups begin at this Rigidbody's own GameObject and then walk up the transform
    /// hierarchy.
    /// </summary>
    public Component GetComponentInParent(System.Type t)
    {
      return rigidbody.GetComponentInParent(t);
    }

    public T GetComponentInParent<T>()
    {
      return rigidbody.GetComponentInParent<T>();
    }

    public Component[] GetComponentsInParent(System.Type t)
    {
      return rigidbody.GetComponentsInParent(t);
    }

    public Component[] GetComponentsInParent(System.Type t, bool includeInactive)
    {
      return rigidbody.GetComponentsInParent(t, includeInactive);
    }

    public T[] GetComponentsInParent<T>(bool includeInactive)
    {
      return rigidbody.GetComponentsInParent<T>(includeInactive);
    }

    public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
    {
      rigidbody.GetComponentsInParent(includeInactive, results);
    }

    public T[] GetComponentsInParent<T>()
    {
      return rigidbody.GetComponentsInParent<T>();
    }

    /// <summary>
    /// GetComponents searches only this GameObject, neither children nor parents.
    /// </summary>
    public Component[] GetComponents(System.Type type)
    {
      return rigidbody.GetComponents(type);
    }

    public void GetComponents(System.Type type, System.Collections.Generic.List<Component> results)
    {
      rigidbody.GetComponents(type, results);
    }

    public void GetComponents<T>(System.Collections.Generic.List<T> results)
    {
      rigidbody.GetComponents(results);
    }

    public T[] GetComponents<T>()
    {
      return rigidbody.GetComponents<T>();
    }

    /// <summary>
    /// Compares against the GameObject's tag directly without reading the tag property.
    /// </summary>
    public bool CompareTag(string tag)
    {
      return rigidbody.CompareTag(tag);
    }

    /// <summary>
    /// Calls the named method on this GameObject and then on each ancestor. The options value
    /// decides whether a missing receiver is reported as an error.
    /// </summary>
    public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
    {
      rigidbody.SendMessageUpwards(methodName, value, options);
    }

    public void SendMessageUpwards(string methodName, object value)
    {
      rigidbody.SendMessageUpwards(methodName, value);
    }

    public void SendMessageUpwards(string methodName)
    {
      rigidbody.SendMessageUpwards(methodName);
    }

    public void SendMessageUpwards(string methodName, SendMessageOptions options)
    {
      rigidbody.SendMessageUpwards(methodName, options);
    }

    /// <summary>
    /// Calls the named method only on the components of this GameObject.
    /// </summary>
    public void SendMessage(string methodName, object value, SendMessageOptions options)
    {
      rigidbody.SendMessage(methodName, value, options);
    }

    public void SendMessage(string methodName, object value)
    {
      rigidbody.SendMessage(methodName, value);
    }

    public void SendMessage(string methodName)
    {
      rigidbody.SendMessage(methodName);
    }

    public void SendMessage(string methodName, SendMessageOptions options)
    {
      rigidbody.SendMessage(methodName, options);
    }

    /// <summary>
    /// Calls the named method on this GameObject and on all of its descendants.
    /// </summary>
    public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
    {
      rigidbody.BroadcastMessage(methodName, parameter, options);
    }

    public void BroadcastMessage(string methodName, object parameter)
    {
      rigidbody.BroadcastMessage(methodName, parameter);
    }

    public void BroadcastMessage(string methodName)
    {
      rigidbody.BroadcastMessage(methodName);
    }

    public void BroadcastMessage(string methodName, SendMessageOptions options)
    {
      rigidbody.BroadcastMessage(methodName, options);
    }

    /// <summary>
    /// Read-only, because a component stays on the GameObject it was added to.
    /// </summary>
    public Transform transform
    {
      get
      {
        return rigidbody.transform;
      }
    }

    public GameObject gameObject
    {
      get
      {
        return rigidbody.gameObject;
      }
    }

    /// <summary>
    /// Like name, the tag is stored on the GameObject, so writing it retags the whole object.
    /// </summary>
    public string tag
    {
      get
      {
        return rigidbody.tag;
      }
      set
      {
        rigidbody.tag = value;
      }
    }

    /// <summary>
    /// Computes mass from the given density and the volume of the attached colliders, replacing
    /// whatever mass was set before.
    /// </summary>
    public void SetDensity(float density)
    {
      rigidbody.SetDensity(density);
    }

    /// <summary>
    /// The vector is in world space. ForceMode decides whether it counts as a force, an impulse, an
    /// acceleration or a velocity change. Overloads without a mode use ForceMode.Force, and the x,
    /// y, z overloads equal passing new Vector3(x, y, z).
    /// </summary>
    public void AddForce(Vector3 force, ForceMode mode)
    {
      rigidbody.AddForce(force, mode);
    }

    public void AddForce(Vector3 force)
    {
      rigidbody.AddForce(force);
    }

    public void AddForce(float x, float y, float z)
    {
      rigidbody.AddForce(x, y, z);
    }

    public void AddForce(float x, float y, float z, ForceMode mode)
    {
      rigidbody.AddForce(x, y, z, mode);
    }

    /// <summary>
    /// Relative variants read the vector in the body's local axes, so (0, 0, 1) pushes along the
    /// body's own forward direction rather than world +Z.
    /// </summary>
    public void AddRelativeForce(Vector3 force, ForceMode mode)
    {
      rigidbody.AddRelativeForce(force, mode);
    }

    public void AddRelativeForce(Vector3 force)
    {
      rigidbody.AddRelativeForce(force);
    }

    public void AddRelativeForce(float x, float y, float z)
    {
      rigidbody.AddRelativeForce(x, y, z);
    }

    public void AddRelativeForce(float x, float y, float z, ForceMode mode)
    {
      rigidbody.AddRelativeForce(x, y, z, mode);
    }

    /// <summary>
    /// Torque vectors are in world space, and the vector's direction is the axis of rotation.
    /// </summary>
    public void AddTorque(Vector3 torque, ForceMode mode)
    {
      rigidbody.AddTorque(torque, mode);
    }

    public void AddTorque(Vector3 torque)
    {
      rigidbody.AddTorque(torque);
    }

    public void AddTorque(float x, float y, float z)
    {
      rigidbody.AddTorque(x, y, z);
    }

    public void AddTorque(float x, float y, float z, ForceMode mode)
    {
      rigidbody.AddTorque(x, y, z, mode);
    }

    public void AddRelativeTorque(Vector3 torque, ForceMode mode)
    {
      rigidbody.AddRelativeTorque(torque, mode);
    }

    public void AddRelativeTorque(Vector3 torque)
    {
      rigidbody.AddRelativeTorque(torque);
    }

    public void AddRelativeTorque(float x, float y, float z)
    {
      rigidbody.AddRelativeTorque(x, y, z);
    }

    public void AddRelativeTorque(float x, float y, float z, ForceMode mode)
    {
      rigidbody.AddRelativeTorque(x, y, z, mode);
    }

    /// <summary>
    /// Force applied away from the center of mass also makes torque, so the body both moves and
    /// spins.
    /// </summary>
    public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)
    {
      rigidbody.AddForceAtPosition(force, position, mode);
    }

    public void AddForceAtPosition(Vector3 force, Vector3 position)
    {
      rigidbody.AddForceAtPosition(force, position);
    }

    /// <summary>
    /// Force falls off with distance from explosionPosition and is zero beyond explosionRadius.
    /// upwardsModifier moves the apparent explosion point down, which adds an upward lift.
    /// </summary>
    public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode)
    {
      rigidbody.AddExplosionForce(explosionForce, explosionPosition, explosionRadius, upwardsModifier, mode);
    }

    public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
    {
      rigidbody.AddExplosionForce(explosionForce, explosionPosition, explosionRadius, upwardsModifier);
    }

    public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
    {
      rigidbody.AddExplosionForce(explosionForce, explosionPosition, explosionRadius);
    }

    /// <summary>
    /// Returns the point on the attached colliders' bounding box that is nearest to position.
    /// </summary>
    public Vector3 ClosestPointOnBounds(Vector3 position)
    {
      return rigidbody.ClosestPointOnBounds(position);
    }

    /// <summary>
    /// relativePoint is given in local space, while GetPointVelocity below takes a world-space
    /// point; both include spin as well as linear velocity.
    /// </summary>
    public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
    {
      return rigidbody.GetRelativePointVelocity(relativePoint);
    }

    public Vector3 GetPointVelocity(Vector3 worldPoint)
    {
      return rigidbody.GetPointVelocity(worldPoint);
    }

    /// <summary>
    /// MovePosition and MoveRotation move the body during the next physics step, unlike the
    /// position and rotation setters, which place it at once.
    /// </summary>
    public void MovePosition(Vector3 position)
    {
      rigidbody.MovePosition(position);
    }

    public void MoveRotation(Quaternion rot)
    {
      rigidbody.MoveRotation(rot);
    }

    /// <summary>
    /// A sleeping body is skipped by the simulation until a collision or force wakes it, or WakeUp
    /// is called.
    /// </summary>
    public void Sleep()
    {
      rigidbody.Sleep();
    }

    public bool IsSleeping()
    {
      return rigidbody.IsSleeping();
    }

    public void WakeUp()
    {
      rigidbody.WakeUp();
    }

    /// <summary>
    /// These two reset methods bring back the values computed from the colliders after centerOfMass
    /// or inertiaTensor was set by hand.
    /// </summary>
    public void ResetCenterOfMass()
    {
      rigidbody.ResetCenterOfMass();
    }

    public void ResetInertiaTensor()
    {
      rigidbody.ResetInertiaTensor();
    }

    /// <summary>
    /// Moves the attached colliders along direction as a test and returns true on a hit, with the
    /// details in hitInfo. SweepTestAll returns every hit instead of the first.
    /// </summary>
    public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
    {
      return rigidbody.SweepTest(direction, out hitInfo, maxDistance, queryTriggerInteraction);
    }

    public bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance)
    {
      return rigidbody.SweepTest(direction, out hitInfo, maxDistance);
    }

    public bool SweepTest(Vector3 direction, out RaycastHit hitInfo)
    {
      return rigidbody.SweepTest(direction, out hitInfo);
    }

    public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance, QueryTriggerInteraction queryTriggerInteraction)
    {
      return rigidbody.SweepTestAll(direction, maxDistance, queryTriggerInteraction);
    }

    public RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance)
    {
      return rigidbody.SweepTestAll(direction, maxDistance);
    }

    public RaycastHit[] SweepTestAll(Vector3 direction)
    {
      return rigidbody.SweepTestAll(direction);
    }

    /// <summary>
    /// Setting velocity replaces the current motion at once without going through mass or forces.
    /// </summary>
    public Vector3 velocity
    {
      get
      {
        return rigidbody.velocity;
      }
      set
      {
        rigidbody.velocity = value;
      }
    }

    public Vector3 angularVelocity
    {
      get
      {
        return rigidbody.angularVelocity;
      }
      set
      {
        rigidbody.angularVelocity = value;
      }
    }

    /// <summary>
    /// Drag slows linear motion over time, and angularDrag does the same for spin; 0 means no
    /// slowing.
    /// </summary>
    public float drag
    {
      get
      {
        return rigidbody.drag;
      }
      set
      {
        rigidbody.drag = value;
      }
    }

    public float angularDrag
    {
      get
      {
        return rigidbody.angularDrag;
      }
      set
      {
        rigidbody.angularDrag = value;
      }
    }

    /// <summary>
    /// Mass changes how much a given force or impulse accelerates the body, but not its fall under
    /// gravity.
    /// </summary>
    public float mass
    {
      get
      {
        return rigidbody.mass;
      }
      set
      {
        rigidbody.mass = value;
      }
    }

    public bool useGravity
    {
      get
      {
        return rigidbody.useGravity;
      }
      set
      {
        rigidbody.useGravity = value;
      }
    }

    public float maxDepenetrationVelocity
    {
      get
      {
        return rigidbody.maxDepenetrationVelocity;
      }
      set
      {
        rigidbody.maxDepenetrationVelocity = value;
      }
    }

    /// <summary>
    /// A kinematic body ignores forces, gravity and collisions for its own motion but can still
    /// push other bodies.
    /// </summary>
    public bool isKinematic
    {
      get
      {
        return rigidbody.isKinematic;
      }
      set
      {
        rigidbody.isKinematic = value;
      }
    }

    /// <summary>
    /// freezeRotation and constraints both limit rotation, so setting one can change what the other
    /// reads back.
    /// </summary>
    public bool freezeRotation
    {
      get
      {
        return rigidbody.freezeRotation;
      }
      set
      {
        rigidbody.freezeRotation = value;
      }
    }

    public RigidbodyConstraints constraints
    {
      get
      {
        return rigidbody.constraints;
      }
      set
      {
        rigidbody.constraints = value;
      }
    }

    public CollisionDetectionMode collisionDetectionMode
    {
      get
      {
        return rigidbody.collisionDetectionMode;
      }
      set
      {
        rigidbody.collisionDetectionMode = value;
      }
    }

    public Vector3 centerOfMass
    {
      get
      {
        return rigidbody.centerOfMass;
      }
      set
      {
        rigidbody.centerOfMass = value;
      }
    }

    /// <summary>
    /// Read-only: it is the local centerOfMass turned into world space using the body's current
    /// pose.
    /// </summary>
    public Vector3 worldCenterOfMass
    {
      get
      {
        return rigidbody.worldCenterOfMass;
      }
    }

    public Quaternion inertiaTensorRotation
    {
      get
      {
        return rigidbody.inertiaTensorRotation;
      }
      set
      {
        rigidbody.inertiaTensorRotation = value;
      }
    }

    public Vector3 inertiaTensor
    {
      get
      {
        return rigidbody.inertiaTensor;
      }
      set
      {
        rigidbody.inertiaTensor = value;
      }
    }

    public bool detectCollisions
    {
      get
      {
        return rigidbody.detectCollisions;
      }
      set
      {
        rigidbody.detectCollisions = value;
      }
    }

    /// <summary>
    /// Reads and writes the physics pose directly, not through the Transform.
    /// </summary>
    public Vector3 position
    {
      get
      {
        return rigidbody.position;
      }
      set
      {
        rigidbody.position = value;
      }
    }

    public Quaternion rotation
    {
      get
      {
        return rigidbody.rotation;
      }
      set
      {
        rigidbody.rotation = value;
      }
    }

    /// <summary>
    /// Interpolation smooths the drawn motion between physics steps without changing the
    /// simulation.
    /// </summary>
    public RigidbodyInterpolation interpolation
    {
      get
      {
        return rigidbody.interpolation;
      }
      set
      {
        rigidbody.interpolation = value;
      }
    }

    /// <summary>
    /// More solver iterations make joints and contacts more accurate at extra cost per step.
    /// </summary>
    public int solverIterations
    {
      get
      {
        return rigidbody.solverIterations;
      }
      set
      {
        rigidbody.solverIterations = value;
      }
    }

    public int solverVelocityIterations
    {
      get
      {
        return rigidbody.solverVelocityIterations;
      }
      set
      {
        rigidbody.solverVelocityIterations = value;
      }
    }

    public float sleepThreshold
    {
      get
      {
        return rigidbody.sleepThreshold;
      }
      set
      {
        rigidbody.sleepThreshold = value;
      }
    }

    public float maxAngularVelocity
    {
      get
      {
        return rigidbody.maxAngularVelocity;
      }
      set
      {
        rigidbody.maxAngularVelocity = value;
      }
    }

    /// <summary>
    /// No null check here: a null argument is stored as given, and the first forwarded call then
    /// fails.
    /// </summary>
    public UnityRigidbody(Rigidbody rigidbody)
    {
      this.rigidbody = rigidbody;
    }

    /// <summary>
    /// Compares with UnityEngine.Object's == operator, so wrappers are equal when they hold the
    /// same Rigidbody, whatever wrapper instance holds it. For example, new
    /// UnityRigidbody(rb).Equals(new UnityRigidbody(rb)) is true.
    /// </summary>
    public bool Equals(UnityRigidbody other)
    {
      if (other == null) { return false; }
      return other.rigidbody == rigidbody;
    }

    /// <summary>
    /// Uses the Rigidbody's hash, so wrappers that are equal above also hash alike and can serve as
    /// dictionary keys.
    /// </summary>
    public override int GetHashCode()
    {
      return rigidbody.GetHashCode();
    }

    /// <summary>
    /// A non-wrapper argument becomes null through as, and the typed overload then returns false.
    /// </summary>
    public override bool Equals(object obj)
    {
      return Equals(obj as UnityRigidbody);
    }
  }
}
