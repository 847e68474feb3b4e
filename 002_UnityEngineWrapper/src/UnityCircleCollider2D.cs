/*
 * Wraps one Unity CircleCollider2D behind IUnityCircleCollider2D, giving callers that interface in
 * place of the concrete component. The component arrives through the constructor and is kept in a
 * readonly field. Each property and method then forwards to the same-named member of that
 * component, passing arguments through unchanged and keeping no state of its own. center is a
 * second name for offset, and Value() returns the same object as the public field. Equality,
 * hashing and instance ids all come from the wrapped component, so several wrappers around one
 * collider act as one.
 */
using JetBrains.Annotations;
using System;
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The PublicAPI annotation keeps JetBrains code analysis from flagging members that nothing in
    /// this assembly calls.
    /// </summary>
    [PublicAPI]
    public class UnityCircleCollider2D : IUnityCircleCollider2D, IEquatable<UnityCircleCollider2D>
    {
        /// <summary>
        /// Assigned only in the constructor. Because it is public, code may bypass the wrapper and
        /// edit the component, and the wrapper sees those edits at once since it reads the
        /// component on every access.
        /// </summary>
        [PublicAPI]
        public readonly CircleCollider2D circleCollider2D;

        /// <summary>
        /// No null check is made here. Every member dereferences the field, so a null argument
        /// surfaces only when the wrapper is first used.
        /// </summary>
        public UnityCircleCollider2D(CircleCollider2D circleCollider2D)
        {
            this.circleCollider2D = circleCollider2D;
        }

        /// <summary>
        /// Returns the same reference as the circleCollider2D field, for callers that prefer a
        /// method.
        /// </summary>
        public CircleCollider2D Value()
        {
            return circleCollider2D;
        }

        /// <summary>
        /// Reads and writes offset, not a separate value. Setting center to (1, 2) makes offset (1,
        /// 2) as well, and the reverse also holds.
        /// </summary>
        public Vector2 center { get => circleCollider2D.offset; set => circleCollider2D.offset = value; }
        /// <summary>
        /// Reads and writes go straight to the component; the wrapper adds no range check on the
        /// value.
        /// </summary>
        public float radius { get => circleCollider2D.radius; set => circleCollider2D.radius = value; }
        public float density { get => circleCollider2D.density; set => circleCollider2D.density = value; }
        public bool isTrigger { get => circleCollider2D.isTrigger; set => circleCollider2D.isTrigger = value; }
        public bool usedByEffector { get => circleCollider2D.usedByEffector; set => circleCollider2D.usedByEffector = value; }
        public Vector2 offset { get => circleCollider2D.offset; set => circleCollider2D.offset = value; }
        /// <summary>
        /// Read-only members such as attachedRigidbody, shapeCount, bounds, friction and bounciness
        /// are fetched from the component on each read and never cached.
        /// </summary>
        public Rigidbody2D attachedRigidbody => circleCollider2D.attachedRigidbody;
        public int shapeCount => circleCollider2D.shapeCount;
        public Bounds bounds => circleCollider2D.bounds;
        public PhysicsMaterial2D sharedMaterial { get => circleCollider2D.sharedMaterial; set => circleCollider2D.sharedMaterial = value; }
        public float friction => circleCollider2D.friction;
        public float bounciness => circleCollider2D.bounciness;
        public bool enabled { get => circleCollider2D.enabled; set => circleCollider2D.enabled = value; }
        public bool isActiveAndEnabled => circleCollider2D.isActiveAndEnabled;
        /// <summary>
        /// transform and gameObject return Unity's own Transform and GameObject, not wrappers, so
        /// calls on them go straight to Unity.
        /// </summary>
        public Transform transform => circleCollider2D.transform;
        public GameObject gameObject => circleCollider2D.gameObject;
        /// <summary>
        /// In Unity, tag and name live on the GameObject, so writing them here changes them for
        /// every component on that object.
        /// </summary>
        public string tag { get => circleCollider2D.tag; set => circleCollider2D.tag = value; }
        public string name { get => circleCollider2D.name; set => circleCollider2D.name = value; }
        public HideFlags hideFlags { get => circleCollider2D.hideFlags; set => circleCollider2D.hideFlags = value; }

        /// <summary>
        /// The answer is based on contacts from the most recent physics update, not on the
        /// collider's current position.
        /// </summary>
        public bool IsTouching(Collider2D collider)
        {
            return circleCollider2D.IsTouching(collider);
        }

        public bool IsTouchingLayers(int layerMask)
        {
            return circleCollider2D.IsTouchingLayers(layerMask);
        }

        /// <summary>
        /// Without a mask, Unity tests against all layers.
        /// </summary>
        public bool IsTouchingLayers()
        {
            return circleCollider2D.IsTouchingLayers();
        }

        /// <summary>
        /// Expects a world-space point.
        /// </summary>
        public bool OverlapPoint(Vector2 point)
        {
            return circleCollider2D.OverlapPoint(point);
        }

        /// <summary>
        /// The count returned is the number of hits Unity stored in results, capped by the array's
        /// length: a 2-element array facing 5 hits yields 2. The ray starts at the collider and
        /// skips the collider itself; minDepth and maxDepth restrict hits by Z.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth, float maxDepth)
        {
            return circleCollider2D.Raycast(direction, results, distance, layerMask, minDepth, maxDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth)
        {
            return circleCollider2D.Raycast(direction, results, distance, layerMask, minDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
        {
            return circleCollider2D.Raycast(direction, results, distance, layerMask);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return circleCollider2D.Raycast(direction, results, distance);
        }

        /// <summary>
        /// With only direction and results, the distance, layer mask and depth limits come from
        /// Unity's defaults, not from this wrapper.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results)
        {
            return circleCollider2D.Raycast(direction, results);
        }

        /// <summary>
        /// Sweeps the whole circle along direction, filling results under the same cap as Raycast.
        /// ignoreSiblingColliders controls whether colliders on the same Rigidbody2D are skipped.
        /// </summary>
        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders)
        {
            return circleCollider2D.Cast(direction, results, distance, ignoreSiblingColliders);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return circleCollider2D.Cast(direction, results, distance);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results)
        {
            return circleCollider2D.Cast(direction, results);
        }

        /// <summary>
        /// Lookups start at the collider's GameObject. The wrapper is not a Component, so they
        /// never return it.
        /// </summary>
        public Component GetComponent(Type type)
        {
            return circleCollider2D.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return circleCollider2D.GetComponent<T>();
        }

        /// <summary>
        /// Takes the type name as a string, so a wrong name is only noticed at run time, when
        /// nothing is found.
        /// </summary>
        public Component GetComponent(string type)
        {
            return circleCollider2D.GetComponent(type);
        }

        /// <summary>
        /// Searches this GameObject and then its children. Passing includeInactive as true also
        /// searches inactive children, which the shorter overloads leave out.
        /// </summary>
        public Component GetComponentInChildren(Type t, bool includeInactive)
        {
            return circleCollider2D.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(Type t)
        {
            return circleCollider2D.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>()
        {
            return circleCollider2D.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return circleCollider2D.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(Type t)
        {
            return circleCollider2D.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return circleCollider2D.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return circleCollider2D.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// Overloads that take a list fill it in place, so one list can be reused instead of
        /// allocating an array per call. The generic argument is inferred from the list.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
        {
            circleCollider2D.GetComponentsInChildren(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return circleCollider2D.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
        {
            circleCollider2D.GetComponentsInChildren<T>(results);
        }

        /// <summary>
        /// Starts at this GameObject and moves up through its parents until a match is found.
        /// </summary>
        public Component GetComponentInParent(Type t)
        {
            return circleCollider2D.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return circleCollider2D.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type t)
        {
            return circleCollider2D.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive)
        {
            return circleCollider2D.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return circleCollider2D.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
        {
            circleCollider2D.GetComponentsInParent(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return circleCollider2D.GetComponentsInParent<T>();
        }

        /// <summary>
        /// Looks only at this GameObject, neither its children nor its parents.
        /// </summary>
        public Component[] GetComponents(Type type)
        {
            return circleCollider2D.GetComponents(type);
        }

        public void GetComponents(Type type, System.Collections.Generic.List<Component> results)
        {
            circleCollider2D.GetComponents(type, results);
        }

        public void GetComponents<T>(System.Collections.Generic.List<T> results)
        {
            circleCollider2D.GetComponents(results);
        }

        public T[] GetComponents<T>()
        {
            return circleCollider2D.GetComponents<T>();
        }

        /// <summary>
        /// Checks the GameObject's tag, the same one the tag property reads.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return circleCollider2D.CompareTag(tag);
        }

        /// <summary>
        /// Calls every script method with this name on this GameObject and on each of its
        /// ancestors.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            circleCollider2D.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            circleCollider2D.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            circleCollider2D.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            circleCollider2D.SendMessageUpwards(methodName, options);
        }

        /// <summary>
        /// The same message call, limited to this GameObject's own scripts. Overloads without
        /// options fall back to Unity's default of requiring a receiver.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            circleCollider2D.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            circleCollider2D.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            circleCollider2D.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            circleCollider2D.SendMessage(methodName, options);
        }

        /// <summary>
        /// Sends to this GameObject and every child below it.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            circleCollider2D.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            circleCollider2D.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            circleCollider2D.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            circleCollider2D.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// The id is the component's own, so all wrappers around one collider share it.
        /// </summary>
        public int GetInstanceID()
        {
            return circleCollider2D.GetInstanceID();
        }

        /// <summary>
        /// True for distinct wrappers holding the same collider. The reference check on other keeps
        /// its field from being read through null.
        /// </summary>
        public bool Equals(UnityCircleCollider2D other)
        {
            return other != null && circleCollider2D.Equals(other.circleCollider2D);
        }

        /// <summary>
        /// Defers to the component's hash so it agrees with Equals. Since
        /// EqualityComparer&lt;T&gt;.Default picks this IEquatable overload, sets and dictionaries
        /// keyed by the wrapper merge wrappers of one collider.
        /// </summary>
        public override int GetHashCode()
        {
            return circleCollider2D.GetHashCode();
        }
    }
}
