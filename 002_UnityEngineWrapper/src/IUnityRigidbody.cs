/*
 * Declares, as bodiless signatures, the surface of a 3D physics body. It covers force and torque
 * input, kinematic moves, sweep queries, sleep control, and the mass, drag, velocity and
 * constraint settings, followed by the Component lookup and messaging members. The interface holds
 * no state; all physics state lives in the engine body an implementation stands for. In Unity,
 * forces added to a body accumulate and act during the next physics step rather than at the call.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper {
  /// <summary>
  /// The members of UnityRigidbody, so game code can depend on this instead of the engine
  /// Rigidbody.
  /// </summary>
  [PublicAPI]
  public interface IUnityRigidbody {
    int GetInstanceID();

    string name { get; set; }

    HideFlags hideFlags { get; set; }

    Component GetComponent(System.Type type);

    T GetComponent<T>();

    Component GetComponent(string type);

    Component GetComponentInChildren(System.Type t,  bool includeInactive);

    Component GetComponentInChildren(System.Type t);

    T GetComponentInChildren<T>();

    T GetComponentInChildren<T>(bool includeInactive);

    Component[] GetComponentsInChildren(System.Type t);

    Component[] GetComponentsInChildren(System.Type t, bool includeInactive);

    T[] GetComponentsInChildren<T>(bool includeInactive);

    void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result);

    T[] GetComponentsInChildren<T>();

    void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results);

    Component GetComponentInParent(System.Type t);

    T GetComponentInParent<T>();

    Component[] GetComponentsInParent(System.Type t);

    Component[] GetComponentsInParent(System.Type t, bool includeInactive);

    T[] GetComponentsInParent<T>(bool includeInactive);

    void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results);

    T[] GetComponentsInParent<T>();

    Component[] GetComponents(System.Type type);

    void GetComponents(System.Type type, System.Collections.Generic.List<Component> results);

    void GetComponents<T>(System.Collections.Generic.List<T> results);

    T[] GetComponents<T>();

    bool CompareTag(string tag);

    void SendMessageUpwards(string methodName, object value, SendMessageOptions options);

    void SendMessageUpwards(string methodName, object value);

    void SendMessageUpwards(string methodName);

    void SendMessageUpwards(string methodName, SendMessageOptions options);

    void SendMessage(string methodName, object value, SendMessageOptions options);

    void SendMessage(string methodName, object value);

    void SendMessage(string methodName);

    void SendMessage(string methodName, SendMessageOptions options);

    void BroadcastMessage(string methodName, object parameter, SendMessageOptions options);

    void BroadcastMessage(string methodName, object parameter);

    void BroadcastMessage(string methodName);

    void BroadcastMessage(string methodName, SendMessageOptions options);

    Transform transform { get; }

    GameObject gameObject { get; }

    string tag { get; set; }

    /// <summary>
    /// Derives mass from the volume of the attached colliders times density, so a single unit-cube
    /// collider at density 2 gives mass 2.
    /// </summary>
    void SetDensity(float density);

    /// <summary>
    /// ForceMode picks how force is read: Force and Acceleration act over the fixed timestep,
    /// Impulse and VelocityChange act at once, and Acceleration and VelocityChange ignore mass.
    /// </summary>
    void AddForce(Vector3 force, ForceMode mode);

    /// <summary>
    /// On the engine body, forms without a mode use ForceMode.Force.
    /// </summary>
    void AddForce(Vector3 force);

    void AddForce(float x, float y, float z);

    void AddForce(float x, float y, float z, ForceMode mode);

    /// <summary>
    /// Force is read in the body's local axes, so (0, 0, 1) pushes along the body's own forward
    /// direction whatever its rotation.
    /// </summary>
    void AddRelativeForce(Vector3 force, ForceMode mode);

    void AddRelativeForce(Vector3 force);

    void AddRelativeForce(float x, float y, float z);

    void AddRelativeForce(float x, float y, float z, ForceMode mode);

    void AddTorque(Vector3 torque, ForceMode mode);

    void AddTorque(Vector3 torque);

    void AddTorque(float x, float y, float z);

    void AddTorque(float x, float y, float z, ForceMode mode);

    void AddRelativeTorque(Vector3 torque, ForceMode mode);

    void AddRelativeTorque(Vector3 torque);

    void AddRelativeTorque(float x, float y, float z);

    void AddRelativeTorque(float x, float y, float z, ForceMode mode);

    /// <summary>
    /// A force applied away from the center of mass also produces torque, so pushing the edge of a
    /// box both moves it and spins it.
    /// </summary>
    void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode);

    void AddForceAtPosition(Vector3 force, Vector3 position);

    /// <summary>
    /// Force falls off with distance from explosionPosition out to explosionRadius, and a radius of
    /// 0 applies full force at any distance; upwardsModifier shifts the apparent blast point down
    /// so bodies are lifted more.
    /// </summary>
    void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier, ForceMode mode);

    void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier);

    void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius);

    Vector3 ClosestPointOnBounds(Vector3 position);

    /// <summary>
    /// Takes a point in local space and includes the spin term angularVelocity × offset; a body
    /// spinning at 1 rad/s about y moves at speed 2 at a point 2 units from that axis.
    /// </summary>
    Vector3 GetRelativePointVelocity(Vector3 relativePoint);

    Vector3 GetPointVelocity(Vector3 worldPoint);

    /// <summary>
    /// For a kinematic body this moves it through the physics step with interpolation; writing
    /// position instead teleports it.
    /// </summary>
    void MovePosition(Vector3 position);

    void MoveRotation(Quaternion rot);

    /// <summary>
    /// A sleeping body is skipped by the simulation until a contact, a force or WakeUp wakes it;
    /// below sleepThreshold the engine puts it to sleep on its own.
    /// </summary>
    void Sleep();

    bool IsSleeping();

    void WakeUp();

    void ResetCenterOfMass();

    void ResetInertiaTensor();

    /// <summary>
    /// Sweeps the body's colliders along direction and reports the first hit in hitInfo; a false
    /// result means nothing was hit within maxDistance, and hitInfo is then not meaningful.
    /// </summary>
    bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance, QueryTriggerInteraction queryTriggerInteraction);

    bool SweepTest(Vector3 direction, out RaycastHit hitInfo, float maxDistance);

    bool SweepTest(Vector3 direction, out RaycastHit hitInfo);

    /// <summary>
    /// Returns every hit along the sweep, and the array can be empty; compare RaycastHit.distance
    /// to find the nearest rather than relying on array order.
    /// </summary>
    RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance, QueryTriggerInteraction queryTriggerInteraction);

    RaycastHit[] SweepTestAll(Vector3 direction, float maxDistance);

    RaycastHit[] SweepTestAll(Vector3 direction);

    Vector3 velocity { get; set; }

    Vector3 angularVelocity { get; set; }

    float drag { get; set; }

    float angularDrag { get; set; }

    float mass { get; set; }

    bool useGravity { get; set; }

    float maxDepenetrationVelocity { get; set; }

    /// <summary>
    /// When true, forces, gravity and collisions no longer move the body; only position and
    /// rotation writes, MovePosition and MoveRotation do.
    /// </summary>
    bool isKinematic { get; set; }

    bool freezeRotation { get; set; }

    /// <summary>
    /// Bit flags, so freezing movement on X and Y at once is FreezePositionX | FreezePositionY.
    /// </summary>
    RigidbodyConstraints constraints { get; set; }

    /// <summary>
    /// Continuous modes stop fast bodies from tunnelling through thin colliders, at extra cost.
    /// </summary>
    CollisionDetectionMode collisionDetectionMode { get; set; }

    Vector3 centerOfMass { get; set; }

    /// <summary>
    /// Read-only: centerOfMass is in local space, and this is that point carried into world space
    /// by the body's pose.
    /// </summary>
    Vector3 worldCenterOfMass { get; }

    Quaternion inertiaTensorRotation { get; set; }

    Vector3 inertiaTensor { get; set; }

    bool detectCollisions { get; set; }

    /// <summary>
    /// Writing this teleports the body; the Transform follows at the next physics step.
    /// </summary>
    Vector3 position { get; set; }

    Quaternion rotation { get; set; }

    RigidbodyInterpolation interpolation { get; set; }

    /// <summary>
    /// More iterations give more accurate joints and contacts at more cost per step.
    /// </summary>
    int solverIterations { get; set; }

    int solverVelocityIterations { get; set; }

    float sleepThreshold { get; set; }

    /// <summary>
    /// Cap on angular speed in radians per second; faster spins are clamped to it.
    /// </summary>
    float maxAngularVelocity { get; set; }
  }
}
