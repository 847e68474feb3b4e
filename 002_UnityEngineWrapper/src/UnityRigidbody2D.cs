using System;
using UnityEngine;
using JetBrains.Annotations;

namespace UnityEngineWrapper
{
    [PublicAPI]
    public class UnityRigidbody2D : IUnityRigidbody2D, IEquatable<UnityRigidbody2D>
    {
        /// <summary>
        /// The wrapped component is set once in the constructor and never replaced, so a wrapper
        /// stays bound to one body for its whole life. It is public so callers can pass it to Unity
        /// APIs that need the concrete type.
        /// </summary>
        [PublicAPI]
        public readonly Rigidbody2D rigidbody2D;

        /// <summary>
        /// Stores the argument without checking it. Every member dereferences this field, so a
        /// wrapper built around null fails on its first use rather than here.
        /// </summary>
        public UnityRigidbody2D(Rigidbody2D rigidbody2D)
        {
            this.rigidbody2D = rigidbody2D;
        }

        /// <summary>
        /// Two distinct wrapper instances count as equal when they wrap the same body, because the
        /// comparison is made on the wrapped components. The null check on other uses the wrapper
        /// type's reference comparison, not Unity's object comparison.
        /// </summary>
        public bool Equals(UnityRigidbody2D other) =>
            other != null && rigidbody2D.Equals(other.rigidbody2D);

        /// <summary>
        /// Hashes the wrapped body so that wrappers which are equal under Equals(UnityRigidbody2D)
        /// share a hash code and land in the same bucket of a hash set or dictionary.
        /// </summary>
        public override int GetHashCode() => rigidbody2D.GetHashCode();

        /// <summary>
        /// Unlike the position setter further down, Unity applies MovePosition during the next
        /// physics step, so the body moves there instead of jumping at once.
        /// </summary>
        public void MovePosition(Vector2 position) =>
            rigidbody2D.MovePosition(position);

        /// <summary>
        /// Like MovePosition, the rotation is applied during the next physics step rather than set
        /// immediately; the angle is in degrees.
        /// </summary>
        public void MoveRotation(float angle) =>
            rigidbody2D.MoveRotation(angle);

        public bool IsSleeping() => rigidbody2D.IsSleeping();

        public bool IsAwake() => rigidbody2D.IsAwake();

        public void Sleep() => rigidbody2D.Sleep();

        public void WakeUp() => rigidbody2D.WakeUp();

        public bool IsTouching(Collider2D collider) => rigidbody2D.IsTouching(collider);

        public bool IsTouchingLayers(int layerMask) => rigidbody2D.IsTouchingLayers(layerMask);

        public bool IsTouchingLayers() => rigidbody2D.IsTouchingLayers();

        public bool OverlapPoint(Vector2 point) => rigidbody2D.OverlapPoint(point);

        /// <summary>
        /// Fills the caller's array and returns how many hits were written. It never grows the
        /// array, so hits beyond its length are dropped; a zero-length array always yields 0.
        /// </summary>
        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance) => rigidbody2D.Cast(direction, results, distance);

        /// <summary>
        /// Same as the overload above, but with no distance limit passed to Unity.
        /// </summary>
        public int Cast(Vector2 direction, RaycastHit2D[] results) => rigidbody2D.Cast(direction, results);

        public void AddForce(Vector2 force, ForceMode2D mode) => rigidbody2D.AddForce(force, mode);

        /// <summary>
        /// Without a mode, Unity applies ForceMode2D.Force, so the effect depends on mass and the
        /// physics time step.
        /// </summary>
        public void AddForce(Vector2 force) => rigidbody2D.AddForce(force);

