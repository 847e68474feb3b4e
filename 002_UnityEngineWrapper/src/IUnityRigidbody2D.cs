/*
 * Declares, without bodies, the surface of a 2D physics body. It covers moves, sleep control,
 * contact and overlap queries, casts, force and torque input, and conversions between world space
 * and body space, followed by the body settings and the Component lookup and messaging members.
 * Positions and vectors are Vector2, and rotation is a single angle in degrees about z. The
 * interface holds no state; all physics state lives in the engine body an implementation stands
 * for.
 */
using System;
using UnityEngine;
using JetBrains.Annotations;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityRigidbody2D, so game code can depend on this instead of the engine
    /// Rigidbody2D.
    /// </summary>
    [PublicAPI]
    public interface IUnityRigidbody2D
    {
        /// <summary>
        /// Moves the body through the physics step with interpolation; writing position instead
        /// teleports it.
        /// </summary>
        void MovePosition(Vector2 position);

        /// <summary>
        /// Angle in degrees about z, the same unit that rotation uses.
        /// </summary>
        void MoveRotation(float angle);

        bool IsSleeping();

        /// <summary>
        /// The inverse of IsSleeping.
        /// </summary>
        bool IsAwake();

        void Sleep();

        void WakeUp();

        /// <summary>
        /// Checks whether any of this body's colliders were touching collider at the last physics
        /// update.
        /// </summary>
        bool IsTouching(Collider2D collider);

        /// <summary>
        /// layerMask is a bit mask, so layers 8 and 9 are (1 &lt;&lt; 8) | (1 &lt;&lt; 9); the form
        /// without a mask checks every layer.
        /// </summary>
        bool IsTouchingLayers(int layerMask);

        bool IsTouchingLayers();

        bool OverlapPoint(Vector2 point);

        /// <summary>
        /// Writes hits into the caller's array and returns how many were written; hits beyond
        /// results.Length are dropped, so a 4-element array never reports more than 4.
        /// </summary>
        int Cast(Vector2 direction, RaycastHit2D[] results, float distance);

        int Cast(Vector2 direction, RaycastHit2D[] results);

        void AddForce(Vector2 force, ForceMode2D mode);

        void AddForce(Vector2 force);

        void AddRelativeForce(Vector2 relativeForce, ForceMode2D mode);

        void AddRelativeForce(Vector2 relativeForce);

        /// <summary>
        /// A force away from the center of mass also adds torque, so it both moves and turns the
        /// body.
        /// </summary>
        void AddForceAtPosition(Vector2 force, Vector2 position, ForceMode2D mode);

        void AddForceAtPosition(Vector2 force, Vector2 position);

        /// <summary>
        /// In 2D, torque is a scalar about z; positive values turn the body counter-clockwise.
        /// </summary>
        void AddTorque(float torque, ForceMode2D mode);

        void AddTorque(float torque);

        /// <summary>
        /// GetPoint maps a world point into body space, and GetRelativePoint maps a body-space
        /// point to world; the Vector forms do the same for directions and ignore position.
        /// </summary>
        Vector2 GetPoint(Vector2 point);

        Vector2 GetRelativePoint(Vector2 relativePoint);

        Vector2 GetVector(Vector2 vector);

        Vector2 GetRelativeVector(Vector2 relativeVector);

        Vector2 GetPointVelocity(Vector2 point);

        Vector2 GetRelativePointVelocity(Vector2 relativePoint);

        Vector2 position { get; set; }

        /// <summary>
        /// Degrees about z.
        /// </summary>
        float rotation { get; set; }

        Vector2 velocity { get; set; }

        float angularVelocity { get; set; }

        /// <summary>
        /// When true, mass is computed from collider areas and densities rather than taken from
        /// mass.
        /// </summary>
        bool useAutoMass { get; set; }

        float mass { get; set; }

        PhysicsMaterial2D sharedMaterial { get; set; }

        Vector2 centerOfMass { get; set; }

        Vector2 worldCenterOfMass { get; }

        float inertia { get; set; }

        float drag { get; set; }

        float angularDrag { get; set; }

        float gravityScale { get; set; }

        /// <summary>
        /// Dynamic, Kinematic or Static; isKinematic describes the same setting, so changing one
        /// changes the other.
        /// </summary>
        RigidbodyType2D bodyType { get; set; }

        /// <summary>
        /// Lets a kinematic body report contacts with static and other kinematic bodies, not only
        /// with dynamic ones.
        /// </summary>
        bool useFullKinematicContacts { get; set; }

        bool isKinematic { get; set; }

        bool freezeRotation { get; set; }

        RigidbodyConstraints2D constraints { get; set; }

        /// <summary>
        /// False takes the body and its colliders out of the simulation entirely, which goes
        /// further than sleeping.
        /// </summary>
        bool simulated { get; set; }

        RigidbodyInterpolation2D interpolation { get; set; }

        /// <summary>
        /// Sets whether the body starts awake or asleep, or never sleeps.
        /// </summary>
        RigidbodySleepMode2D sleepMode { get; set; }

        CollisionDetectionMode2D collisionDetectionMode { get; set; }

        /// <summary>
        /// The members from here on are the Component and Object surface that the other wrapper
        /// interfaces also declare.
        /// </summary>
        Transform transform { get; }
        GameObject gameObject { get; }
        string tag { get; set; }
        string name { get; set; }
        HideFlags hideFlags { get; set; }

        Component GetComponent(Type type);

        T GetComponent<T>();

        Component GetComponent(string type);

        Component GetComponentInChildren(Type t, bool includeInactive);

        Component GetComponentInChildren(Type t);

        T GetComponentInChildren<T>();

        T GetComponentInChildren<T>(bool includeInactive);

        Component[] GetComponentsInChildren(Type t);

        Component[] GetComponentsInChildren(Type t, bool includeInactive);

        T[] GetComponentsInChildren<T>(bool includeInactive);

        void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result);

        T[] GetComponentsInChildren<T>();

        void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results);

        Component GetComponentInParent(Type t);

        T GetComponentInParent<T>();

        Component[] GetComponentsInParent(Type t);

        Component[] GetComponentsInParent(Type t, bool includeInactive);

        T[] GetComponentsInParent<T>(bool includeInactive);

        void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results);

        T[] GetComponentsInParent<T>();

        Component[] GetComponents(Type type);

        void GetComponents(Type type, System.Collections.Generic.List<Component> results);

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

        int GetInstanceID();
    }
}
