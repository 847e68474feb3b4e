/*
 * Wraps one Unity Collider2D behind IUnityCollider2D. It forwards 2D physics queries, collider
 * settings and the usual component and messaging members to that single stored collider. No other
 * state is kept, so every read and write acts on the live component. The constructor must receive
 * the collider first, since each member dereferences it. Equality and hashing follow the wrapped
 * collider, which lets wrappers serve as keys in hashed collections: their default comparer uses
 * IEquatable<UnityCollider2D>.Equals together with GetHashCode.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEngineWrapper
{
    [PublicAPI]
    public class UnityCollider2D : IUnityCollider2D, IEquatable<UnityCollider2D>
    {
        /// <summary>
        /// Set once by the constructor and readonly afterwards, so the wrapper never switches to
        /// another collider.
        /// </summary>
        [PublicAPI] public readonly Collider2D collider2D;

        public UnityCollider2D(Collider2D collider2D)
        {
            this.collider2D = collider2D;
        }

        /// <summary>
        /// Returns the same reference as the public collider2D field, for callers that prefer a
        /// method.
        /// </summary>
        public Collider2D Value()
        {
            return collider2D;
        }

        /// <summary>
        /// Null other returns false. Otherwise the wrapped colliders are compared with
        /// UnityEngine.Object equality, so two wrappers made from one Collider2D are equal. A
        /// wrapper built with a null collider throws here.
        /// </summary>
        public bool Equals(UnityCollider2D other)
        {
            return other != null && this.collider2D.Equals(other.collider2D);
        }

        /// <summary>
        /// Uses the wrapped collider's hash, so wrappers that are equal under
        /// Equals(UnityCollider2D) always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.collider2D.GetHashCode();
        }
        
        /// <summary>
        /// True only while this collider is in contact with the given collider, as of the last
        /// physics update.
        /// </summary>
        public bool IsTouching(Collider2D collider)
        {
            return collider2D.IsTouching(collider);
        }

        /// <summary>
        /// layerMask is a bit set of layers; for example, a mask of 1 &lt;&lt; 8 only counts
        /// contacts with colliders on layer 8.
        /// </summary>
        public bool IsTouchingLayers(int layerMask)
        {
            return collider2D.IsTouchingLayers(layerMask);
        }
    
        /// <summary>
        /// Without a mask, a contact with a collider on any layer makes this true.
        /// </summary>
        public bool IsTouchingLayers()
        {
            return collider2D.IsTouchingLayers();
        }

        /// <summary>
        /// Tests whether a world-space point lies inside this collider's shape.
        /// </summary>
        public bool OverlapPoint(Vector2 point)
        {
            return collider2D.OverlapPoint(point);
        }

        /// <summary>
        /// Casts a ray from the collider's position and writes hits into results, returning how
        /// many were stored. The array is not resized, so with a 4-slot array and 6 hits the return
        /// is 4. minDepth and maxDepth limit hits by z depth.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth,
            float maxDepth)
        {
            return collider2D.Raycast(direction, results, distance, layerMask, minDepth, maxDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth)
        {
            return collider2D.Raycast(direction, results, distance, layerMask, minDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
        {
            return collider2D.Raycast(direction, results, distance, layerMask);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return collider2D.Raycast(direction, results, distance);
        }

        /// <summary>
        /// Uses the shortest overload's defaults for distance, mask and depth, so the ray is
        /// unlimited in length.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results)
        {
            return collider2D.Raycast(direction, results);
        }

        /// <summary>
        /// Sweeps the collider's whole shape along direction rather than a thin ray.
        /// ignoreSiblingColliders skips colliders attached to the same Rigidbody2D, and the return
        /// value counts the hits written to results.
        /// </summary>
        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders)
        {
            return collider2D.Cast(direction, results, distance, ignoreSiblingColliders);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return collider2D.Cast(direction, results, distance);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results)
        {
            return collider2D.Cast(direction, results);
        }

        /// <summary>
        /// Unity uses density to derive the attached Rigidbody2D's mass only when that body is set
        /// to compute mass automatically.
        /// </summary>
        public float density
        {
            get { return collider2D.density; }
            set { collider2D.density = value; }
        }

        public bool isTrigger
        {
            get { return collider2D.isTrigger; }
            set { collider2D.isTrigger = value; }
        }

        public bool usedByEffector
        {
            get { return collider2D.usedByEffector; }
            set { collider2D.usedByEffector = value; }
        }

        /// <summary>
        /// Local offset of the collider's shape from its transform's position.
        /// </summary>
        public Vector2 offset
        {
            get { return collider2D.offset; }
            set { collider2D.offset = value; }
        }

        public Rigidbody2D attachedRigidbody
        {
            get { return collider2D.attachedRigidbody; }
        }

        /// <summary>
        /// Number of physics shapes the collider currently generates.
        /// </summary>
        public int shapeCount
        {
            get { return collider2D.shapeCount; }
        }

        public Bounds bounds
        {
            get { return collider2D.bounds; }
        }

        public PhysicsMaterial2D sharedMaterial
        {
            get { return collider2D.sharedMaterial; }
            set { collider2D.sharedMaterial = value; }
        }

        /// <summary>
        /// Read-only here because no setter is exposed; the value comes from the collider's
        /// material.
        /// </summary>
        public float friction
        {
            get { return collider2D.friction; }
        }

        public float bounciness
        {
            get { return collider2D.bounciness; }
        }

        public bool enabled
        {
            get { return collider2D.enabled; }
            set { collider2D.enabled = value; }
        }

        /// <summary>
        /// True only when the component is enabled and its GameObject is active in the hierarchy,
        /// unlike enabled, which reflects the component flag alone.
        /// </summary>
        public bool isActiveAndEnabled
        {
            get { return collider2D.isActiveAndEnabled; }
        }

        public Transform transform
        {
            get { return collider2D.transform; }
        }

        public GameObject gameObject
        {
            get { return collider2D.gameObject; }
        }

        public string tag
        {
            get { return collider2D.tag; }
            set { collider2D.tag = value; }
        }

        public string name
        {
            get { return collider2D.name; }
            set { collider2D.name = value; }
        }

        public HideFlags hideFlags
        {
            get { return collider2D.hideFlags; }
            set { collider2D.hideFlags = value; }
        }

        public Component GetComponent(Type type)
        {
            return collider2D.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return collider2D.GetComponent<T>();
        }

        /// <summary>
        /// Looks the component up by its type name string.
        /// </summary>
        public Component GetComponent(string type)
        {
            return collider2D.GetComponent(type);
        }

        /// <summary>
        /// Searches this GameObject and then its descendants; includeInactive true also visits
        /// children on inactive GameObjects.
        /// </summary>
        public Component GetComponentInChildren(Type t, bool includeInactive)
        {
            return collider2D.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(Type t)
        {
            return collider2D.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>()
        {
            return collider2D.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return collider2D.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(Type t)
        {
            return collider2D.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return collider2D.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return collider2D.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// Writes matches into the caller's list instead of returning a new array, so one list can
        /// be reused between calls.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            collider2D.GetComponentsInChildren(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return collider2D.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            collider2D.GetComponentsInChildren(results);
        }

        /// <summary>
        /// Starts at this GameObject and climbs through its ancestors, returning the first
        /// component of type t found.
        /// </summary>
        public Component GetComponentInParent(Type t)
        {
            return collider2D.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return collider2D.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type t)
        {
            return collider2D.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive)
        {
            return collider2D.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return collider2D.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
        {
            collider2D.GetComponentsInParent(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return collider2D.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(Type type)
        {
            return collider2D.GetComponents(type);
        }

        /// <summary>
        /// Fills the given list with this GameObject's components of the given type, avoiding a
        /// fresh array per call.
        /// </summary>
        public void GetComponents(Type type, List<Component> results)
        {
            collider2D.GetComponents(type, results);
        }

        public void GetComponents<T>(List<T> results)
        {
            collider2D.GetComponents(results);
        }

        public T[] GetComponents<T>()
        {
            return collider2D.GetComponents<T>();
        }

        public bool CompareTag(string tag)
        {
            return collider2D.CompareTag(tag);
        }

        /// <summary>
        /// Invokes the named method on scripts of this GameObject and each ancestor; options
        /// decides whether a missing receiver is reported.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            collider2D.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            collider2D.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            collider2D.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            collider2D.SendMessageUpwards(methodName, options);
        }

        /// <summary>
        /// Only scripts on this collider's own GameObject receive the call.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            collider2D.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            collider2D.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            collider2D.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            collider2D.SendMessage(methodName, options);
        }

        /// <summary>
        /// Sends the call to this GameObject and all of its descendants.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            collider2D.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            collider2D.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            collider2D.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            collider2D.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// Reports the ID of the wrapped Collider2D, not of the wrapper, so every wrapper around
        /// one collider returns the same value.
        /// </summary>
        public int GetInstanceID()
        {
            return collider2D.GetInstanceID();
        }
    }
}