        public void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode) => rigidbody2D.AddRelativeForce(relativeForce, mode);

        /// <summary>
        /// The force is given in the body's local space and is rotated by the body's current
        /// rotation before it is applied.
        /// </summary>
        public void AddRelativeForce(Vector2 relativeForce) => rigidbody2D.AddRelativeForce(relativeForce);

        public void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode) => rigidbody2D.AddForceAtPosition(force, position, mode);

        /// <summary>
        /// A force applied away from the centre of mass also adds torque; with no mode given, Unity
        /// uses ForceMode2D.Force.
        /// </summary>
        public void AddForceAtPosition(Vector2 force, Vector2 position) => rigidbody2D.AddForceAtPosition(force, position);

        public void AddTorque(float torque, ForceMode2D mode) => rigidbody2D.AddTorque(torque, mode);

        public void AddTorque(float torque) => rigidbody2D.AddTorque(torque);

        /// <summary>
        /// GetPoint maps a world point into the body's local space, and GetRelativePoint below does
        /// the reverse. For example, GetRelativePoint(GetPoint(p)) gives back p, up to float
        /// rounding.
        /// </summary>
        public Vector2 GetPoint(Vector2 point) => rigidbody2D.GetPoint(point);

        public Vector2 GetRelativePoint(Vector2 relativePoint) => rigidbody2D.GetRelativePoint(relativePoint);

        public Vector2 GetVector(Vector2 vector) => rigidbody2D.GetVector(vector);

        public Vector2 GetRelativeVector(Vector2 relativeVector) => rigidbody2D.GetRelativeVector(relativeVector);

        /// <summary>
        /// Returns the velocity of the given world point on the body, which includes the part that
        /// comes from the body's angular velocity.
        /// </summary>
        public Vector2 GetPointVelocity(Vector2 point) => rigidbody2D.GetPointVelocity(point);

        public Vector2 GetRelativePointVelocity(Vector2 relativePoint) => rigidbody2D.GetRelativePointVelocity(relativePoint);

        /// <summary>
        /// Setting this moves the body at once, with no interpolation, unlike MovePosition.
        /// </summary>
        public Vector2 position {
            get => rigidbody2D.position;
            set => rigidbody2D.position = value;
        }

        public float rotation {
            get => rigidbody2D.rotation;
            set => rigidbody2D.rotation = value;
        }

        public Vector2 velocity {
            get => rigidbody2D.velocity;
            set => rigidbody2D.velocity = value;
        }

        public float angularVelocity {
            get => rigidbody2D.angularVelocity;
            set => rigidbody2D.angularVelocity = value;
        }

        /// <summary>
        /// When this is on, Unity works out mass from the colliders' density, and writes to mass
        /// are ignored.
        /// </summary>
        public bool useAutoMass {
            get => rigidbody2D.useAutoMass;
            set => rigidbody2D.useAutoMass = value;
        }

        public float mass {
            get => rigidbody2D.mass;
            set => rigidbody2D.mass = value;
        }

        public PhysicsMaterial2D sharedMaterial {
            get => rigidbody2D.sharedMaterial;
            set => rigidbody2D.sharedMaterial = value;
        }

        public Vector2 centerOfMass {
            get => rigidbody2D.centerOfMass;
            set => rigidbody2D.centerOfMass = value;
        }

        /// <summary>
        /// Read-only: it is derived from centerOfMass and the body's current transform, so it
        /// changes as the body moves.
        /// </summary>
        public Vector2 worldCenterOfMass => rigidbody2D.worldCenterOfMass;

        public float inertia {
            get => rigidbody2D.inertia;
            set => rigidbody2D.inertia = value;
        }

        public float drag {
            get => rigidbody2D.drag;
            set => rigidbody2D.drag = value;
        }

        public float angularDrag {
            get => rigidbody2D.angularDrag;
            set => rigidbody2D.angularDrag = value;
        }

        public float gravityScale {
            get => rigidbody2D.gravityScale;
            set => rigidbody2D.gravityScale = value;
        }

        public RigidbodyType2D bodyType {
            get => rigidbody2D.bodyType;
            set => rigidbody2D.bodyType = value;
        }

        public bool useFullKinematicContacts {
            get => rigidbody2D.useFullKinematicContacts;
            set => rigidbody2D.useFullKinematicContacts = value;
        }

        /// <summary>
        /// This overlaps with bodyType. Unity keeps the two in sync, so setting either one through
        /// this wrapper changes what the other returns.
        /// </summary>
        public bool isKinematic {
            get => rigidbody2D.isKinematic;
            set => rigidbody2D.isKinematic = value;
        }

        public bool freezeRotation {
            get => rigidbody2D.freezeRotation;
            set => rigidbody2D.freezeRotation = value;
        }

        public RigidbodyConstraints2D constraints {
            get => rigidbody2D.constraints;
            set => rigidbody2D.constraints = value;
        }

        /// <summary>
        /// When false, the body and its attached colliders leave the physics simulation entirely.
        /// Forces and casts then act on a body the simulation does not run.
        /// </summary>
        public bool simulated {
            get => rigidbody2D.simulated;
            set => rigidbody2D.simulated = value;
        }

        public RigidbodyInterpolation2D interpolation {
            get => rigidbody2D.interpolation;
            set => rigidbody2D.interpolation = value;
        }

        public RigidbodySleepMode2D sleepMode {
            get => rigidbody2D.sleepMode;
            set => rigidbody2D.sleepMode = value;
        }

        public CollisionDetectionMode2D collisionDetectionMode {
            get => rigidbody2D.collisionDetectionMode;
            set => rigidbody2D.collisionDetectionMode = value;
        }

        /// <summary>
        /// Like gameObject below, this reads through the component, so it reflects the object the
        /// body is attached to now.
        /// </summary>
        public Transform transform => rigidbody2D.transform;
        public GameObject gameObject => rigidbody2D.gameObject;
        public string tag {
            get => rigidbody2D.tag;
            set => rigidbody2D.tag = value;
        }
        public string name {
            get => rigidbody2D.name;
            set => rigidbody2D.name = value;
        }
        public HideFlags hideFlags {
            get => rigidbody2D.hideFlags;
            set => rigidbody2D.hideFlags = value;
        }

        public Component GetComponent(Type type) => rigidbody2D.GetComponent(type);

        /// <summary>
        /// T is not constrained to Component, which lets callers look components up by interface
        /// type.
        /// </summary>
        public T GetComponent<T>() => rigidbody2D.GetComponent<T>();

        public Component GetComponent(string type) => rigidbody2D.GetComponent(type);

        public Component GetComponentInChildren(Type t, bool includeInactive) => rigidbody2D.GetComponentInChildren(t, includeInactive);

        public Component GetComponentInChildren(Type t) => rigidbody2D.GetComponentInChildren(t);

        public T GetComponentInChildren<T>() => rigidbody2D.GetComponentInChildren<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => rigidbody2D.GetComponentInChildren<T>(includeInactive);

        public Component[] GetComponentsInChildren(Type t) => rigidbody2D.GetComponentsInChildren(t);

        public Component[] GetComponentsInChildren(Type t, bool includeInactive) => rigidbody2D.GetComponentsInChildren(t, includeInactive);

        public T[] GetComponentsInChildren<T>(bool includeInactive) => rigidbody2D.GetComponentsInChildren<T>(includeInactive);

        /// <summary>
        /// Fills the caller's list instead of allocating a new array, so it can be reused on
        /// frequent calls; Unity clears the list before filling it.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result) => rigidbody2D.GetComponentsInChildren(includeInactive, result);

        public T[] GetComponentsInChildren<T>() => rigidbody2D.GetComponentsInChildren<T>();

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results) => rigidbody2D.GetComponentsInChildren(results);

        public Component GetComponentInParent(Type t) => rigidbody2D.GetComponentInParent(t);

        public T GetComponentInParent<T>() => rigidbody2D.GetComponentInParent<T>();

        public Component[] GetComponentsInParent(Type t) => rigidbody2D.GetComponentsInParent(t);

        public Component[] GetComponentsInParent(Type t, bool includeInactive) => rigidbody2D.GetComponentsInParent(t, includeInactive);

        public T[] GetComponentsInParent<T>(bool includeInactive) => rigidbody2D.GetComponentsInParent<T>(includeInactive);

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results) => rigidbody2D.GetComponentsInParent(includeInactive, results);

        public T[] GetComponentsInParent<T>() => rigidbody2D.GetComponentsInParent<T>();

        public Component[] GetComponents(Type type) => rigidbody2D.GetComponents(type);

        public void GetComponents(Type type, System.Collections.Generic.List<Component> results) => rigidbody2D.GetComponents(type, results);

        /// <summary>
        /// Fills the caller's list in the same way, for components on this GameObject only.
        /// </summary>
        public void GetComponents<T>(System.Collections.Generic.List<T> results) => rigidbody2D.GetComponents(results);

        public T[] GetComponents<T>() => rigidbody2D.GetComponents<T>();

        /// <summary>
        /// Compares against the GameObject's tag without reading the tag string first.
        /// </summary>
        public bool CompareTag(string tag) => rigidbody2D.CompareTag(tag);

        /// <summary>
        /// The SendMessageUpwards overloads call the named method on this GameObject and then on
        /// each of its ancestors. BroadcastMessage below goes to children instead, and SendMessage
        /// stays on this GameObject.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) => rigidbody2D.SendMessageUpwards(methodName, value, options);

        public void SendMessageUpwards(string methodName, object value) => rigidbody2D.SendMessageUpwards(methodName, value);

        public void SendMessageUpwards(string methodName) => rigidbody2D.SendMessageUpwards(methodName);

        public void SendMessageUpwards(string methodName, SendMessageOptions options) => rigidbody2D.SendMessageUpwards(methodName, options);

        /// <summary>
        /// By default Unity requires a receiver to exist; passing
        /// SendMessageOptions.DontRequireReceiver suppresses the error when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options) => rigidbody2D.SendMessage(methodName, value, options);

        public void SendMessage(string methodName, object value) => rigidbody2D.SendMessage(methodName, value);

        public void SendMessage(string methodName) => rigidbody2D.SendMessage(methodName);

        public void SendMessage(string methodName, SendMessageOptions options) => rigidbody2D.SendMessage(methodName, options);

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => rigidbody2D.BroadcastMessage(methodName, parameter, options);

        public void BroadcastMessage(string methodName, object parameter) => rigidbody2D.BroadcastMessage(methodName, parameter);

        public void BroadcastMessage(string methodName) => rigidbody2D.BroadcastMessage(methodName);

        public void BroadcastMessage(string methodName, SendMessageOptions options) => rigidbody2D.BroadcastMessage(methodName, options);

        /// <summary>
        /// Returns the ID of the wrapped component, not of the wrapper, so all wrappers around one
        /// body report the same value.
        /// </summary>
        public int GetInstanceID() => rigidbody2D.GetInstanceID();
    }
}
