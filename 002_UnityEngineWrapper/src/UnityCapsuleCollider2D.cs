/*
 * Wraps one Unity CapsuleCollider2D behind IUnityCapsuleCollider2D so code can reach the capsule
 * through that interface. The constructor stores the component in a readonly field. Every property
 * and method after that reads, writes or calls the same member on that component with the same
 * arguments, and adds no logic, caching or state of its own. Overloads mirror Unity's overloads
 * one for one, so any omitted argument takes Unity's default. Equality and hashing also defer to
 * the wrapped component, so wrappers around one component behave as one key.
 */
using JetBrains.Annotations;
using System;
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// PublicAPI comes from JetBrains annotations and makes code analysis treat these members as
    /// used from outside this assembly, even where nothing here calls them.
    /// </summary>
    [PublicAPI]
    public class UnityCapsuleCollider2D : IUnityCapsuleCollider2D, IEquatable<UnityCapsuleCollider2D>
    {
        /// <summary>
        /// The only state, set once by the constructor. Because it is public, callers can also
        /// reach the raw component and change it directly. Those changes show through every member
        /// of the wrapper, since each member reads the component at call time.
        /// </summary>
        [PublicAPI]
        public readonly CapsuleCollider2D capsuleCollider2D;

        /// <summary>
        /// Stores the reference without checking it. Every member below dereferences this field, so
        /// a wrapper built around null fails on first use rather than here.
        /// </summary>
        public UnityCapsuleCollider2D(CapsuleCollider2D capsuleCollider2D)
        {
            this.capsuleCollider2D = capsuleCollider2D;
        }

        /// <summary>
        /// Vector2 is a struct, so the getter hands back a copy. To change one axis, read the
        /// value, change the copy and assign the whole vector back through the setter.
        /// </summary>
        public Vector2 size { get => capsuleCollider2D.size; set => capsuleCollider2D.size = value; }
        /// <summary>
        /// Inside the Raycast and Cast overloads below, the parameter also named direction hides
        /// this property. There, direction means the ray or sweep direction, not the capsule's
        /// orientation.
        /// </summary>
        public CapsuleDirection2D direction { get => capsuleCollider2D.direction; set => capsuleCollider2D.direction = value; }
        public float density { get => capsuleCollider2D.density; set => capsuleCollider2D.density = value; }
        public bool isTrigger { get => capsuleCollider2D.isTrigger; set => capsuleCollider2D.isTrigger = value; }
        public bool usedByEffector { get => capsuleCollider2D.usedByEffector; set => capsuleCollider2D.usedByEffector = value; }
        public Vector2 offset { get => capsuleCollider2D.offset; set => capsuleCollider2D.offset = value; }
        /// <summary>
        /// This member is get-only here, as are shapeCount, bounds, friction, bounciness and
        /// isActiveAndEnabled. Each read goes to the component when it is made, so the value
        /// reflects its current state.
        /// </summary>
        public Rigidbody2D attachedRigidbody => capsuleCollider2D.attachedRigidbody;
        public int shapeCount => capsuleCollider2D.shapeCount;
        public Bounds bounds => capsuleCollider2D.bounds;
        public PhysicsMaterial2D sharedMaterial { get => capsuleCollider2D.sharedMaterial; set => capsuleCollider2D.sharedMaterial = value; }
        public float friction => capsuleCollider2D.friction;
        public float bounciness => capsuleCollider2D.bounciness;
        public bool enabled { get => capsuleCollider2D.enabled; set => capsuleCollider2D.enabled = value; }
        public bool isActiveAndEnabled => capsuleCollider2D.isActiveAndEnabled;
        /// <summary>
        /// transform and gameObject return the unwrapped Unity objects, so code that follows them
        /// leaves this wrapper layer.
        /// </summary>
        public Transform transform => capsuleCollider2D.transform;
        public GameObject gameObject => capsuleCollider2D.gameObject;
        /// <summary>
        /// In Unity, tag and name belong to the GameObject. Setting either here retags or renames
        /// the whole object, as seen by all its other components.
        /// </summary>
        public string tag { get => capsuleCollider2D.tag; set => capsuleCollider2D.tag = value; }
        public string name { get => capsuleCollider2D.name; set => capsuleCollider2D.name = value; }
        public HideFlags hideFlags { get => capsuleCollider2D.hideFlags; set => capsuleCollider2D.hideFlags = value; }

        /// <summary>
        /// Unity answers from the contacts found in the last physics update, so a collider moved
        /// since then is not reflected until the next step.
        /// </summary>
        public bool IsTouching(Collider2D collider)
        {
            return capsuleCollider2D.IsTouching(collider);
        }

        public bool IsTouchingLayers(int layerMask)
        {
            return capsuleCollider2D.IsTouchingLayers(layerMask);
        }

        /// <summary>
        /// With no mask, Unity checks all layers.
        /// </summary>
        public bool IsTouchingLayers()
        {
            return capsuleCollider2D.IsTouchingLayers();
        }

        /// <summary>
        /// The point is given in world space.
        /// </summary>
        public bool OverlapPoint(Vector2 point)
        {
            return capsuleCollider2D.OverlapPoint(point);
        }

        /// <summary>
        /// Returns how many hits Unity wrote into results, and the array is not grown. With a
        /// 4-element array and 6 hits, the call returns 4 and the rest are dropped. The ray starts
        /// at the collider and ignores the collider itself; minDepth and maxDepth limit hits by Z.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth, float maxDepth)
        {
            return capsuleCollider2D.Raycast(direction, results, distance, layerMask, minDepth, maxDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth)
        {
            return capsuleCollider2D.Raycast(direction, results, distance, layerMask, minDepth);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
        {
            return capsuleCollider2D.Raycast(direction, results, distance, layerMask);
        }

        public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return capsuleCollider2D.Raycast(direction, results, distance);
        }

        /// <summary>
        /// With only direction and results, the distance, layer mask and depth limits all come from
        /// Unity's defaults.
        /// </summary>
        public int Raycast(Vector2 direction, RaycastHit2D[] results)
        {
            return capsuleCollider2D.Raycast(direction, results);
        }

        /// <summary>
        /// Sweeps the capsule's own shape rather than a thin ray, and fills results under the same
        /// cap as Raycast. ignoreSiblingColliders decides whether other colliders on the same
        /// Rigidbody2D count as hits.
        /// </summary>
        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders)
        {
            return capsuleCollider2D.Cast(direction, results, distance, ignoreSiblingColliders);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
        {
            return capsuleCollider2D.Cast(direction, results, distance);
        }

        public int Cast(Vector2 direction, RaycastHit2D[] results)
        {
            return capsuleCollider2D.Cast(direction, results);
        }

        /// <summary>
        /// Component lookups start at the collider's GameObject. The wrapper is not a Component, so
        /// no lookup ever returns it.
        /// </summary>
        public Component GetComponent(Type type)
        {
            return capsuleCollider2D.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return capsuleCollider2D.GetComponent<T>();
        }

        /// <summary>
        /// Looks the component up by its type name as a string, so a misspelt name finds nothing at
        /// run time instead of failing to compile.
        /// </summary>
        public Component GetComponent(string type)
        {
            return capsuleCollider2D.GetComponent(type);
        }

        /// <summary>
        /// Searches this GameObject first and then its descendants. Passing includeInactive as true
        /// also admits components on inactive objects, which the shorter overloads skip.
        /// </summary>
        public Component GetComponentInChildren(Type t, bool includeInactive)
        {
            return capsuleCollider2D.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(Type t)
        {
            return capsuleCollider2D.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>()
        {
            return capsuleCollider2D.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return capsuleCollider2D.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(Type t)
        {
            return capsuleCollider2D.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return capsuleCollider2D.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return capsuleCollider2D.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// The overloads that take a list fill the caller's list instead of allocating a new array,
        /// so one list can be reused across calls. T is inferred from the list type.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
        {
            capsuleCollider2D.GetComponentsInChildren(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return capsuleCollider2D.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
        {
            capsuleCollider2D.GetComponentsInChildren<T>(results);
        }

        /// <summary>
        /// Parent searches start at this GameObject and walk up through its ancestors.
        /// </summary>
        public Component GetComponentInParent(Type t)
        {
            return capsuleCollider2D.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return capsuleCollider2D.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type t)
        {
            return capsuleCollider2D.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive)
        {
            return capsuleCollider2D.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return capsuleCollider2D.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
        {
            capsuleCollider2D.GetComponentsInParent(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return capsuleCollider2D.GetComponentsInParent<T>();
        }

        /// <summary>
        /// Looks only at this GameObject, neither its children nor its parents.
        /// </summary>
        public Component[] GetComponents(Type type)
        {
            return capsuleCollider2D.GetComponents(type);
        }

        public void GetComponents(Type type, System.Collections.Generic.List<Component> results)
        {
            capsuleCollider2D.GetComponents(type, results);
        }

        public void GetComponents<T>(System.Collections.Generic.List<T> results)
        {
            capsuleCollider2D.GetComponents(results);
        }

        public T[] GetComponents<T>()
        {
            return capsuleCollider2D.GetComponents<T>();
        }

        /// <summary>
        /// Compares against the GameObject's tag, the same value the tag property exposes.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return capsuleCollider2D.CompareTag(tag);
        }

        /// <summary>
        /// Calls every script method with this name on this GameObject and on each of its
        /// ancestors.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            capsuleCollider2D.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            capsuleCollider2D.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            capsuleCollider2D.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            capsuleCollider2D.SendMessageUpwards(methodName, options);
        }

        /// <summary>
        /// Limited to scripts on this GameObject. Overloads without options use Unity's default,
        /// which requires a receiver.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            capsuleCollider2D.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            capsuleCollider2D.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            capsuleCollider2D.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            capsuleCollider2D.SendMessage(methodName, options);
        }

        /// <summary>
        /// Sends to this GameObject and to all of its children.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            capsuleCollider2D.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            capsuleCollider2D.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            capsuleCollider2D.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            capsuleCollider2D.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// Returns the component's id, not one for the wrapper, so two wrappers around one collider
        /// report the same id.
        /// </summary>
        public int GetInstanceID()
        {
            return capsuleCollider2D.GetInstanceID();
        }

        /// <summary>
        /// Two distinct wrappers are equal when they hold the same component. The reference check
        /// on other keeps its field from being read through null.
        /// </summary>
        public bool Equals(UnityCapsuleCollider2D other)
        {
            return other != null && capsuleCollider2D.Equals(other.capsuleCollider2D);
        }

        /// <summary>
        /// Hashes the wrapped component so the result agrees with Equals.
        /// EqualityComparer&lt;T&gt;.Default uses this IEquatable Equals, so dictionaries and sets
        /// keyed by this wrapper treat wrappers of one component as one key.
        /// </summary>
        public override int GetHashCode()
        {
            return capsuleCollider2D.GetHashCode();
        }
    }
}
