/*
 * Abstracts a 2D Collider as an interface covering contact queries, ray and shape casts, physical
 * properties and the inherited Component and Object members, in the engine's names and signatures.
 * Contact queries read results from the last physics step instead of testing geometry anew, while
 * the casts run immediately. Properties shared by every 2D shape live here.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityCollider2D, so game code can depend on this instead of the engine
    /// Collider2D. The box, capsule, circle and edge collider interfaces extend it.
    /// </summary>
    [PublicAPI]
    public interface IUnityCollider2D
    {
        /// <summary>
        /// Answers from contacts found in the last physics step, so a change made since then shows
        /// only after the next step.
        /// </summary>
        bool IsTouching(Collider2D collider);

        /// <summary>
        /// layerMask is a bit set of layers, so 1 &lt;&lt; 8 tests layer 8 only; the overload
        /// without a mask tests all layers.
        /// </summary>
        bool IsTouchingLayers(int layerMask);

        bool IsTouchingLayers();

        /// <summary>
        /// point is in world space.
        /// </summary>
        bool OverlapPoint(Vector2 point);

        /// <summary>
        /// Casts from the collider's position and ignores this collider itself, detecting only
        /// colliders whose Z lies between minDepth and maxDepth; the shorter overloads drop those
        /// limits.
        /// </summary>
        int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth,
            float maxDepth);

        int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth);

        int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask);

        int Raycast(Vector2 direction, RaycastHit2D[] results, float distance);

        /// <summary>
        /// Returns how many hits were written into results, which is never resized, so an array of
        /// 4 with 6 hits in range returns 4.
        /// </summary>
        int Raycast(Vector2 direction, RaycastHit2D[] results);

        /// <summary>
        /// Sweeps this collider's own shape along direction; when ignoreSiblingColliders is true it
        /// skips colliders attached to the same Rigidbody2D.
        /// </summary>
        int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders);

        int Cast(Vector2 direction, RaycastHit2D[] results, float distance);

        int Cast(Vector2 direction, RaycastHit2D[] results);

        /// <summary>
        /// Used only when the attached Rigidbody2D computes its mass automatically.
        /// </summary>
        float density { get; set; }

        bool isTrigger { get; set; }

        bool usedByEffector { get; set; }

        Vector2 offset { get; set; }

        Rigidbody2D attachedRigidbody { get; }

        int shapeCount { get; }

        Bounds bounds { get; }

        PhysicsMaterial2D sharedMaterial { get; set; }

        /// <summary>
        /// friction and bounciness are read-only here, so changing them means assigning a different
        /// sharedMaterial.
        /// </summary>
        float friction { get; }

        float bounciness { get; }

        bool enabled { get; set; }

        bool isActiveAndEnabled { get; }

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

        void GetComponentsInChildren<T>(bool includeInactive, List<T> result);

        T[] GetComponentsInChildren<T>();

        void GetComponentsInChildren<T>(List<T> results);

        Component GetComponentInParent(Type t);

        T GetComponentInParent<T>();

        Component[] GetComponentsInParent(Type t);

        Component[] GetComponentsInParent(Type t, bool includeInactive);

        T[] GetComponentsInParent<T>(bool includeInactive);

        void GetComponentsInParent<T>(bool includeInactive, List<T> results);

        T[] GetComponentsInParent<T>();

        Component[] GetComponents(Type type);

        void GetComponents(Type type, List<Component> results);

        void GetComponents<T>(List<T> results);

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

        /// <summary>
        /// Unique among live objects for the current session, so it is not stable across runs.
        /// </summary>
        int GetInstanceID();
    }
}
